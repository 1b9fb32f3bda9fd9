/*
 * Adds application message IDs to the base message table. A static constructor registers each name
 * with its number. Reading one of these constants alone does not run that constructor, because C#
 * consts are inlined at compile time. Registration therefore happens only when something triggers
 * type initialization of this class.
 */
using System;
using Newtonsoft.Json.Linq;

using ixnotia.Util;

namespace app
{
    public class CustomMsgDefineEx : ixnotia.Util.CustomMsgDefine
    {
        public const Int32 WM_STATUS_LOG = 1625;                    // 1625   消息:  启动显示状态
        public const Int32 WM_WELCOME_MSG = 1626;                   // 1626   消息:  欢迎页提示消息
        public const Int32 WM_WELCOME_VERSION = 1627;               // 1627   消息:  欢迎页版本消息

        public const Int32 WM_LOAD_FINISHED = 1824 + 1;             // 1825   消息:  主页面装载完成
        public const Int32 WM_SHOWN_FINISHED = WM_LOAD_FINISHED + 1;// 1826   消息:  主页面显示完成

        /// <summary>
        /// Each name string matches its constant's identifier.
        /// </summary>
        static CustomMsgDefineEx()
        {
            ixnotia.Util.CustomMsgDefine.AddID("WM_STATUS_LOG", WM_STATUS_LOG);
            ixnotia.Util.CustomMsgDefine.AddID("WM_WELCOME_MSG", WM_WELCOME_MSG);
            ixnotia.Util.CustomMsgDefine.AddID("WM_WELCOME_VERSION", WM_WELCOME_VERSION);

            ixnotia.Util.CustomMsgDefine.AddID("WM_LOAD_FINISHED", WM_LOAD_FINISHED);
            ixnotia.Util.CustomMsgDefine.AddID("WM_SHOWN_FINISHED", WM_SHOWN_FINISHED);
        }
    }
}
