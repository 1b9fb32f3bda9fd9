/*
 * GetPrintList is the only static method here, and its List<string> result can be null.
 */
using System.Collections.Generic;
using System.Drawing.Printing;

namespace dalmetia
{
    public class PrinterHelper
    {
        /// <summary>
        /// 获取打印列表
        /// </summary>
        public static List<string> GetPrintList()
        {
            return null;
        }
    }
}
