/*
 * Declares a timer with start and end DateTime fields, a Reset method, Stop and StopString that
 * each take a startflag defaulting to true, StopMS, and a private GetTime that maps an int
 * millisecond count to a string.
 */
using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 运行时间
    /// </summary>
    public class RunTimer
    {
        /// <summary>
        /// DateTime is a value type, so until they are assigned, both fields hold
        /// DateTime.MinValue.
        /// </summary>
        DateTime _start;
        DateTime _end;

        public RunTimer()
        {
        }
        public void Reset()
        {
        }
        /// <summary>
        /// 获取运行毫秒数 [ms]
        /// startflag 重置一下起始时间
        /// </summary>
        public int Stop(bool startflag = true)
        {
            return default;
        }
        /// <summary>
        /// string类型的运行时间
        /// </summary>
        public string StopString(bool startflag = true)
        {
            return default;
        }
        string GetTime(int ms)
        {
            return default;
        }
        /// <summary>
        /// 在Stop基础加一个方法ms,[ms]
        /// </summary>
        public int StopMS()
        {
            return default;
        }

    }
}
