/*
 * Provides a static setup entry point for a ComboBoxEdit, but its body is empty, so calling it
 * leaves the control unchanged.
 */
using dalmetia.Configurations;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    public class ComboBoxEditSetting
    {
        public static void Setting(ComboBoxEdit comboBox, bool extractord = true, int meanpool = 20)
        {

        }

    }
}
