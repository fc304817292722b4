/*
 * Starts the print service. It first installs handlers that log unhandled exceptions, then waits
 * for the database by reading the hotel name, retrying on network failures. It logs the operator
 * in from the command line, or with a fixed station when no arguments are given. The cook-print
 * window runs only when the new cook-print option is on, and the process exits once that window
 * closes or when it is not shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Obneza.Common;


namespace Obneza.Meal.ProductionV2
{
    static class Program
    {
        /// <summary>
        /// This value must match the product signature the server checks.
        /// </summary>
        private const string PERMIT = "MealFoodsPrintManagement";//与服务器中的产品检测签名保持一致
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            //打印后端报错处理
            Application.ThreadException += new ThreadExceptionEventHandler(MainUIThreadExceptionHandler);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(MainUIUnhandledExceptionHandler);  
           
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //计算机重启需要时间，基础连接不可用，进行重试10次
            string strResult=string.Empty;
            // The counter advances only on a transient connection error (the server not reachable
            // yet), which gives up to 10 attempts 6 seconds apart. Success or any other error ends
            // the loop at once.
            for (int i = 0; i < 10; )
            {
                try
                {
                    // Reading this property is what tests the database connection.
                    strResult = TalvoZoEnvironment.HotelBaseInfo.HotelName ;
                    i = 10;//连接通信成功，不再进行重试。
                }
                catch (Exception ex)
                {
                    if (ex is Npgsql.NpgsqlException && ((Npgsql.NpgsqlException)ex).IsTransient)
                    {
                        i++;
                        Thread.Sleep(6000);
                    }
                    else
                    {
                        i = 10;//表示非通信错误
                    }
                }
            }
           
            if (args.Length > 0)
            {
                string station = "";
                string user = "";
                string[] argsA = new string[3];
                if (args.Length > 0)
                {
                    // The first argument is split on commas. Its second and third fields are the
                    // station and the user, and its first field is not used here.
                    argsA = args[0].Split(',');
                    station = argsA[1];  //岗位                 
                    user = argsA[2];    //用户
                }
               
                Operator op = new Operator();
                op.Login(station, user);
                
            }
            else
            {
                Operator op = new Operator();
                // Without arguments, the login uses station "001" only.
                op.Login("001");
            }

            //登录完成后检测当前 系统是否需要运行标准菜单打印服务程序
            if (MealEnvironment.IsUseNewCookPrint)
            {
                Application.Run(new FrmCookPrintMainV2());
            }
            // Ends the process even if other foreground threads are still running.
            Environment.Exit(0);
        }

        //处理线程异常
        public static void MainUIThreadExceptionHandler(object sender, ThreadExceptionEventArgs e)
        {
            // Only the message is logged, not the stack. Handling this event lets the UI thread
            // keep running.
            TxtLogs.Write("线程异常:", e.Exception.Message);
      
        }

        //处理非线程异常
        public static void MainUIUnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs e)
        {
            // Here the full exception text is written, since no message property is available on
            // the object.
            TxtLogs.Write("未处理的异常:", e.ExceptionObject.ToString());
        }

        static void OnApplicationExit(object sender, EventArgs e)
        {
        }
    }
}
