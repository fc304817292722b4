/*
 * Turns one kitchen print notice into print tasks and per-task food lines, then stores them with
 * the notice's message row. ResolvePrintNotice loads print info for each ordered-food id, can
 * merge identical dishes, orders the rows and hands each to ResolveAFood. ResolveAFood picks the
 * printer settings that match the food and table, asks NewAscertainAPrinter for a printer
 * (previous printer, group rotation, business-hour replacement) and passes the row to
 * GeneratePrintJobsForForm, which joins an existing task or opens one through AddPrintTask and
 * adds the food line. The caller must set FPNotice, RowMsg and the settings, group and table
 * tables first. The task and food tables are rebuilt on every call, while PrinterGroupSetListDT is
 * edited in place as rotation history.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obneza.Common;
using Obneza.HsHotelDAL.MealDAL;
using System.Windows.Forms;
using System.IO.Ports;


namespace Obneza.Meal
{
    /// <summary>
    /// The working tables printTaskDT and printTaskFoodsList live in fields and are replaced at the
    /// start of each ResolvePrintNotice call, so the private helpers read and append to them
    /// without taking them as parameters.
    /// </summary>
    public class ResolveAFoodPrintNoticeV2
    { 
        #region Filed

        //定义并实例化打印对象
        OrderFoodsPrint orderfoodPrint = new OrderFoodsPrint();

        /// <summary>
        /// Notice being resolved: it supplies the ordered-food ids, the current table id, the print
        /// cause, the platform type and the extra title and comment text copied onto each task.
        /// </summary>
        FoodPrintNotice fpNotice;
        ProductionDataSet.FoodPrintOrderFormDataTable foodPrintOrderForms;
        ProductionDataSet.FoodPrinterAssignDataTable foodPrinterAssigns;
        ProductionDataSet.SubstitutePrintersDataTable substitutePrinters;
        ProductionDataSet.Production_PrinterGroupsDataTable mPrinterGroupsDT;
        ProductionDataSet.BusinessHour_PrintersDataTable mBusinessHourPrinterDT;
        /// <summary>
        /// Rotation history keyed by printer group name and form name; NewAscertainAPrinter adds
        /// and edits its rows, and the caller sees those changes through PrinterGroupSetListDT
        /// because it is the same table object.
        /// </summary>
        ProductionDataSet.PrinterGroupSetListDataTable mPrinterGroupSetListDT;
        NewProductionDataSet.FoodPrinterSettingsDataTable mFoodPrinterSettingsDT = new NewProductionDataSet.FoodPrinterSettingsDataTable();
        AreasManageDataSet.DiningTablesDataTable mDiningTablesDT = new AreasManageDataSet.DiningTablesDataTable();
        NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable mFoodPrintOrderFormSettingsDT = new NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable();
        /// <summary>
        /// Message row that is marked ended when results are saved; its Id is also the rotation key
        /// for forms whose PrintMode is not 1.
        /// </summary>
        ProductionDataSet.MessagesRow rowMsg;
        IList<ProductionDataSet.FoodPrinterAssignRow> foodPrinterAssignForTable;
        /// <summary>
        /// Tasks built for the current notice; each food line in printTaskFoodsList points to one
        /// of them through PrintTaskId.
        /// </summary>
        ProductionDataSet.PrintTaskDataTable printTaskDT;
        ProductionDataSet.PrintFoodsListDataTable printTaskFoodsList;
        HsHotelDAL.MealDAL.MealBusinessDataSet.Meal_ArrangedTablesRow arrangedTableRow;
        /// <summary>
        /// Current table found at the start of ResolvePrintNotice; the helpers read it without a
        /// null check, which holds because they only run when it was found.
        /// </summary>
        AreasManageDataSet.DiningTablesRow v_DiningTablesRow;
        AreasManageDataSet.DiningTablesRow oldDiningTablesRow;
        /// <summary>
        /// Kitchen bill sort rows; their order sets the order of the saved tasks, and a null table
        /// skips that reordering.
        /// </summary>
        ProductionDataSet.Production_KitChenBillSortDataTable mKBSDt = new ProductionDataSet.Production_KitChenBillSortDataTable();

        #endregion

        /// <summary>
        /// Must be set before ResolvePrintNotice, which reads its table id and ids first.
        /// </summary>
        public FoodPrintNotice FPNotice
        {
            get { return fpNotice; }
            set { fpNotice = value; }
        }

        public ProductionDataSet.FoodPrintOrderFormDataTable FoodPrintOrderForms
        {
            get { return foodPrintOrderForms; }
            set { foodPrintOrderForms = value; }
        }

        public ProductionDataSet.FoodPrinterAssignDataTable FoodPrinterAssigns
        {
            get { return foodPrinterAssigns; }
            set { foodPrinterAssigns = value; }
        }

        public ProductionDataSet.SubstitutePrintersDataTable SubstitutePrinters
        {
            get { return substitutePrinters; }
            set { substitutePrinters = value; }
        }

        public ProductionDataSet.Production_PrinterGroupsDataTable PrinterGroupsDT
        {
            get { return mPrinterGroupsDT; }
            set { mPrinterGroupsDT = value; }
        }

        public ProductionDataSet.BusinessHour_PrintersDataTable BusinessHourPrinterDT
        {
            get { return mBusinessHourPrinterDT; }
            set { mBusinessHourPrinterDT = value; }
        }

        /// <summary>
        /// Edited in place during printer rotation, so reading it back after a call gives the
        /// updated history.
        /// </summary>
        public ProductionDataSet.PrinterGroupSetListDataTable PrinterGroupSetListDT
        {
            get { return mPrinterGroupSetListDT; }
            set { mPrinterGroupSetListDT = value; }
        }

        /// <summary>
        /// Must be set before ResolvePrintNotice: its Id keys group rotation and the row itself is
        /// the save target.
        /// </summary>
        public ProductionDataSet.MessagesRow RowMsg
        {
            get { return rowMsg; }
            set { rowMsg = value; }
        }

        public NewProductionDataSet.FoodPrinterSettingsDataTable FoodPrinterSettingsDT
        {
            get { return mFoodPrinterSettingsDT; }
            set { mFoodPrinterSettingsDT = value; }
        }
        public AreasManageDataSet.DiningTablesDataTable DiningTablesDT
        {
            get { return mDiningTablesDT; }
            set { mDiningTablesDT = value; }
        }
        /// <summary>
        /// Looked up by OrderFormName, which must equal the BillStyle of a printer settings row for
        /// that setting to print.
        /// </summary>
        public NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable FoodPrintOrderFormSettingsDT
        {
            get { return mFoodPrintOrderFormSettingsDT; }
            set { mFoodPrintOrderFormSettingsDT = value; }
        }

        public ProductionDataSet.Production_KitChenBillSortDataTable KBSDt
        {
            get { return mKBSDt; }
            set { mKBSDt = value; }
        }

        #region 内存表操作方法

        /// <summary>
        /// 分解打印
        /// </summary>
        public void ResolvePrintNotice()
        {
            //获取当前打印数据的餐台
            v_DiningTablesRow = mDiningTablesDT.FindById(fpNotice.CurDiningTableId);
            bool isSuccessResolvePrintNotice = true;

            //实例化内存表
            printTaskDT = new ProductionDataSet.PrintTaskDataTable();
            printTaskFoodsList = new ProductionDataSet.PrintFoodsListDataTable();
            ProductionDataSet.FoodsPrintInfoDataTable foodsPrintListTable = new ProductionDataSet.FoodsPrintInfoDataTable();
            ProductionDataSet.FoodsPrintInfoRow ress_foodsPrintInfoRow = null;
            // One server time read stamps the message end time and every error log line written by
            // this call.
            DateTime currentDate = TalvoZoEnvironment.GetServerDatetime();

            // When the table id is not found, no food is resolved; the save below still ends the
            // message and stores empty task and food tables.
            if (v_DiningTablesRow != null)
            {
                //对即将打印的菜品依次分解
                #region 分解菜品

                if (isSuccessResolvePrintNotice)
                {
                    // Each id is loaded on its own: a loader exception is logged and that id is
                    // skipped, a null result is logged and skipped, and any other row is
                    // normalized and copied into foodsPrintListTable.
                    foreach (Guid id in fpNotice.Ids)
                    {
                        //根据订单ID读取菜品打印信息
                        try
                        {
                            ress_foodsPrintInfoRow = orderfoodPrint.NewGetOrderFoodPrintInfo(id);
                        }
                        catch
                        {
                            PrintErrorsLog.FunctionErrorslog("获取点菜信息出错，orderFoodId为：" , id.ToString() +"时间为：" + currentDate.ToString());
                            continue;
                        }

                        if (ress_foodsPrintInfoRow == null)
                        {
                            PrintErrorsLog.FunctionErrorslog("获取点菜信息为null，可能超时，orderFoodId为：", id.ToString() + "时间为：" + currentDate.ToString() );
                        }
                        else
                        {
                            // Turning a null ProductMethods4Food into an empty string lets the
                            // merge compare it with == and lets the suit-prefix checks call Length
                            // without a null guard.
                            if (ress_foodsPrintInfoRow.IsProductMethods4FoodNull())//没有做法时按空串，与打印菜品的取法相同
                            {
                                ress_foodsPrintInfoRow.ProductMethods4Food = string.Empty;
                            }
                            // ImportRow copies the row, so later quantity edits act on this
                            // table's copy and not on the row the loader returned.
                            foodsPrintListTable.ImportRow(ress_foodsPrintInfoRow);
                        }
                    }

                    // With merging on, rows are folded into tempFoodsPrintListTable1 in arrival
                    // order: each row is checked against the rows kept so far and is either
                    // dropped, folded into a kept row, or kept as a new row.
                    if (MealEnvironment.IsKitChenCombineSameFoods)//是否同桌合打
                    {
                        ProductionDataSet.FoodsPrintInfoDataTable tempFoodsPrintListTable1 = new ProductionDataSet.FoodsPrintInfoDataTable();
                        foreach (ProductionDataSet.FoodsPrintInfoRow foodsPrintListRow in foodsPrintListTable)
                        {
                            bool youXiangSame = false;//描述有没有相同的菜，不仅仅是点菜单和菜名相同，而且相关联的具体情况也要相同
                            foreach (ProductionDataSet.FoodsPrintInfoRow tempFoodsPrintListRow in tempFoodsPrintListTable1)
                            {
                                // A row whose Id was already kept is dropped outright, so an id
                                // listed twice in Ids prints once.
                                if (tempFoodsPrintListRow.Id == foodsPrintListRow.Id)
                                {
                                    youXiangSame = true;
                                    break;
                                }
                                if (
                                    tempFoodsPrintListRow.Id != foodsPrintListRow.Id &&
                                    tempFoodsPrintListRow.FoodId == foodsPrintListRow.FoodId &&
                                    tempFoodsPrintListRow.FoodNo == foodsPrintListRow.FoodNo &&
                                    tempFoodsPrintListRow.FoodName == foodsPrintListRow.FoodName &&
                                    tempFoodsPrintListRow.IsReturnSale == foodsPrintListRow.IsReturnSale &&
                                    tempFoodsPrintListRow.OrderFoodCategory == foodsPrintListRow.OrderFoodCategory &&
                                    tempFoodsPrintListRow.OrdererId == foodsPrintListRow.OrdererId &&
                                    tempFoodsPrintListRow.Price == foodsPrintListRow.Price &&
                                    tempFoodsPrintListRow.AvoidCertains4Food == foodsPrintListRow.AvoidCertains4Food &&
                                    tempFoodsPrintListRow.AvoidCertains4Table == foodsPrintListRow.AvoidCertains4Table &&
                                    tempFoodsPrintListRow.Tastes4Food == foodsPrintListRow.Tastes4Food &&
                                    tempFoodsPrintListRow.Tastes4Table == foodsPrintListRow.Tastes4Table &&
                                    tempFoodsPrintListRow.Comment4Food == foodsPrintListRow.Comment4Food &&
                                    tempFoodsPrintListRow.Comment4Table == foodsPrintListRow.Comment4Table &&
                                    tempFoodsPrintListRow.ProductMethods4Food == foodsPrintListRow.ProductMethods4Food
                                    )
                                {
                                    youXiangSame = true;
                                    // Example: two equal dishes with quantities 1 and 2 and return
                                    // quantities 0 and 1 leave one kept row with quantity 3 and
                                    // return quantity 1; the kept row keeps its own Id.
                                    tempFoodsPrintListRow.Quantity = tempFoodsPrintListRow.Quantity + foodsPrintListRow.Quantity;
                                    tempFoodsPrintListRow.ReturnQuantity = tempFoodsPrintListRow.ReturnQuantity + foodsPrintListRow.ReturnQuantity;
                                    break;
                                }
                            }
                            if (!youXiangSame)
                            {
                                tempFoodsPrintListTable1.ImportRow(foodsPrintListRow);
                            }
                        }

                        // From here on the merged copy replaces the loaded table.
                        foodsPrintListTable = tempFoodsPrintListTable1;
                    }

                    ProductionDataSet.FoodsPrintInfoDataTable tempFoodsPrintListTable = new ProductionDataSet.FoodsPrintInfoDataTable();

                    // Two or more rows are sorted and copied, one row is copied as is, and zero
                    // rows leave nothing to resolve.
                    if (foodsPrintListTable.Rows.Count > 1)
                    {
                        // Mode 0 sorts by food type, orderer number and food number; any other
                        // value sorts by captain order id and order form id.
                        if (MealEnvironment.KitChenPrintFoodSort == 0)//按照品类和点菜单打印
                        {
                            foodsPrintListTable.DefaultView.Sort = "FoodTypeName ASC,OrdererNo ASC,FoodNo ASC";//设置排序
                        }
                        else//按照原开单顺序打印
                        {
                            foodsPrintListTable.DefaultView.Sort = "MealCaptainsOrderId ASC,OrderFormId ASC";//设置排序
                        }

                        // DefaultView yields rows in sort order; this first pass copies the
                        // non-suit rows, or every row when suit grouping is off.
                        foreach (DataRowView rowView in foodsPrintListTable.DefaultView)
                        {
                            ProductionDataSet.FoodsPrintInfoRow newFoodsPrintListRow = rowView.Row as ProductionDataSet.FoodsPrintInfoRow;

                            // A suit row is one whose ProductMethods4Food starts with the
                            // two-character suit prefix; the Length check keeps Substring from
                            // throwing on shorter text.
                            if (!(MealEnvironment.IsKitChenPrintSuitFoodTogether && (newFoodsPrintListRow.ProductMethods4Food.Length >= 2 && newFoodsPrintListRow.ProductMethods4Food.Substring(0, 2) == "套餐")))
                            {
                                tempFoodsPrintListTable.ImportRow(newFoodsPrintListRow);
                            }
                        }

                        // The second pass appends the suit rows after all others, keeping the sort
                        // order among them.
                        if (MealEnvironment.IsKitChenPrintSuitFoodTogether)
                        {
                            foreach (DataRowView rowView in foodsPrintListTable.DefaultView)
                            {
                                ProductionDataSet.FoodsPrintInfoRow newFoodsPrintListRow = rowView.Row as ProductionDataSet.FoodsPrintInfoRow;

                                if ((newFoodsPrintListRow.ProductMethods4Food.Length >= 2 && newFoodsPrintListRow.ProductMethods4Food.Substring(0, 2) == "套餐"))
                                {
                                    tempFoodsPrintListTable.ImportRow(newFoodsPrintListRow);
                                }
                            }
                        }
                    }
                    else if (foodsPrintListTable.Rows.Count == 1)
                    {
                        tempFoodsPrintListTable.ImportRow(foodsPrintListTable[0]);
                    }

                    // Each row left is resolved in turn; tasks and food lines accumulate in the
                    // shared tables, and the bool ResolveAFood returns is not used.
                    foreach (ProductionDataSet.FoodsPrintInfoRow foodsPrintListRow in tempFoodsPrintListTable)
                    {
                        ResolveAFood(foodsPrintListRow);
                    }
                    #endregion

                    //根据厨房单据打印排序表对打印任务DataTable进行排序
                    ProductionDataSet.PrintTaskDataTable tempPrintTaskDT = new ProductionDataSet.PrintTaskDataTable();
                    // Tasks are moved into tempPrintTaskDT grouped by kitchen bill sort row order,
                    // and any task no sort row claims is appended after them.
                    if (printTaskDT.Rows.Count > 0 && mKBSDt != null)
                    {
                        foreach (ProductionDataSet.Production_KitChenBillSortRow KBSRow in mKBSDt)
                        {
                            int kk = 0;
                            // kk is not advanced after a removal because the next row shifts into
                            // index kk. Example: tasks [A,B,C] where A and C match: A is moved at
                            // kk=0, B is kept and kk becomes 1, C is moved, and B stays behind.
                            while (printTaskDT.Rows.Count > 0 && kk <= printTaskDT.Rows.Count - 1)//对内存变量表一条条过滤
                            {
                                ProductionDataSet.PrintTaskRow ptRow = printTaskDT[kk];

                                // The match is a substring test on the form name, so a task goes
                                // with the first sort row whose KitchenBillNo appears in it; tasks
                                // with a null OrderFormType are never claimed here.
                                if (!ptRow.IsOrderFormTypeNull() && ptRow.OrderFormType.Contains(KBSRow.KitchenBillNo))
                                {
                                    tempPrintTaskDT.ImportRow(ptRow);//行添加到tempPrintTaskDT
                                    printTaskDT.RemovePrintTaskRow(ptRow); //该行从printTaskDT中删除
                                }
                                else
                                    kk++;
                            }
                        }
                        // Tasks that no sort row claimed keep their earlier relative order.
                        for (int k = 0; printTaskDT.Rows.Count > 0 && k <= printTaskDT.Rows.Count - 1; k++)
                        {
                            ProductionDataSet.PrintTaskRow ptRow = printTaskDT[k];

                            tempPrintTaskDT.ImportRow(ptRow);//行添加到tempPrintTaskDT
                        }
                        // Food lines refer to tasks by TaskId, which ImportRow keeps, so the links
                        // survive this swap.
                        printTaskDT = tempPrintTaskDT;
                    }

                }
            }

            #region 存储分解结果

            try
            {
                // Runs even when the table was not found, so the message is always marked ended
                // before the save is tried.
                rowMsg.IsEnded = true;
                rowMsg.EndTime = currentDate;
                orderfoodPrint.UpdateResolveMessage(rowMsg, printTaskDT, printTaskFoodsList);
            }
            catch (Exception ex)
            {
                // A save failure is logged with the exception and the print cause and is not
                // rethrown, so the caller is not told.
                PrintErrorsLog.FunctionErrorslog("保存分解信息失败", ex.ToString());
                PrintErrorsLog.FunctionErrorslog("保存分解信息失败", fpNotice.PrintCause.ToString());
            }
            #endregion
        }

        /// <summary>
        /// 分解一则菜品
        /// </summary>
        /// <param name="foodsPrintListRow"></param>
        /// <returns></returns>
        private bool ResolveAFood(ProductionDataSet.FoodsPrintInfoRow foodsPrintListRow)
        {
            DateTime dtmNow = TalvoZoEnvironment.GetServerDatetime();

            // Only the settings that match this food and table, already reduced to one per form
            // family, are used below.
            NewProductionDataSet.FoodPrinterSettingsDataTable settingsDT = GetFoodPrinterSettings(foodsPrintListRow);
            if (settingsDT.Rows.Count > 0)
            {
                string printername = string.Empty;
                Guid mReactionId = Guid.Empty;
                NewProductionDataSet.Production_FoodPrintOrderFormSettingsRow FoodPrintOrderFormSettingsRow = null;

                foreach (NewProductionDataSet.FoodPrinterSettingsRow settingsRow in settingsDT)
                {
                    // For a returned item, ExecuteJobPrinter holds a Guid as text that is used to
                    // find the printer that handled the original order; new Guid throws
                    // FormatException when the text is not a valid Guid.
                    if (foodsPrintListRow.IsReturnSale && foodsPrintListRow.ExecuteJobPrinter != string.Empty)
                    {
                        mReactionId = new Guid(foodsPrintListRow.ExecuteJobPrinter);
                    }

                    // A settings row whose BillStyle has no form settings row of that name prints
                    // nothing.
                    FoodPrintOrderFormSettingsRow = mFoodPrintOrderFormSettingsDT.FindByOrderFormName(settingsRow.BillStyle);
                    if (FoodPrintOrderFormSettingsRow != null)
                    {
                        // Each settings row resolves its own printer, so one food can produce
                        // lines on several forms.
                        printername = NewAscertainAPrinter(foodsPrintListRow.OrderFoodId, settingsRow.IsPrinterGroup, settingsRow.PrinterName, FoodPrintOrderFormSettingsRow, mReactionId);

                        // An empty name, for example from an unknown or empty printer group, means
                        // no task is made for that form.
                        if (printername != string.Empty)
                        {
                            GeneratePrintJobsForForm(foodsPrintListRow, printername, FoodPrintOrderFormSettingsRow);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Drops the food for causes the form is not set to print, then adds it to a matching task
        /// for the same printer and form or to a new task.
        /// </summary>
        private void GeneratePrintJobsForForm(ProductionDataSet.FoodsPrintInfoRow row, string formPrintername, HsHotelDAL.MealDAL.NewProductionDataSet.Production_FoodPrintOrderFormSettingsRow mFoodPrintOrderFormSettingsRow)
        {
            //判断各种只在某些情况下打的打印单
            #region 判断各种只在某些情况下打的打印单
            if (fpNotice.PrintCause == EnumPrintCause.Change)
            {
                // A change-table notice prints on this form only when IsChangeTableReprint is set.
                if (!mFoodPrintOrderFormSettingsRow.IsChangeTableReprint)//如果不设置可以换台时重新打印
                {
                    PrintErrorsLog.FunctionErrorslog("提示：", "换台不打印！");
                    return;
                }
            }

            if (fpNotice.PrintCause == EnumPrintCause.HurryFoodUp)
            {
                // A rush notice prints only when IsHurryFoodReprint is set, and even then never
                // for returned items or fully returned quantities.
                if (!mFoodPrintOrderFormSettingsRow.IsHurryFoodReprint)//如果不设置可以催单时重新打印
                {
                    PrintErrorsLog.FunctionErrorslog("提示：", "催单不打印！");
                    return;
                }
                else
                {
                    if (row.IsReturnSale)
                    {
                        PrintErrorsLog.FunctionErrorslog("提示：", "催单不打印退菜！");
                        return;
                    }
                    else
                    {
                        if (row.Quantity == row.ReturnQuantity)
                        {
                            PrintErrorsLog.FunctionErrorslog("提示：", "催单不打印全退的菜！");
                            return ;
                        }
                        else if (row.ReturnQuantity > 0)
                        {
                            // Example: quantity 5 with 2 returned prints as 5 - 2 = 3 with return
                            // 0. The edit stays on the row, so a later form for the same food in
                            // ResolveAFood sees 3 and 0 and does not subtract again.
                            row.Quantity = row.Quantity - row.ReturnQuantity;
                            row.ReturnQuantity = 0;
                        }
                    }
                }
            }

            if (fpNotice.PrintCause == EnumPrintCause.Serving)
            {
                // A null serving-reprint setting counts as off.
                if (mFoodPrintOrderFormSettingsRow.IsIsServingFoodReprintNull() || !mFoodPrintOrderFormSettingsRow.IsServingFoodReprint)
                {
                    PrintErrorsLog.FunctionErrorslog("提示：", "启菜不重新打印！");
                    return ;
                }
            }


            // For a place notice on a form set with IsNotPrintServing, only items whose IsServing
            // flag is set are printed.
            if (fpNotice.PrintCause == EnumPrintCause.Place && mFoodPrintOrderFormSettingsRow.IsNotPrintServing && ! row.IsServing)
            {
                //叫菜不打印
                PrintErrorsLog.FunctionErrorslog("提示：", row.OrderFoodId.ToString() + "叫菜不打印！");
                return ;
            }

            // On a return notice, a form set with IsNotPrintReturnSuitFood skips rows whose
            // ReceivedJobPrinter holds the return-suit-detail marker.
            if (fpNotice.PrintCause == EnumPrintCause.Return && mFoodPrintOrderFormSettingsRow.IsNotPrintReturnSuitFood && row.ReceivedJobPrinter == "退套餐明细")
            {
                //退套餐明细不打印
                PrintErrorsLog.FunctionErrorslog("提示：", row.OrderFoodId.ToString() + "退套餐明细不打印！");
                return ;
            }

            #endregion


            bool formBalancedChoice = false;//描述是否使用己有的
            ProductionDataSet.PrintTaskRow printTask = null; //声明变量并初始化：打印任务
            bool isSearchTask = true;//描述是否查找己有的打印任务

            // In PrintMode 1 each food gets its own task, except suit rows while suit grouping is
            // on; on forms whose name contains "40X20" even those get their own task.
            if (mFoodPrintOrderFormSettingsRow.PrintMode == 1)//根据点菜单打印
            {
                if (
                    !(MealEnvironment.IsKitChenPrintSuitFoodTogether && (row.ProductMethods4Food.Length >= 2 && row.ProductMethods4Food.Substring(0, 2) == "套餐")) ||
                    mFoodPrintOrderFormSettingsRow.OrderFormName.Contains("40X20")
                    )
                {
                    formBalancedChoice = false;//不使用己有的　所以重新出单
                    isSearchTask = false;
                }
            }
            //下面判断如果己有的能一起用的就可以在一起
            if (isSearchTask)
            {
                // Only a task with the same printer and the same form name can be reused, and the
                // first one that passes the checks below is taken.
                foreach (ProductionDataSet.PrintTaskRow task in printTaskDT)
                {
                    //判断表单是否已有，即是否使用已有的任务
                    if (task.ReceivedJobPrinter == formPrintername && task.OrderFormType == mFoodPrintOrderFormSettingsRow.OrderFormName)
                    {

                        if (MealEnvironment.IsKitChenPrintSuitFoodTogether && (row.ProductMethods4Food.Length >= 2 && row.ProductMethods4Food.Substring(0, 2) == "套餐"))
                        {
                            // Suit rows share a task only with the task opened for the same
                            // MealCaptainsOrderId, which AddPrintTask stores as SuitCaptainId.
                            if (task.SuitCaptainId == row.MealCaptainsOrderId)
                            {
                                printTask = task;

                                formBalancedChoice = true;

                                break;

                            }
                        }
                        else
                        {
                            // Tasks whose OrderFormFileName equals exactly the suit literal are
                            // not shared with non-suit rows.
                            if (!(task.OrderFormFileName == "套餐"))
                            {
                                // Without food-type splitting any such task is reused; with it,
                                // only a task opened for the same food type is reused.
                                if (mFoodPrintOrderFormSettingsRow.IsSplitByFoodType == false)//不按品类分开打印
                                {
                                    printTask = task;

                                    formBalancedChoice = true;

                                    break;

                                }
                                else if (mFoodPrintOrderFormSettingsRow.IsSplitByFoodType == true)//按品类分开打印
                                {
                                    if (task.FoodtypeId == row.FoodTypeId)
                                    {
                                        printTask = task;

                                        formBalancedChoice = true;

                                        break;
                                    }
                                }
                            }
                        }



                    }
                }
            }
            if (!formBalancedChoice) //没有同样的打印任务
            {
                string suitString = string.Empty;
                bool isSuitTitlePrint = false;

                // A new task gets the suit text as OrderFormFileName and a suit title flag when
                // the row is a suit row and either suit grouping is on or the form prints per
                // food; otherwise both stay empty and false.
                if (MealEnvironment.IsKitChenPrintSuitFoodTogether && (row.ProductMethods4Food.Length >= 2 && row.ProductMethods4Food.Substring(0, 2) == "套餐"))
                {
                    suitString = row.ProductMethods4Food;
                    isSuitTitlePrint = true;
                }
                else if (mFoodPrintOrderFormSettingsRow.PrintMode == 1 && (row.ProductMethods4Food.Length >= 2 && row.ProductMethods4Food.Substring(0, 2) == "套餐"))
                {
                    suitString = row.ProductMethods4Food;
                    isSuitTitlePrint = true;
                }

                //为打印出单准备信息
                printTask = AddPrintTask(mFoodPrintOrderFormSettingsRow, row.FoodTypeId, formPrintername, row.FoodName, suitString, row.ReceivedTime, isSuitTitlePrint, row.MealCaptainsOrderId);
            }

            // Every row that passed the cause filters is added here, to either the reused task or
            // the new one.
            AddAPrintFoodToTask(row, printTask);

        }

        /// <summary>
        /// 添加一则打印任务
        /// </summary>
        /// <returns>新添加的打印任务</returns>
        private ProductionDataSet.PrintTaskRow AddPrintTask(HsHotelDAL.MealDAL.NewProductionDataSet.Production_FoodPrintOrderFormSettingsRow mFoodPrintOrderFormSettingsRow, Guid FoodTypeId, string PrinterName, string FoodName, string mSuitString, DateTime SubmitDatetime, bool isSuitnamePrintTitle, Guid SuitCaptainId)
        {
            ProductionDataSet.PrintTaskRow ptRow = printTaskDT.NewPrintTaskRow(); //声明变量并初始化：打印任务
            // A fresh TaskId is what AddAPrintFoodToTask writes into each food line to tie it to
            // this task.
            ptRow.TaskId = Guid.NewGuid();
            ptRow.DiningTableId = fpNotice.CurDiningTableId;
            // Only place notices use the platform bill name; every other cause prints the table
            // number and name even for platform orders.
            if (fpNotice.PrintCause == EnumPrintCause.Place && fpNotice.PlatTypeId != 5 && fpNotice.PlatTypeId != 1)//打印证单,如果是外卖,并且是平台外卖则给外卖的专用名字
            {
                ptRow.DiningTableNo = string.Empty;
                ptRow.DiningTableName = fpNotice.TakeAwayPlatBillName;
            }
            else
            {
                ptRow.DiningTableNo = v_DiningTablesRow.DiningTableNo;
                ptRow.DiningTableName = v_DiningTablesRow.DiningTableName;
            }
            ptRow.OrderFormId = mFoodPrintOrderFormSettingsRow.Id;
            ptRow.OrderFormType = mFoodPrintOrderFormSettingsRow.OrderFormName;
            ptRow.FoodNames = "";
            // The old-table fields are filled only when oldDiningTablesRow has a value, and are
            // left unset otherwise.
            if (oldDiningTablesRow != null)
            {
                ptRow.OldDiningTableId = oldDiningTablesRow.Id;
                ptRow.OldDiningTableNo = oldDiningTablesRow.DiningTableNo;
                ptRow.OldDiningTableName = oldDiningTablesRow.DiningTableName;
            }
            ptRow.FoodtypeId = FoodTypeId;		//品类ID
            ptRow.ReceivedJobPrinter = PrinterName;
            // Both printer fields start as the printer chosen by NewAscertainAPrinter.
            ptRow.ExecuteJobPrinter = PrinterName;
            ptRow.BeginTime = TalvoZoEnvironment.GetServerDatetime();
            ptRow.PrintCause = fpNotice.PrintCause.ToString();
            // GeneratePrintJobsForForm later reads this value when deciding whether a non-suit
            // food may join the task.
            ptRow.OrderFormFileName = mSuitString;
            ptRow.SubmitDatetime = SubmitDatetime;
            ptRow.IsSuitNamePrintTitle = false;
            ptRow.SuitCaptainId = SuitCaptainId;
            if (isSuitnamePrintTitle)
            {
                ptRow.IsSuitNamePrintTitle = true;
            }
            ptRow.PlatTypeId = fpNotice.PlatTypeId;
            ptRow.AddTitleString = fpNotice.AddTitleString;
            ptRow.AddCommentString = fpNotice.AddCommentString;

            // If adding the row fails, the print cause and the exception are logged, and the row
            // is returned either way so the caller goes on to add the food line.
            try
            {
                printTaskDT.AddPrintTaskRow(ptRow);
            }
            catch (Exception ex)
            {


                PrintErrorsLog.PrintErrorslog(new Exception(fpNotice.PrintCause.ToString()), string.Empty,PrintErrorType.FDBLL);
                PrintErrorsLog.PrintErrorslog(ex, string.Empty, PrintErrorType.FDBLL);
            }
            return ptRow;
        }


        /// <summary>
        /// 添加一个打印菜品到打印菜品集合对象中
        /// </summary>
        /// <param name="row"></param>
        private void AddAPrintFoodToTask(ProductionDataSet.FoodsPrintInfoRow row, ProductionDataSet.PrintTaskRow ptRow)
        {
            ProductionDataSet.PrintFoodsListRow printRow = printTaskFoodsList.NewPrintFoodsListRow(); //声明变量并初始化：打印菜品集合对象
            // The line joins its task only through this TaskId.
            printRow.PrintTaskId = ptRow.TaskId;
            printRow.OrderFoodId = row.OrderFoodId;
            printRow.FoodTypeId = row.FoodTypeId;
            printRow.FoodTypeName = row.FoodTypeName;
            printRow.FoodId = row.FoodId;
            printRow.FoodNo = row.FoodNo;
            printRow.FoodName = row.FoodName;
            printRow.Specification = row.Specification;
            printRow.Price = row.Price;
            printRow.Quantity = row.Quantity;
            printRow.OrderFoodCategory = row.OrderFoodCategory;
            printRow.IsServing = row.IsServing;
            printRow.ArrangedTableId = row.ArrangedTableId;
            printRow.CaptainsOrderId = row.CaptainsOrderId;
            printRow.MealCaptainsOrderId = row.MealCaptainsOrderId;
            printRow.CaptainsOrderName = row.CaptainsOrderName;
            // The table id comes from the current table, while the table name and number come from
            // the food's own print info.
            printRow.DiningTableId = v_DiningTablesRow.Id;
            printRow.DiningTableName = row.DiningTableName;
            printRow.DiningTableNo = row.DiningTableNo;
            printRow.IsReturnSale = row.IsReturnSale;
            printRow.IsHurried = row.IsHurried;

            //菜的特别要求
            printRow.Tastes4Food = row.IsTastes4FoodNull() ? string.Empty : row.Tastes4Food;
            // The optional text fields become empty strings when null, so the saved line never
            // carries a null note.
            printRow.AvoidCertains4Food = row.IsAvoidCertains4FoodNull() ? string.Empty : row.AvoidCertains4Food;
            printRow.ProductMethods4Food = row.IsProductMethods4FoodNull() ? string.Empty : row.ProductMethods4Food;
            printRow.Comment4Food = row.IsComment4FoodNull() ? string.Empty : row.Comment4Food;

            printRow.NumberOfPerson = row.NumberOfPerson;
            printRow.AvoidCertains4Table = row.IsAvoidCertains4TableNull() ? string.Empty : row.AvoidCertains4Table;
            printRow.Comment4Table = row.IsComment4TableNull() ? string.Empty : row.Comment4Table;
            printRow.Tastes4Table = row.IsTastes4TableNull() ? string.Empty : row.Tastes4Table;
            printRow.OrdererId = row.OrdererId;
            printRow.OrdererName = row.OrdererName;
            printRow.OrdererNo = row.OrdererNo;
            printRow.SerialNo = row.IsSerialNoNull() ? string.Empty : row.SerialNo;

            // The line is added before the task summary is updated, and the summary below reads
            // the name from the added line.
            printTaskFoodsList.AddPrintFoodsListRow(printRow);

            // FoodNames shows at most two names, then "..." once. Example: A gives "A", then
            // "A,B", and a third food gives "A,B...", which later foods leave unchanged.
            if (ptRow.FoodNames == "")
            {
                ptRow.FoodNames = printRow.FoodName;
            }
            else
            {
                if (!ptRow.FoodNames.Contains(","))
                {
                    ptRow.FoodNames = ptRow.FoodNames + "," + printRow.FoodName;
                }
                else
                {
                    if (!ptRow.FoodNames.Contains("..."))
                    {
                        ptRow.FoodNames = ptRow.FoodNames + "...";
                    }
                }
            }
        }

        /// <summary>
        /// 获取菜品打谈单打印地方设置表
        /// </summary>
        /// <param name="foodsPrintListRow"></param>
        private NewProductionDataSet.FoodPrinterSettingsDataTable GetFoodPrinterSettings(ProductionDataSet.FoodsPrintInfoRow foodsPrintListRow)
        {
            // Each settings row is tested against four match tiers; a match is then kept only if
            // it beats any kept setting of the same form family.
            NewProductionDataSet.FoodPrinterSettingsDataTable tempFoodPrinterSettingsDT = new NewProductionDataSet.FoodPrinterSettingsDataTable();
            NewProductionDataSet.FoodPrinterSettingsRow row = null;
            foreach (NewProductionDataSet.FoodPrinterSettingsRow settingsRow in mFoodPrinterSettingsDT)
            {
               row = null;

                // Tier one: the area matches the table's area, or is Guid.Empty for any area, and
                // the food type matches or is Guid.Empty for any type. A null area or null food
                // type falls through to the later tiers.
                if (!settingsRow.IsDiningAreaIdNull() &&
                    (settingsRow.DiningAreaId == v_DiningTablesRow.DiningAreaId || settingsRow.DiningAreaId == Guid.Empty) &&
                    !settingsRow.IsFoodTypeIdNull() &&
                    (settingsRow.FoodTypeId == foodsPrintListRow.FoodTypeId || settingsRow.FoodTypeId == Guid.Empty))
                {
                    row = settingsRow;
                }
                else if (!settingsRow.IsDiningAreaIdNull() &&
                    (settingsRow.DiningAreaId == v_DiningTablesRow.DiningAreaId || settingsRow.DiningAreaId == Guid.Empty) &&
                    !settingsRow.IsFoodIdNull() &&
                    settingsRow.FoodId == foodsPrintListRow.FoodId)
                {
                    // Tier two: the area matches or is any area, and the setting names this exact
                    // food.
                    row = settingsRow;
                }
                else if (!settingsRow.IsDiningTableIdNull() && settingsRow.DiningTableId == v_DiningTablesRow.Id &&
                    !settingsRow.IsFoodIdNull() && settingsRow.FoodId == foodsPrintListRow.FoodId)
                {
                    //当设置的菜品对象
                    //编号时
                    row = settingsRow;
                }
                else
                {
                    //当设置的菜品对象
                    //是某一品类下的菜时
                    if (settingsRow.IsDiningTableIdNull() || !(settingsRow.DiningTableId == v_DiningTablesRow.Id))
                    {
                        // Tier four needs this exact table; settings for other tables or with no
                        // table are skipped.
                        continue;
                    }

                    if (!(!settingsRow.IsFoodTypeIdNull() && (settingsRow.FoodTypeId == foodsPrintListRow.FoodTypeId || settingsRow.FoodTypeId == Guid.Empty)))
                    {
                        // It also needs the food type to match or be Guid.Empty; otherwise the
                        // setting is skipped.
                        continue;
                    }

                    row = settingsRow;
                }

                //精确度分级设置
                if (row != null && tempFoodPrinterSettingsDT.Rows.Count > 0)
                {
                    // Settings compete only within the same form family, the BillStyle text before
                    // its first digit, so at most one setting per family is kept.
                    bool insert = true;
                    NewProductionDataSet.FoodPrinterSettingsRow rowBack = null;
                    string newPrintFormString = GetPrintFormString(row.BillStyle);
                    // Walking backward keeps the indexes of rows not yet visited valid when one is
                    // removed.
                    for (int i = tempFoodPrinterSettingsDT.Rows.Count - 1; i >= 0; i--)//当前未添加的设置与已添加的同类单据设置比较
                    {
                        rowBack = tempFoodPrinterSettingsDT[i];
                        string backPrintFormString = GetPrintFormString(rowBack.BillStyle);
                        if (backPrintFormString == newPrintFormString)
                        {
                            // The smaller SignClass wins. Example: a kept setting of class 2 is
                            // removed when a new setting of class 1 arrives, and the new one is
                            // inserted.
                            if (row.SignClass < rowBack.SignClass)
                            {
                                tempFoodPrinterSettingsDT.RemoveFoodPrinterSettingsRow(rowBack);
                            }
                            else if (row.SignClass > rowBack.SignClass)
                            {
                                insert = false;
                            }
                            else if (backPrintFormString == newPrintFormString)
                            {
                                // On equal classes the setting found first in
                                // mFoodPrinterSettingsDT is kept.
                                insert = false;
                            }
                        }
                    }
                    if (insert)
                    {
                        tempFoodPrinterSettingsDT.ImportRow(row);
                    }
                }
                else if (row != null && tempFoodPrinterSettingsDT.Rows.Count == 0)
                {
                    // The first match needs no comparison.
                    tempFoodPrinterSettingsDT.ImportRow(row);
                }
            }
            // The returned rows are copies made by ImportRow.
            return tempFoodPrinterSettingsDT;
        }


        //确定打印机

        public string NewAscertainAPrinter(Guid orderfoodid, bool isGroupPrint, string mPrinterName, NewProductionDataSet.Production_FoodPrintOrderFormSettingsRow mFoodPrintOrderFormSettingsRow, Guid mReactonId)
        {
            // Stays empty when no printer can be found, and the caller then prints nothing for
            // this form.
            string ascertainedPrinter = string.Empty;

            //获取真正的OrderFoodId
            Guid realOfId = rowMsg.Id;
            // Rotation key: for PrintMode 1 it is the ordered-food id, so each food can move to
            // the next printer; otherwise it is the message id, so all foods of one notice stay on
            // one printer of the group.
            if (mFoodPrintOrderFormSettingsRow.PrintMode == 1) //按菜品打印时使用点菜ID
            {
                realOfId = orderfoodid;
            }

            //由于有的单据不需要分组打印打印机，所以判断不需要组打印
            if (!isGroupPrint)
            {
                // A plain printer setting is used as given, apart from the business-hour
                // replacement below.
                ascertainedPrinter = mPrinterName;
            }
            else //需要组打印要进行记录
            {
                bool isBalanced = false;
                string lastPrinterName = string.Empty;
                // For rush and serving notices, the printer that last printed this food on this
                // form is used again, so the follow-up slip reaches the same station.
                if (fpNotice.PrintCause == EnumPrintCause.HurryFoodUp || fpNotice.PrintCause == EnumPrintCause.Serving)//如果是催单或启菜
                {
                    lastPrinterName = orderfoodPrint.GetAOrderFoodPrinter(orderfoodid, mFoodPrintOrderFormSettingsRow.OrderFormName);//获取上一次是由哪个打印机执行
                }
                else if (fpNotice.PrintCause == EnumPrintCause.Return)//如果是退菜
                {
                    // For returns the lookup uses the Guid read from ExecuteJobPrinter in
                    // ResolveAFood instead of the food id.
                    lastPrinterName = orderfoodPrint.GetAOrderFoodPrinter(mReactonId, mFoodPrintOrderFormSettingsRow.OrderFormName);//获取上一次是由哪个打印机执行
                }

                // An empty lookup result means the food was not printed before, and the group
                // rotation below is used.
                if (lastPrinterName != string.Empty)
                {
                    isBalanced = true;
                    ascertainedPrinter = lastPrinterName;
                }

                if (!isBalanced)//如果没有则代表都没有 需要进行执行并记录起来
                {
                    ProductionDataSet.Production_PrinterGroupsRow areaRow = null;
                    // The group is found by its name, which the settings row stores in
                    // PrinterName.
                    foreach (ProductionDataSet.Production_PrinterGroupsRow row in mPrinterGroupsDT)
                    {
                        if (row.PrinterGroupsName == mPrinterName)
                        {
                            areaRow = row;
                            break;
                        }
                    }
                    if (areaRow == null)
                    {
                        // Returning here, and at the next return, skips the business-hour
                        // replacement and gives an empty name.
                        return ascertainedPrinter;
                    }
                    else
                    {
                        if (areaRow.PrinterGroupDetailsDT.Rows.Count < 1)
                        {
                            return ascertainedPrinter;
                        }

                        //获取打印机组的执行打印历史表
                        //查找不到代表还没打印过，添加一条记录；查找到则把上次打印的打印机更换为组中的下一台
                        ProductionDataSet.PrinterGroupSetListRow historyRow = null;
                        // One history row is kept per group and form name pair.
                        foreach (ProductionDataSet.PrinterGroupSetListRow hisRow in mPrinterGroupSetListDT)
                        {
                            if (hisRow.PrinterGroupName == mPrinterName && hisRow.OrderFormType == mFoodPrintOrderFormSettingsRow.OrderFormName)
                            {
                                historyRow = hisRow;
                                break;
                            }
                        }
                        if (historyRow == null)//为空数据没打印过第一次打印 这个打印组中的第一台打印机
                        {
                            // The first use of a group for a form records the group's first
                            // printer with the current key, so the check below picks that printer.
                            historyRow = mPrinterGroupSetListDT.NewPrinterGroupSetListRow();
                            historyRow.PrinterGroupName = mPrinterName;
                            historyRow.PrinterName = areaRow.PrinterGroupDetailsDT[0].Printer;
                            historyRow.OrderFoodId = realOfId;
                            historyRow.OrderFormType = mFoodPrintOrderFormSettingsRow.OrderFormName;
                            mPrinterGroupSetListDT.AddPrinterGroupSetListRow(historyRow);
                        }

                        //查看这个订单食物已打印过否
                        if (historyRow.OrderFoodId == realOfId)//如果订单食物的Id是一样的代表使用记录中的打印机
                        {
                            // The same key as last time keeps the same printer, so a notice or
                            // food is not split across printers.
                            ascertainedPrinter = historyRow.PrinterName;
                        }
                        else//如果不一样把这次打印的执行信息根据执行顺序更新起来，并且作为这次的值返回
                        {
                            // A new key moves to the next printer, wrapping from the last to the
                            // first. Example: group [P1,P2,P3] with history P2 gives P3, and
                            // history P3 gives P1.
                            if (historyRow.PrinterName == areaRow.PrinterGroupDetailsDT[areaRow.PrinterGroupDetailsDT.Rows.Count - 1].Printer)
                            {
                                ascertainedPrinter = areaRow.PrinterGroupDetailsDT[0].Printer;
                            }
                            else
                            {
                                for (int i = 0; i < areaRow.PrinterGroupDetailsDT.Rows.Count; i++)
                                {
                                    if (historyRow.PrinterName == areaRow.PrinterGroupDetailsDT[i].Printer)
                                    {
                                        // The last printer was handled above, so i + 1 is always
                                        // within range here.
                                        ascertainedPrinter = areaRow.PrinterGroupDetailsDT[i + 1].Printer;
                                        break;
                                    }
                                }
                            }

                            if (ascertainedPrinter == string.Empty)
                            {
                                // When the recorded printer is no longer in the group, rotation
                                // restarts at its first printer.
                                ascertainedPrinter = areaRow.PrinterGroupDetailsDT[0].Printer;
                            }
                            // The history now holds the new printer and key, so the next different
                            // key moves on from here.
                            historyRow.PrinterName = ascertainedPrinter;
                            historyRow.OrderFoodId = realOfId;
                        }
                    }
                }
            }


            DateTime currentTime = TalvoZoEnvironment.GetServerDatetime();//实行打印任务的当前日期和时间
            // The time is compared with each row's BeginTime and EndTime as text, which follows
            // clock order only when they share this zero-padded HH:mm:ss form.
            string time = currentTime.ToString("HH:mm:ss");
            // Only the first business-hour row for the chosen printer whose window holds the
            // current time replaces it.
            foreach (ProductionDataSet.BusinessHour_PrintersRow row in mBusinessHourPrinterDT)
            {
                if (row.PrinterName == ascertainedPrinter)
                {
                    // A same-day window replaces the printer strictly between begin and end.
                    // Example: "11:00:00" to "14:00:00" at "12:30:00" replaces it.
                    if (row.BeginTime.CompareTo(row.EndTime) < 0 && row.BeginTime.CompareTo(time) < 0 && row.EndTime.CompareTo(time) > 0)
                    {
                        ascertainedPrinter = row.ReplacePrinterName;
                        break;
                    }
                    // A window whose begin is later than its end spans midnight. Example:
                    // "22:00:00" to "06:00:00" replaces the printer at "23:30:00" and at
                    // "05:00:00".
                    if (row.BeginTime.CompareTo(row.EndTime) > 0 && (row.BeginTime.CompareTo(time) < 0 || row.EndTime.CompareTo(time) > 0))
                    {
                        ascertainedPrinter = row.ReplacePrinterName;
                        break;
                    }
                    // Equal begin and end times replace the printer at any time of day.
                    if (row.BeginTime == row.EndTime)
                    {
                        ascertainedPrinter = row.ReplacePrinterName;
                        break;
                    }
                }
            }
            return ascertainedPrinter;

        }



        /// <summary>
        /// 截取具体给单据的内容
        /// 作用是那个条件能复用选择是厨打单还是划菜单，这属于第一条件必定是匹配的
        /// </summary>
        /// <param name="mBillStyle"></param>
        /// <returns></returns>
        private string GetPrintFormString(string mBillStyle)
        {
            // Collects the characters of mBillStyle up to the first ASCII digit. Example:
            // "Kitchen2" gives "Kitchen".
            string strResult = string.Empty;
            char[] billStyleChars = new char[mBillStyle.Length];

            billStyleChars = mBillStyle.ToCharArray();//将指定字符串中的字符复制到Unicode字符数组

            for (int i = 0; i < billStyleChars.Length; i++)
            {
                // A BillStyle that starts with a digit gives an empty string, so all such styles
                // fall into one family.
                if (billStyleChars[i] >= '0' && billStyleChars[i] <= '9')
                {
                    break;
                }
                strResult += billStyleChars[i].ToString();
            }
            // GetFoodPrinterSettings treats BillStyles with an equal result as the same form
            // family.
            return strResult;
        }

        #endregion
    }
}
