/*
 * 强类型资源：按名称取 Resources.resx 中的图标（托盘的运行、停止）与图片（工具栏、打印机状态）。
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Obneza.Meal.ProductionV2.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Obneza.Meal.ProductionV2.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Icon 运行
        {
            get { return (Icon)ResourceManager.GetObject("运行", Culture); }
        }

        internal static Icon 停止
        {
            get { return (Icon)ResourceManager.GetObject("停止", Culture); }
        }

        internal static Bitmap 运行1
        {
            get { return (Bitmap)ResourceManager.GetObject("运行1", Culture); }
        }

        internal static Bitmap 停止1
        {
            get { return (Bitmap)ResourceManager.GetObject("停止1", Culture); }
        }

        internal static Bitmap setprint
        {
            get { return (Bitmap)ResourceManager.GetObject("setprint", Culture); }
        }

        internal static Bitmap 打印格式
        {
            get { return (Bitmap)ResourceManager.GetObject("打印格式", Culture); }
        }

        internal static Bitmap ClearBlockTask
        {
            get { return (Bitmap)ResourceManager.GetObject("ClearBlockTask", Culture); }
        }

        internal static Bitmap testprint
        {
            get { return (Bitmap)ResourceManager.GetObject("testprint", Culture); }
        }

        internal static Bitmap Setup
        {
            get { return (Bitmap)ResourceManager.GetObject("Setup", Culture); }
        }

        internal static Bitmap exit
        {
            get { return (Bitmap)ResourceManager.GetObject("exit", Culture); }
        }

        internal static Bitmap 打印机不存在
        {
            get { return (Bitmap)ResourceManager.GetObject("打印机不存在", Culture); }
        }

        internal static Bitmap 打印机出错
        {
            get { return (Bitmap)ResourceManager.GetObject("打印机出错", Culture); }
        }

        internal static Bitmap 打印机未连接
        {
            get { return (Bitmap)ResourceManager.GetObject("打印机未连接", Culture); }
        }

        internal static Bitmap 打印机上盖打开
        {
            get { return (Bitmap)ResourceManager.GetObject("打印机上盖打开", Culture); }
        }

        internal static Bitmap 打印机缺纸
        {
            get { return (Bitmap)ResourceManager.GetObject("打印机缺纸", Culture); }
        }

        internal static Bitmap 打印机正常
        {
            get { return (Bitmap)ResourceManager.GetObject("打印机正常", Culture); }
        }

        internal static Bitmap ico_viewImg_true
        {
            get { return (Bitmap)ResourceManager.GetObject("ico_viewImg_true", Culture); }
        }

        internal static Bitmap ico_viewDetail
        {
            get { return (Bitmap)ResourceManager.GetObject("ico_viewDetail", Culture); }
        }
    }
}
