using System.Windows.Forms;
using DataCollect.CCL;
using System.Runtime.CompilerServices;
using DataCollect.Helper;
using DataCollect.Models;
using ixnotia.Util;
using bstlib;

namespace app
{
    public partial class SubFormLicense : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Never assigned, so it stays null.
        /// </summary>
        internal static SubFormLicense StartStatus;
    }
}
