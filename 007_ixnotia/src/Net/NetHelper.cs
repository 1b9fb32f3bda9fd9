/*
 * Checks connectivity in two stages: HasNet asks WinINet whether Windows reports a connection, and
 * LocalConnectionStatus pings a fixed public host only when that check says yes.
 */
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ixnotia.Net
{
    public class NetHelper
    {
        [DllImport("winInet.dll")]
        private static extern bool InternetGetConnectedState(ref int flags, int reserved);

        /// <summary>
        /// 检查网络是否可用
        /// </summary>
        public static bool HasNet()
        {
            int rtState = 0;
            // The connection flags written into rtState are discarded; only the boolean result is
            // returned.
            return InternetGetConnectedState(ref rtState, 0);
        }

        /// <summary>
        /// 检查本地连接状态
        /// </summary>
        public static bool LocalConnectionStatus()
        {
            bool blMark = false;
            bool blTag = NetHelper.HasNet();
            if (blTag)
            {
                using (System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping())
                {
                    try
                    {
                        // Send blocks for up to its default five-second timeout; a timeout or a
                        // blocked reply gives a non-Success status rather than an exception, so
                        // blMark stays false.
                        System.Net.NetworkInformation.PingReply pr = pingSender.Send("www.bilibili.com");
                        if (pr.Status == System.Net.NetworkInformation.IPStatus.Success) blMark = true;
                    }
                    catch (System.Net.NetworkInformation.PingException)
                    {
                        // The name did not resolve or the ping was refused: no connection, false.
                    }
                }
            }
            return blMark;
        }
    }
}
