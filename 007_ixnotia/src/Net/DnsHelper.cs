/*
 * Resolves a host name through the system DNS resolver and returns one address as text, or null on
 * any error.
 */
using Newtonsoft.Json;
using System;
using System.Windows.Forms;
using System.Net;
using Newtonsoft.Json.Linq;

namespace ixnotia.Net
{
    public class DnsHelper
    {
        /// <summary>
        /// 获取域名指向的IP地址
        /// </summary>
        /// <param name="domain"></param>
        /// <returns></returns>
        public static string GetDomainIp(string domain)
        {
            try
            {
                IPAddress[] remoteServerIPArray = Dns.GetHostAddresses(domain);
                // Takes only the first address; an empty result throws IndexOutOfRangeException,
                // which the catch turns into null.
                return remoteServerIPArray[0].ToString();
            }
            catch (Exception ee)
            {
                return null;
            }
        }
    }
}
