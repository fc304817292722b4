/*
 * 运行环境：数据库服务器时间、酒店信息、本机与打印服务器、版本、当前操作员，
 * 以及存于数据库 SystemParameters 表中的系统参数。
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Obneza.HsHotelDAL;

namespace Obneza.Common
{
    public static class TalvoZoEnvironment
    {
        /// <summary>
        /// 当前登录的操作员（Operator.Login 设置）
        /// </summary>
        public static Operator CurrentOperator;

        public static HotelInfo HotelBaseInfo = new HotelInfo();

        public class HotelInfo
        {
            /// <summary>
            /// 酒店名称，每次从数据库读取；数据库连不上时抛出异常
            /// </summary>
            public string HotelName
            {
                // If the query yields null, Convert.ToString returns an empty string.
                get { return Convert.ToString(SqlHelper.ExecuteScalar("SELECT \"HotelName\" FROM \"HotelBaseInfo\" LIMIT 1")); }
            }
        }

        /// <summary>
        /// 数据库服务器的当前时间；读不到时用本机时间（各打印线程在 catch 中也要调用，不能抛出）
        /// </summary>
        public static DateTime GetServerDatetime()
        {
            try
            {
                // LOCALTIMESTAMP is the database session's local time without a zone. The cast
                // expects the scalar to come back as a DateTime.
                return (DateTime)SqlHelper.ExecuteScalar("SELECT LOCALTIMESTAMP");
            }
            catch
            {
                return DateTime.Now;
            }
        }

        public static string ClientComputerName
        {
            get { return Environment.MachineName; }
        }

        public static string ClientIp
        {
            get
            {
                try
                {
                    // Takes the first IPv4 address of this host and skips IPv6. If there is no
                    // IPv4 address or the lookup fails, the loopback address is returned.
                    IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                    return ip == null ? "127.0.0.1" : ip.ToString();
                }
                catch
                {
                    return "127.0.0.1";
                }
            }
        }

        public static string HotelsoftVersion
        {
            // Gives the version of the assembly that contains this class, not of the program that
            // started it.
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// 打印服务器的计算机名
        /// </summary>
        public static string PrintServer
        {
            // Each read of these properties queries SystemParameters again, so a changed value
            // shows up on the next read.
            get { return GetParameter("PrintServer", ""); }
        }

        public static string PrintServerIP
        {
            get { return GetParameter("PrintServerIP", "127.0.0.1"); }
        }

        public static string PrintServerPort
        {
            // The port comes back as text. The default 2040 applies only when the parameter row is
            // missing.
            get { return GetParameter("PrintServerPort", "2040"); }
        }

        /// <summary>
        /// 读一个系统参数，没有设置时取默认值
        /// </summary>
        internal static string GetParameter(string name, string defaultValue)
        {
            object value = SqlHelper.ExecuteScalar("SELECT \"ParameterValue\" FROM \"SystemParameters\" WHERE \"ParameterName\"=@p0", name);
            return value == null ? defaultValue : value.ToString();
        }

        internal static void SetParameter(string name, string value)
        {
            // Inserts the pair, or overwrites the value when a row with this name already exists.
            // ON CONFLICT needs a unique constraint on ParameterName.
            SqlHelper.ExecuteNonQuery("INSERT INTO \"SystemParameters\" (\"ParameterName\",\"ParameterValue\") VALUES (@p0,@p1) "
                + "ON CONFLICT (\"ParameterName\") DO UPDATE SET \"ParameterValue\"=@p1", name, value);
        }
    }
}
