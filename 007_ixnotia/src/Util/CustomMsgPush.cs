/*
 * Declares the user32 SendMessage import for passing a parameter struct by reference to the MFC
 * window, and reads a BigParam back out of a received window message.
 */
using ixnotia.Watchers;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace ixnotia.Util
{
    /// <summary>
    /// CmdThread 发消息 到 MFC的处理
    /// </summary>
    public class CustomMsgPush
    {
        // 公共支持：给MFC压参数结构体
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref SLParam lParam2);
        public static void SendBigMsg(IntPtr h
            ,int msg_type, BigParam param = null)
        {
        }
        public static BigParam GetBigMsg(System.Windows.Forms.Message msg)
        {
            if (msg != null)
            {
                BigParam param = null;
                var paramPtr = msg.WParam;
                // WParam is taken as a pointer to a BigParam in unmanaged memory, and
                // PtrToStructure copies that memory into a new managed object.
                param = (BigParam)System.Runtime.InteropServices.Marshal.PtrToStructure(paramPtr, typeof(BigParam));
                return param;
            }
            return null;
        }
    }
}
