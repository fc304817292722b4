/*
 * Reads and cancels jobs of a CUPS queue through P/Invoke into libcups. GetJobs calls cupsGetJobs,
 * copies each native job's id and title into a managed Ji1, then frees the native array. CancelJob
 * lists the queue this way and cancels every job whose title equals the given document name.
 */
using System;
using System.Runtime.InteropServices;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 打印队列：驱动打印机（DRV）的作业队列，即CUPS中以打印机驱动名命名的队列
    /// </summary>
    public static class PrinterAPI
    {
        /// <summary>
        /// 队列中的一个作业，Document为作业（文档）名称
        /// </summary>
        public class Ji1
        {
            public string Document;
            internal int JobId;
        }

        /// <summary>
        /// Must match libcups cups_job_t field for field. The three time_t fields are mapped as
        /// long, which is their size on 64-bit Linux.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct cups_job_t
        {
            public int id;
            public IntPtr dest;
            public IntPtr title;
            public IntPtr user;
            public IntPtr format;
            public int state;
            public int size;
            public int priority;
            public long completed_time;
            public long creation_time;
            public long processing_time;
        }

        [DllImport("libcups.so.2")]
        private static extern int cupsGetJobs(out IntPtr jobs, string name, int myjobs, int whichjobs);

        [DllImport("libcups.so.2")]
        private static extern void cupsFreeJobs(int num_jobs, IntPtr jobs);

        [DllImport("libcups.so.2")]
        private static extern int cupsCancelJob(string name, int job_id);

        [DllImport("libcups.so.2")]
        private static extern IntPtr cupsLastErrorString();

        /// <summary>
        /// 取打印机队列中未完成的作业，队列为空时返回null；读不到队列时抛出异常
        /// </summary>
        public static Ji1[] GetJobs(string printerName, out bool success)
        {
            IntPtr jobs;
            // myjobs 0 asks for every user's jobs. whichjobs 0 is CUPS_WHICHJOBS_ACTIVE, which
            // excludes completed jobs.
            int count = cupsGetJobs(out jobs, printerName, 0, 0);
            if (count < 0)
            {
                success = false;
                throw new InvalidOperationException("读取打印队列" + printerName + "出错：" + Marshal.PtrToStringAnsi(cupsLastErrorString()));
            }
            success = true;
            // No jobs gives null rather than an empty array, so callers must check for null, as
            // CancelJob does.
            if (count == 0)
            {
                return null;
            }
            Ji1[] result = new Ji1[count];
            int size = Marshal.SizeOf(typeof(cups_job_t));
            for (int i = 0; i < count; i++)
            {
                // Job i starts at the base address plus i times the struct size.
                cups_job_t job = (cups_job_t)Marshal.PtrToStructure(new IntPtr(jobs.ToInt64() + i * size), typeof(cups_job_t));
                // The title is copied into a managed string before the free below. A null title
                // becomes an empty string.
                result[i] = new Ji1 { Document = Marshal.PtrToStringAnsi(job.title) ?? string.Empty, JobId = job.id };
            }
            // The free must come after all copies, because the title pointers point into this
            // native memory.
            cupsFreeJobs(count, jobs);
            return result;
        }

        /// <summary>
        /// 取消打印机队列中名为document的作业
        /// </summary>
        public static bool CancelJob(string document, string printerName)
        {
            bool success;
            Ji1[] jobs = GetJobs(printerName, out success);
            bool cancelled = false;
            if (jobs != null)
            {
                foreach (Ji1 job in jobs)
                {
                    // Every job with a matching title is cancelled, not only the first.
                    // cupsCancelJob returns 1 on success, so the result is true if any cancel
                    // succeeded. An error from GetJobs is not caught here.
                    if (job.Document == document && cupsCancelJob(printerName, job.JobId) != 0)
                    {
                        cancelled = true;
                    }
                }
            }
            return cancelled;
        }
    }
}
