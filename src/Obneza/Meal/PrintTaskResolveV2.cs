/*
 * Runs the background loop that turns pending print messages into printer work. StartResolveTask
 * loads the settings tables once into the shared resolveAPrintNotice and starts a thread. Every
 * 500 ms the thread fetches the messages that need printing and hands each one, with its notice,
 * to ResolvePrintNotice. The caller and the thread share IsRun: clearing it ends the loop after
 * the current message, and StopResolveTask waits for the exit.
 */
using System;
using System.Threading;
using Obneza.HsHotelDAL.MealDAL;

namespace Obneza.Meal
{
    public class PrintTaskResolveV2
    {
        #region 私有成员
        private FoodPrintNotice fp = new FoodPrintNotice();
        private ProductionDataSet.FoodPrintOrderFormDataTable foodPrintOrderForms;
        private ProductionDataSet.FoodPrinterAssignDataTable foodPrinterAssigns;
        private ProductionDataSet.SubstitutePrintersDataTable substitutePrinters;
        private ProductionDataSet.MessagesDataTable dtMsg = new ProductionDataSet.MessagesDataTable();
        private ResolveAFoodPrintNoticeV2 resolveAPrintNotice = new ResolveAFoodPrintNoticeV2();
        private ProductionDataSet.Production_PrinterGroupsDataTable printerGroupDT = new ProductionDataSet.Production_PrinterGroupsDataTable();
        private ProductionDataSet.BusinessHour_PrintersDataTable businessHour_printerDT = new ProductionDataSet.BusinessHour_PrintersDataTable();
        private NewProductionDataSet.FoodPrinterSettingsDataTable mFoodPrinterSettingsDT = new NewProductionDataSet.FoodPrinterSettingsDataTable();
        private AreasManageDataSet.DiningTablesDataTable mDiningTablesDT = new AreasManageDataSet.DiningTablesDataTable();
        private NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable mFoodPrintOrderFormSettingsDT = new NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable();
        private Thread ResolveTaskThread;
        #endregion
        #region 公共成员
        public Boolean IsRun = false;
        private Boolean isServer = false;
        public Boolean IsServer
        {
            get { return isServer; }
            set { isServer = value; }
        }
        #endregion
        #region public
        /// <summary>
        /// IsRun is set before the thread starts so the loop's first test passes; settings are not
        /// reloaded while it runs.
        /// </summary>
        public void StartResolveTask()
        {
            IniPrintTaskResolve();
            IsRun = true;
            ResolveTaskThread = new Thread(this.ResolvePrintTask);
            ResolveTaskThread.Start();
        }

        public void IniPrintTaskResolve()
        {
            OrderFoodsPrint foodPrint = new OrderFoodsPrint();
            NewProductionClass mNewProductionClass = new NewProductionClass();
            ProductionMethod productionMethod = new ProductionMethod();
            mFoodPrintOrderFormSettingsDT = mNewProductionClass.GetFoodPrintOrderFormSettings();
            mFoodPrinterSettingsDT = mNewProductionClass.GetFoodPrinterSettings();
            printerGroupDT = mNewProductionClass.QueryPrinterGroups();
            businessHour_printerDT = foodPrint.GetBusinessHour_Printers();
            mDiningTablesDT = new DiningTable().GetDiningTables();
            ProductionDataSet.Production_KitChenBillSortDataTable KBSortDt = productionMethod.GetKitChenBillSort();
            resolveAPrintNotice.FoodPrinterAssigns = foodPrinterAssigns;
            resolveAPrintNotice.FoodPrintOrderForms = foodPrintOrderForms;
            resolveAPrintNotice.SubstitutePrinters = substitutePrinters;
            resolveAPrintNotice.BusinessHourPrinterDT = businessHour_printerDT;
            resolveAPrintNotice.PrinterGroupsDT = printerGroupDT;
            resolveAPrintNotice.PrinterGroupSetListDT = new ProductionDataSet.PrinterGroupSetListDataTable();
            resolveAPrintNotice.FoodPrinterSettingsDT = mFoodPrinterSettingsDT;
            resolveAPrintNotice.DiningTablesDT = mDiningTablesDT;
            resolveAPrintNotice.FoodPrintOrderFormSettingsDT = mFoodPrintOrderFormSettingsDT;
            resolveAPrintNotice.KBSDt = KBSortDt;
        }
        //按打印信心分解
        public void ResolvePrintTask()
        {
            while (IsRun)
            {
                //0.查信息
                try
                {
                    dtMsg.Clear();
                    dtMsg = fp.getMsgNeedToPrint();
                }
                catch (Exception e)
                {
                    // A failure to read messages clears IsRun, so the thread ends and stays
                    // stopped until StartResolveTask runs again.
                    PrintErrorsLog.PrintErrorslog(e, "", PrintErrorType.AbsoluteError);
                    IsRun = false;
                    break;
                }
                try
                {
                    // fp is replaced by each message's notice, and later polls call
                    // getMsgNeedToPrint on that replaced object.
                    foreach (ProductionDataSet.MessagesRow msgRow in dtMsg)
                    {
                        //根据消息表信息获得打印单表信息
                        fp = fp.getAMsg(msgRow);
                        resolveAPrintNotice.FPNotice = fp;
                        resolveAPrintNotice.RowMsg = msgRow;
                        //依据打印单规则打印并设置已打印标记和打印时间及编号
                        resolveAPrintNotice.ResolvePrintNotice();
                        // Checked after each message, so a stop request waits for at most the
                        // message in progress.
                        if (!IsRun)
                        {
                            break;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // An error skips the rest of this batch; unprinted messages are read again on
                    // the next pass.
                    PrintErrorsLog.PrintErrorslog(ex, "", PrintErrorType.AbsoluteError);
                }
                if (IsRun)
                {
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Blocks the caller, checking every 100 ms, until the thread has exited. It always returns
        /// true, also when no thread was started.
        /// </summary>
        public bool StopResolveTask()
        {
            IsRun = false;
            if (ResolveTaskThread == null)
            {
                return true;
            }
            while (ResolveTaskThread.IsAlive)
            {
                Thread.Sleep(100);
            }
            return true;
        }
        #endregion
    }
}
