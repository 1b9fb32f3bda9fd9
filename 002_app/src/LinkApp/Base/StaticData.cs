using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace LinkApp.Base
{
    /// <summary>
    /// 会话数据 (the signed-in session, shared by all forms)
    /// </summary>
    public static class StaticData
    {
        public static bool IsLogin;
        public static bool HASLOGINOK;
        public static bool VIPEXPIRE;
        public static DateTime VIPLEFTTIME;
        public static string JD_PRID;
        public static string ACCOUNT = "";
        public static string PASSWORD = "";

        /// <summary>本机IP</summary>
        public static IPAddress CLIENT_IP
        {
            get {
                try {
                    // The first IPv4 address of this host; loopback when there is none or DNS
                    // fails. Each read queries DNS again.
                    return Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? IPAddress.Loopback;
                }
                catch (SocketException) {
                    return IPAddress.Loopback;
                }
            }
        }

        /// <summary>注销 (ends the session)</summary>
        public static void Logout()
        {
            // VIPLEFTTIME is not reset and keeps its last value.
            IsLogin = false;
            HASLOGINOK = false;
            VIPEXPIRE = false;
            JD_PRID = null;
            ACCOUNT = "";
            PASSWORD = "";
        }
    }

    public static class ApplicationBase
    {
        /// <summary>窗口标题: 产品名 + 版本</summary>
        public static string FullName
        {
            get { return Application.ProductName + " " + Application.ProductVersion; }
        }
    }
}
