using System;
using Newtonsoft.Json.Linq;

using ixnotia.Util;

namespace app
{
    public class LogHelper
    {
        /// <summary>
        /// The colour is passed as a name; BLACK is used when none is given.
        /// </summary>
        public static void AddLog(String spec, String pred="BLACK")     // 不传 pred 时用 黑色
        {
            ixnotia.Util.CustomMsgDefine.SendMessage(CustomMsgDefineEx.WM_LOG, spec, pred);
        }

        /// <summary>
        /// Converts a Color into the colour form the log message expects.
        /// </summary>
        public static void AddLog(String def, System.Drawing.Color caller)
        {
            var spec = ixnotia.Util.CustomMsgDefine.FromColor(caller);
            ixnotia.Util.CustomMsgDefine.SendMessage(CustomMsgDefineEx.WM_LOG, def, spec);
        }

        public static void AddRedLog(String spec)
        {
            var pred = ixnotia.Util.CustomMsgDefine.FromColor(System.Drawing.Color.Red);
            ixnotia.Util.CustomMsgDefine.SendMessage(CustomMsgDefineEx.WM_LOG, spec, pred);
        }
    }
}
