/*
 * Holds a static window handle for status messages and declares a user32 SendMessage import that
 * passes a StatusMsg structure by reference.
 */
using ixnotia.Watchers;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using static ixnotia.Util.StatusMsgHelper;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace ixnotia.Util
{
    public class StatusMsgHelper
    {
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref StatusMsg lParam2);
        private static IntPtr _Proc;
        public static IntPtr WndHandle { get; set; }

        public static void SendStatusLog(string last,string cont,bool iscontrol=false)
        {
        }

        /// <summary>
        /// col defaults to new Color(), which equals Color.Empty, so its IsEmpty is true.
        /// </summary>
        public static void SendStatusLog(string first, System.Drawing.Color col = new System.Drawing.Color(), bool allowtemplate = false)
        {
        }


        public static StatusMsg GetLogMsg(System.Windows.Forms.Message msg)
        {
            // GetLogMsg returns null for every message, so callers must handle a null result.
            return null;
        }



    }

}
