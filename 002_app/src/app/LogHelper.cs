/*
 * Sends a text line as WM_LOG along with a colour name. The overloads differ only in where that
 * name comes from: passed as text (BLACK by default), converted from a Color by FromColor, or
 * fixed to red.
 */
using System;
using Newtonsoft.Json.Linq;

using ixnotia.Util;

namespace app
{
    public class LogHelper
    {
        public static void AddLog(String text, String color="BLACK")     // 不传 color 时用 黑色
        {
            ixnotia.Util.CustomMsgDefine.SendMessage(CustomMsgDefineEx.WM_LOG, text, color);
        }

        public static void AddLog(String text, System.Drawing.Color color)
        {
            // The Color is turned into a name so it travels in the same form as the string
            // overload.
            var colorName = ixnotia.Util.CustomMsgDefine.FromColor(color);
            ixnotia.Util.CustomMsgDefine.SendMessage(CustomMsgDefineEx.WM_LOG, text, colorName);
        }

        public static void AddRedLog(String text)
        {
            var colorName = ixnotia.Util.CustomMsgDefine.FromColor(System.Drawing.Color.Red);
            ixnotia.Util.CustomMsgDefine.SendMessage(CustomMsgDefineEx.WM_LOG, text, colorName);
        }
    }
}
