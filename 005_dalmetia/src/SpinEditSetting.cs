/*
 * Declares a static Setting method that takes a DevExpress SpinEdit control as its only argument.
 */
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;




namespace dalmetia
{
    public class SpinEditSetting
    {
        public static void Setting(DevExpress.XtraEditors.SpinEdit spinEdit)
        {
		}

    }
}
