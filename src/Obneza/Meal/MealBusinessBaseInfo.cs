/*
 * 餐饮业务基础资料的初始化标记：打印服务器启动时初始化一次。
 * 本程序用到的基础资料（餐台、菜品、单据设置、模板）由各处在用时读取，这里只记下已初始化。
 */
namespace Obneza.Meal
{
    /// <summary>
    /// Holds only a flag: IsIni stays false until IniMealBusinessBaseInfo sets it, and nothing here
    /// resets it.
    /// </summary>
    public static class MealBusinessBaseInfo
    {
        public static bool IsIni { get; private set; }

        public static void IniMealBusinessBaseInfo()
        {
            IsIni = true;
        }
    }
}
