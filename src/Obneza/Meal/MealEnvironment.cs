/*
 * 餐饮的厨打参数，存于数据库 SystemParameters 表，每次读取当时的值。
 */
using System;
using Obneza.Common;

namespace Obneza.Meal
{
    /// <summary>
    /// Typed accessors over named parameters, read and written through TalvoZoEnvironment. Each
    /// property maps to one parameter name, with no caching in this class. Booleans are stored as
    /// "1" or "0" and read back by GetBool, and integers are stored as their decimal text. A
    /// missing parameter reads as "0", so every flag defaults to false and both integers default to
    /// 0.
    /// </summary>
    public static class MealEnvironment
    {
        /// <summary>
        /// 是否运行新版厨打监控
        /// </summary>
        public static bool IsUseNewCookPrint
        {
            get { return GetBool("IsUseNewCookPrint"); }
        }

        /// <summary>
        /// 是否使用旧版的菜品打印机分配（高级厨打设置）
        /// </summary>
        public static bool IsUseOldPrinterAssign
        {
            get { return GetBool("IsUseOldPrinterAssign"); }
            // The setter writes "1" or "0", which GetBool reads back as the same value.
            set { TalvoZoEnvironment.SetParameter("IsUseOldPrinterAssign", value ? "1" : "0"); }
        }

        /// <summary>
        /// 同桌相同的菜合并打印
        /// </summary>
        public static bool IsKitChenCombineSameFoods
        {
            get { return GetBool("IsKitChenCombineSameFoods"); }
            set { TalvoZoEnvironment.SetParameter("IsKitChenCombineSameFoods", value ? "1" : "0"); }
        }

        /// <summary>
        /// 0：按品类和点菜单排序打印；其他：按原开单顺序
        /// </summary>
        public static int KitChenPrintFoodSort
        {
            // Convert.ToInt32 throws FormatException if the stored text is not a number, for
            // example "abc". A null string would give 0.
            get { return Convert.ToInt32(TalvoZoEnvironment.GetParameter("KitChenPrintFoodSort", "0")); }
            set { TalvoZoEnvironment.SetParameter("KitChenPrintFoodSort", value.ToString()); }
        }

        /// <summary>
        /// 套餐的菜一起打印
        /// </summary>
        public static bool IsKitChenPrintSuitFoodTogether
        {
            get { return GetBool("IsKitChenPrintSuitFoodTogether"); }
            set { TalvoZoEnvironment.SetParameter("IsKitChenPrintSuitFoodTogether", value ? "1" : "0"); }
        }

        /// <summary>
        /// 下单超过这么多分钟才打印时，单据上提示已过的分钟数；0 不提示
        /// </summary>
        public static int SubmiteFoodPromptTime
        {
            // Parsed the same way as KitChenPrintFoodSort, so stored text that is not numeric
            // throws.
            get { return Convert.ToInt32(TalvoZoEnvironment.GetParameter("SubmiteFoodPromptTime", "0")); }
            set { TalvoZoEnvironment.SetParameter("SubmiteFoodPromptTime", value.ToString()); }
        }

        /// <summary>
        /// 单据上打印套餐名称
        /// </summary>
        public static bool PrintSuitNameForBills
        {
            get { return GetBool("PrintSuitNameForBills"); }
            set { TalvoZoEnvironment.SetParameter("PrintSuitNameForBills", value ? "1" : "0"); }
        }

        /// <summary>
        /// 一台打印机可打印多张通知单
        /// </summary>
        public static bool IsPrintManyAdviceNoteBill
        {
            get { return GetBool("IsPrintManyAdviceNoteBill"); }
            set { TalvoZoEnvironment.SetParameter("IsPrintManyAdviceNoteBill", value ? "1" : "0"); }
        }

        private static bool GetBool(string name)
        {
            string value = TalvoZoEnvironment.GetParameter(name, "0");
            // Only "1", or "true" in any letter case, counts as true. "0", "yes", "True " with a
            // trailing space and empty text all give false.
            return value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
