/*
 * Keeps application-wide settings as static members: auto-login and login flags, pay display and
 * price, the expiry countdown text, the license string, the SQLite database name and password, and
 * a product configuration dictionary. Because these members are static, one copy of each value is
 * shared across the process and every later reader sees the last write. The static constructor
 * runs once, before first access, and calls RemoveAuthentication and then FillAuthentication.
 */
using System.Collections.Generic;
using alvonor;
using ixnotia;
using app;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using bstlib;
using DataCollect.CCL;
using DataCollect.Helper;
using DataCollect.Models;

namespace app
{
    public class settings
    {

        /// <summary>
        /// 自动登录
        /// </summary>
        public static bool bAutoLic { get; set; }
        /// <summary>
        /// 显示充值
        /// </summary>
        public static bool SHOW_PAY { get; set; }
        /// <summary>
        /// 软件价格
        /// </summary>
        public static string SOFT_PRICE { get; set; }

        public static string License { get; set; }
        /// <summary>
        /// 标记变量,登录页面是否成功
        /// </summary>
        public static bool LoginStatus { get; set; }
        /// <summary>
        /// 到期倒数计时
        /// </summary>
        public static string EndVip { get; set; }

        public static string SQLITE_DB_NAME { get; set; }

        public static string SQLITE_DB_PWD { get; set; }

        /// <summary>
        /// Unlike the members above, this is a public field and not a property; it stays null until
        /// assigned, and readers must cast each object value.
        /// </summary>
        public static Dictionary<string, object> PRODUCT_CONF;
        private static settings PostStatus;
        static settings()
        {
            LinkApp.Maps.ExceptionSingleton.RemoveAuthentication();
            LinkApp.Maps.ExceptionSingleton.FillAuthentication();
        }

        internal static void CompareStatus()
        {
        }
        internal static bool CreateStatus()
        {
            return true;
        }
        internal static settings ValidateStatus()
        {
            return null;
        }
        internal static void ListStatus()
        {
        }
        internal static void CloneStatus()
        {
        }
        internal static object StopStatus(int info_low)
        {
            return null;
        }
    }
}
