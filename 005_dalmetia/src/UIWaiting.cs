/*
 * Offers timed waits in three forms. Synchronous loops poll DateTime.Now until the interval has
 * passed. Async wrappers run those loops on a thread-pool thread through Task.Run, so the caller's
 * thread is free while it awaits. An async polling wait yields with Task.Delay between checks and
 * can stop early when a caller-supplied condition returns true. No state is shared, and each call
 * measures from its own start time.
 */
using System;
using System.Threading.Tasks;

namespace dalmetia
{
    /// <summary>
    /// 用来异步等待
    /// </summary>
    public class UIWaiting
    {
        /// <summary>
        /// 异步等待时间
        /// </summary>
        /// <param name="nSecond">等待时间 单位是s</param>
        /// <returns></returns>
        public static async Task WaitSecondAsync(int nSecond)
        {
            // The loop still occupies a pool thread for the whole interval. Awaiting only frees
            // the calling thread.
            await Task.Run(() => { WaitSecond(nSecond); });
        }
        /// <summary>
        /// 异步等待时间
        /// </summary>
        /// <param name="nMiniSecond">等待时间 单位是ms</param>
        /// <returns></returns>
        public static async Task WaitMiniSecondAsync(int nMiniSecond)
        {
            await Task.Run(() => { WaitMiniSecond(nMiniSecond); });
        }
        /// <summary>
        /// 同步等待时间
        /// </summary>
        /// <param name="nSecond">等待时间 单位是s</param>
        public static void WaitSecond(int nSecond)
        {
            DateTime start_time = DateTime.Now;
            while (true)
            {
                // The comparison is strict. For nSecond = 2 the limit is 2000, so the loop ends
                // only once more than 2000 ms have elapsed. With 0 it ends as soon as the clock
                // reading moves forward.
                if ((DateTime.Now - start_time).TotalMilliseconds > (nSecond * 1000))
                {
                    break;
                }
            }
        }
        /// <summary>
        /// 同步等待时间
        /// </summary>
        /// <param name="nMiniSecond">等待时间 单位是ms</param>
        public static void WaitMiniSecond(int nMiniSecond)
        {
            DateTime start_time = DateTime.Now;
            while (true)
            {
                // Same rule as WaitSecond but in milliseconds. For nMiniSecond = 50, the loop
                // spins until elapsed time exceeds 50 ms.
                if ((DateTime.Now - start_time).TotalMilliseconds > (nMiniSecond))
                {
                    break;
                }
            }
        }
        /// <summary>
        /// 异步等待一定时间，并且如果满足条件就就跳出等待
        /// </summary>
        /// <param name="nWaitMs"></param>
        /// <param name="actContinueTask"></param>
        /// <param name="actLog"></param>
        /// <returns></returns>
        public static async Task WaitMiniSecondAsync(int nWaitMs, Func<bool> actContinueTask, Action<string> actLog)
        {
            DateTime start_time = DateTime.Now;
            long passCount = 0;
            while (true)
            {
                // Each pass yields for at least 1 ms, often longer depending on the system timer,
                // so passCount counts loop passes, not milliseconds.
                await Task.Delay(1);
                // The timeout is checked before the condition. When both hold in the same pass,
                // the timeout branch ends the wait, and both branches log the same way.
                if ((DateTime.Now - start_time).TotalMilliseconds > (nWaitMs))
                {
                    // The log receives the number of completed passes before this one. If the wait
                    // ends on the third pass, the log gets "2".
                    if (actLog != null) actLog(passCount.ToString());
                    break;
                }
                // Returning true ends the wait early. The condition runs only after the delay, so
                // it is never checked before the first yield.
                if (actContinueTask())
                {
                    if (actLog != null) actLog(passCount.ToString());
                    break;
                }
                passCount += 1;
            }
        }
    }
}
