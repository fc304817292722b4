/*
 * Gives each test a freshly loaded database and this machine as PrintServer; because all tests
 * share and wipe one database, the attribute below turns off parallel runs. SetParameter, Sql and
 * Scalar go straight to SqlHelper, and Until waits for work that forms do on timers and threads.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Obneza.HsHotelDAL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProductionV2.Tests
{
    /// <summary>
    /// Every test starts from the schema and the sample data; this machine is the print server.
    /// </summary>
    public abstract class DbTest
    {
        public static readonly Guid Hall1 = new Guid("b0000000-0000-0000-0000-000000000001");
        public static readonly Guid Hall2 = new Guid("b0000000-0000-0000-0000-000000000002");
        public static readonly Guid HallArea = new Guid("a0000000-0000-0000-0000-000000000001");
        public static readonly Guid HotDishes = new Guid("c0000000-0000-0000-0000-000000000001");
        public static readonly Guid Chicken = new Guid("f0000000-0000-0000-0000-000000000001");
        public static readonly Guid Pork = new Guid("f0000000-0000-0000-0000-000000000002");
        public static readonly Guid Cucumber = new Guid("f0000000-0000-0000-0000-000000000003");
        public static readonly Guid HotPrinter = new Guid("90000000-0000-0000-0000-000000000001");

        protected DbTest()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db");
            // CASCADE drops every object in the schema, so the scripts start from nothing,
            // whatever the last test left.
            SqlHelper.ExecuteNonQuery("DROP SCHEMA public CASCADE; CREATE SCHEMA public;");
            SqlHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(dir, "schema.sql")));
            SqlHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(dir, "sample.sql")));
            // This must follow sample.sql: SetParameter only updates an existing row, so before
            // the data is loaded it would change nothing.
            SetParameter("PrintServer", Environment.MachineName);
        }

        protected static void SetParameter(string name, string value)
        {
            SqlHelper.ExecuteNonQuery("UPDATE \"SystemParameters\" SET \"ParameterValue\"=@p1 WHERE \"ParameterName\"=@p0", name, value);
        }

        /// <summary>
        /// Waits, keeping the forms' messages flowing, until the condition holds; fails after the given seconds.
        /// </summary>
        public static void Until(Func<bool> condition, int seconds = 20)
        {
            // The condition is tested before the clock, so one that is already true returns at
            // once. Otherwise it is polled every 50 ms, about 400 times for the default 20
            // seconds, and DoEvents lets the window's messages and timers run on this thread
            // between polls.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        protected static object Scalar(string sql, params object[] args)
        {
            return SqlHelper.ExecuteScalar(sql, args);
        }

        protected static void Sql(string sql, params object[] args)
        {
            SqlHelper.ExecuteNonQuery(sql, args);
        }
    }
}
