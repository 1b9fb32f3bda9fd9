/*
 * Carries protocol text into ProtocolDialog through the nested SCrossPageData object and holds the
 * dialog's static helper methods. Each of the two static constructors runs once per type, before
 * that type is first used, and calls routines on LinkApp.Maps.ExceptionSingleton. The static
 * helpers play no part in passing the text; they return a fixed true or null, whatever argument
 * they get, or do nothing.
 */
using System.Windows.Forms;
using app;
using DataCollect.Models;
using dalmetia;
using Newtonsoft.Json;
using DataCollect.CCL;
using DevExpress.XtraWaitForm;
using DevExpress.Utils;
using ixnotia.Util;
using bstlib;
using DataCollect.Helper;

namespace app
{
    public partial class ProtocolDialog : DevExpress.XtraEditors.XtraForm
    {
        internal static ProtocolDialog PopStatus;

        /// <summary>
        /// Runs once, before the first ProtocolDialog is created or any static member is touched,
        /// and calls RemoveAuthentication and then FillAuthentication in that order.
        /// </summary>
        static ProtocolDialog()
        {
            LinkApp.Maps.ExceptionSingleton.RemoveAuthentication();
            LinkApp.Maps.ExceptionSingleton.FillAuthentication();
        }

        internal static bool FillStatus()
        {
            return true;
        }

        internal static ProtocolDialog SetupStatus()
        {
            return null;
        }

        internal static void PrintStatus()
        {
        }
        internal static object CallStatus()
        {
            return null;
        }
        internal static object UpdateStatus(object b)
        {
            return null;
        }
        internal static object ResolveStatus(object b)
        {
            return null;
        }
        internal static object SetStatus(int info_low)
        {
            return null;
        }
        internal static object RateStatus(object b)
        {
            return null;
        }

        /// <summary>
        /// 临时对象
        /// </summary>
        public class SCrossPageData
        {
            /// <summary>
            /// Never assigned, so it stays null.
            /// </summary>
            private static SCrossPageData StartSingleton;

            /// <summary>
            /// Runs on first use of SCrossPageData, separately from the outer dialog's static
            /// constructor; PushSingleton, called after RemoveAuthentication, has an empty body.
            /// </summary>
            static SCrossPageData()
            {
                LinkApp.Maps.ExceptionSingleton.RemoveAuthentication();
                PushSingleton();
            }

            internal static bool AwakeSingleton()
            {
                return true;
            }

            internal static SCrossPageData ConcatSingleton()
            {
                return null;
            }

            /// <summary>
            /// The dialog's Load handler reads this and shows it unchanged in the memo, so it must
            /// be set before the dialog is shown.
            /// </summary>
            public string sProtocolText { get; set; }

            internal static void InsertSingleton()
            {
            }
            internal static void PushSingleton()
            {
            }
        }
    }
}
