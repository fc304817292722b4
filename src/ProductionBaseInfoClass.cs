/*
 * Keeps the order-form settings and ticket templates in static tables. IniProductionBaseInfo fills
 * them from the database, and the lookups read them from then on. The tables start empty, so the
 * lookups return null until that call has run. Also trims a string to a width in which a character
 * counts one unit when its high byte is zero and two otherwise.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Obneza.HsHotelDAL.MealDAL;
using NewProductionDataSetTableAdapters = Obneza.HsHotelDAL.MealDAL.NewProductionDataSetTableAdapters;

namespace Obneza.Meal.ProductionV2
{
    public static class ProductionBaseInfoClass
    {
        #region 初始化读取数据
        /// <summary>
        /// Starting with empty tables means a lookup made before initialisation returns null
        /// instead of throwing.
        /// </summary>
        public static NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable OrderFormSettingsDT = new NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable();
        public static NewProductionDataSet.Meal_SaveModelDataTable PrintModelDT = new NewProductionDataSet.Meal_SaveModelDataTable();
        /// <summary>
        /// 初始化必须的基础数据
        /// </summary>
        public static void IniProductionBaseInfo()
        {
             //填充表
            OrderFormSettingsDT = new NewProductionDataSetTableAdapters.Production_FoodPrintOrderFormSettingsTableAdapter().GetData();
            //填充单据模板
            PrintModelDT = new NewProductionDataSetTableAdapters.Meal_SaveModelTableAdapter().GetData();
        }
        #endregion

        #region  获取打印的设置信息 根据名称选择需要的选项

        /// <summary>
        /// 根据单子名称-取得一次订单行
        /// </summary>
        /// <param name="mFormName"></param>
        /// <returns></returns>
        public static NewProductionDataSet.Production_FoodPrintOrderFormSettingsRow GetPrintOrderFormSettingsRow(string mFormName)
        {
            if (OrderFormSettingsDT == null || OrderFormSettingsDT.Rows.Count < 1)
            {
                return null;
            }
            else
            {
                // A typed-DataSet key lookup. It returns null when no row has that form name.
                NewProductionDataSet.Production_FoodPrintOrderFormSettingsRow printRow = OrderFormSettingsDT.FindByOrderFormName(mFormName);
                return printRow;
            }
        }

        /// <summary>
        /// 根据单子名称-获取打印模板
        /// </summary>
        /// <param name="mModelName"></param>
        /// <returns></returns>
        public static NewProductionDataSet.Meal_SaveModelDataTable SelectPrintModelDT(string mModelName)
        {
            if (PrintModelDT == null || PrintModelDT.Rows.Count < 1)
            {
                return null;
            }
            else
            {
                // Single quotes are doubled so a name that contains one still forms a valid
                // filter. A null name filters on an empty ModelName.
                DataRow[] selectRows = PrintModelDT.Select("ModelName = '" + (mModelName == null ? null : mModelName.Replace("'", "''")) + "'");
                // ImportRow copies the matches into a separate table, so callers can change the
                // copy without touching the shared PrintModelDT.
                NewProductionDataSet.Meal_SaveModelDataTable tempTabel = new NewProductionDataSet.Meal_SaveModelDataTable();
                if (selectRows != null && selectRows.Length > 0)
                {
                    NewProductionDataSet.Meal_SaveModelRow myRow;
                    foreach (DataRow dr in selectRows)
                    {
                        myRow = dr as NewProductionDataSet.Meal_SaveModelRow;
                        tempTabel.ImportRow(myRow);
                    }
                    return tempTabel;
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion

        #region 截取字符串
        /// <summary>
        /// C#截取自定长度字符串
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="length">截取长度</param>
        /// <returns></returns>
        public static string cutSubstring(string str, int length)
        {
            
            // Empty input or a negative length gives an empty string. A length of 0 also ends up
            // empty, because the loop never runs.
            if (str == null || str.Length == 0 || length < 0)
            {
                return "";
            }

            // In UTF-16 little-endian each character takes two bytes: the low byte at an even
            // index, the high byte at the following odd one.
            byte[] bytesStr = Encoding.Unicode.GetBytes(str);
            int j = 0;
            int i = 0;
            // Each low byte adds one unit, and a non-zero high byte adds a second. So a character
            // with a zero high byte counts 1, and any other character counts 2.
            for (; i < bytesStr.GetLength(0) && j < length; i++)
            {

                if (i % 2 == 0)
                {
                    j++;
                }
                else
                {
                    if (bytesStr[i] > 0)
                    {
                        j++;
                    }
                }
            }

            // When the loop stops just after a low byte, a non-zero high byte means the whole
            // character would not fit, so it is dropped. A zero high byte is kept. Example: "ab中"
            // with length 3 ends at i=5 with a non-zero high byte, so i becomes 4 and "ab" is
            // returned. With length 4 the loop reaches i=6 and the full string is returned.
            if (i % 2 == 1)
            {
                if (bytesStr[i] > 0)
                {
                    i = i - 1;
                }
                else
                {
                    i = i + 1;
                }
            }
            
            return Encoding.Unicode.GetString(bytesStr, 0, i);
        }
        #endregion
    }
}
