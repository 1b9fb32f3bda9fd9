/*
 * Brings the main window of a running process named by ProcessInfo.zVtcSvrDlg to the foreground
 * through user32 SwitchToThisWindow.
 */
using ixnotia.Watchers;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Diagnostics;

namespace ixnotia.Util
{
    public class ProcessHelper
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        public static void SwitchToOldWindow()
        {
            var processes = Process.GetProcessesByName(ProcessInfo.zVtcSvrDlg); //检测当前进程服务端
            if (processes != null && processes.Length > 0)
            {
                // Refresh discards cached process data so MainWindowHandle is read fresh, and only
                // the first matching process is used.
                processes[0].Refresh();
                var hWnd = processes[0].MainWindowHandle;
                SwitchToThisWindow(hWnd, true);
            }
            return;
        }
    }
}

namespace ixnotia.Util
{
    /// <summary>
    /// nameof yields the literal string zVtcSvrDlg, which GetProcessesByName matches without the
    /// .exe extension.
    /// </summary>
    public static class ProcessInfo
    {
        /// <summary>
        /// 服务端进程名
        /// </summary>
        public const string zVtcSvrDlg = nameof(zVtcSvrDlg);
    }
}
