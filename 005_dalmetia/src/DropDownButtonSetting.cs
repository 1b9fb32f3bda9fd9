/*
 * Provides a static setup entry point for a DropDownButton, but its body is empty, so calling it
 * changes nothing.
 */
using dalmetia.Configurations;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public class DropDownButtonSetting
    {
        public static void Setting(DropDownButton button)
        {
            
        }

    }
}
