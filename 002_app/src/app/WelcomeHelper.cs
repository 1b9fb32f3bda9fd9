/*
 * Posts welcome-page messages: free text with a colour as WM_WELCOME_MSG, and the configured
 * version string as WM_WELCOME_VERSION. Handler only stores a window handle, starting at
 * IntPtr.Zero.
 */
using Newtonsoft.Json.Linq;
using System;

using ixnotia.Util;

namespace app
{
    public class WelcomeHelper
    {
        static System.IntPtr handler = System.IntPtr.Zero;
        public static System.IntPtr Handler
        {
            get { return handler; }
            set { handler = value; }
        }

        /// <summary>
        /// When no colour is given, the empty default(Color) is passed on unchanged.
        /// </summary>
        public static void SendWelcomeMsg(String msg, System.Drawing.Color color = default(System.Drawing.Color))
        {
            ixnotia.Util.CustomMsgDefine.SendMessage(CustomMsgDefineEx.WM_WELCOME_MSG, msg, color);
        }

        public static void SendVersionMsg()
        {
            var strVersion = ixnotia.Util.CommonConfiguration.InfoVersion;
            // String != compares values, so only an empty version is skipped; a null version still
            // gets sent.
            if (String.Empty != strVersion)
            {
                ixnotia.Util.CustomMsgDefine.SendMessage(CustomMsgDefineEx.WM_WELCOME_VERSION, strVersion, (BigParam)null);
            }
        }
    }
}
