/*
 * Turns an EDateSelector preset into a start and end date taken from today's date at midnight.
 * Each preset ends either at tomorrow or three days before today. Value 0 or any unrecognised
 * value gives a zero-length range at today.
 */
using System;

namespace ixnotia.Util
{
    //选择时间默认规则
    public enum EDateSelector
    {
        自定义时间段 = 0,
        //当前时间偏后3个月
        查看当前时间偏后3个月 = 1,
        //当前时间偏前3个月
        查看当前时间偏前3个月 = 2,
        //当前时间偏前6个月
        查看当前时间偏前6个月 = 3,
        //当前时间偏前1年
        查看当前时间偏前1年 = 4,
        //当前时间偏后3年
        查看当前时间偏后3年 = 5
    }

    /// <summary>
    /// 时间选择辅助程序集
    /// </summary>
    public class DateSelectorHelper
    {
        #region 解析时间段
        /// <summary>
        /// 解析时间段
        /// </summary>
        /// <param name="selector"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void GetDateSegment(EDateSelector selector, out DateTime start, out DateTime end)
        {
            // Date drops the time of day, so every bound is a midnight value.
            DateTime today = DateTime.Now.Date;
            if (selector == EDateSelector.查看当前时间偏后3个月)
            {
                // Ending at tomorrow's midnight keeps all of today inside the window. AddMonths
                // clamps to the last valid day, so a 31st becomes the 30th when the target month
                // is shorter.
                start = today.AddDays(1).AddMonths(-3);
                end = today.AddDays(1);
            }
            else if (selector == EDateSelector.查看当前时间偏前3个月)
            {
                // Both bounds sit three days back, so the three most recent days stay outside the
                // window.
                start = today.AddDays(-3).AddMonths(-3);
                end = today.AddDays(-3);
            }
            else if (selector == EDateSelector.查看当前时间偏前6个月)
            {
                start = today.AddDays(-3).AddMonths(-6);
                end = today.AddDays(-3);
            }
            else if (selector == EDateSelector.查看当前时间偏前1年)
            {
                start = today.AddDays(-3).AddYears(-1);
                end = today.AddDays(-3);
            }
            else if (selector == EDateSelector.查看当前时间偏后3年)
            {
                start = today.AddDays(1).AddYears(-3);
                end = today.AddDays(1);
            }
            else
            {
                start = today;
                end = today;
            }
        }
    }
    #endregion
}
