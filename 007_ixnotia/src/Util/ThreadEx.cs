/*
 * Static helpers that return the current managed thread id and block the calling thread for
 * milliseconds, seconds or repeated short steps.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Web;
using System.Web.Caching;
using System.Windows.Forms;

namespace ixnotia.Util
{
    public class ThreadEx
    {
        public static int GetThreadId()
        {
            return Thread.CurrentThread.ManagedThreadId;
        }

        public static void SleepMs(int ms)
        {
            Thread.Sleep(ms);
        }

        public static void SleepS(int s)
        {
            // Seconds are scaled to milliseconds, so 3 becomes 3000; values above 2147483 overflow
            // the int.
            Thread.Sleep(1000 * s);
        }

        public static void SleepLoop(int loopTime, int sleepMs = 1)
        {
            for (var i = 0; i < loopTime; i++)
            {
                ThreadEx.SleepMs(sleepMs);
            }
        }

        /// <summary>
        /// Sleeps before each call to act, so act runs loopTime times, each after a delay; zero or
        /// a negative loopTime does nothing.
        /// </summary>
        public static void SleepLoop(int loopTime, int sleepMs, Action act)
        {
            for (var i = 0; i < loopTime; i++)
            {
                ThreadEx.SleepMs(sleepMs);
                act();
            }
        }

        /// <summary>
        /// Calls are dropped from builds that define neither DEBUG nor TRACE; each iteration sleeps
        /// one second.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void SleepLoopTest(int loopCount = 5)
        {
            for (var item = 0; item < loopCount; item++)
            {
                ThreadEx.SleepMs(1000);
            }
        }
    }
}
