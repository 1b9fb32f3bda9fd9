/*
 * Holds static helpers for SubFormLicense that return a fixed true or null, whatever argument they
 * get, or do nothing. The static constructor runs once, before the form type is first used, and
 * calls LinkApp.Maps.ExceptionSingleton.RemoveAuthentication and then AssetStatus, whose body is
 * empty.
 */
using app;
using bstlib;
using DataCollect.CCL;
using DataCollect.Helper;
using DataCollect.Models;
using DevExpress.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace app
{
    public partial class SubFormLicense : DevExpress.XtraEditors.XtraForm
    {
        static SubFormLicense()
        {
            LinkApp.Maps.ExceptionSingleton.RemoveAuthentication();
            AssetStatus();
        }

        internal static void InsertStatus()
        {
        }
        internal static void PushStatus()
        {
        }
        internal static bool AwakeStatus()
        {
            return true;
        }

        internal static SubFormLicense ConcatStatus()
        {
            return null;
        }

        internal static object WriteStatus(int info_low)
        {
            return null;
        }

        internal static object QueryStatus(object b)
        {
            return null;
        }
        internal static object VisitStatus(object b)
        {
            return null;
        }
        internal static void AssetStatus()
        {
        }
    }
}
