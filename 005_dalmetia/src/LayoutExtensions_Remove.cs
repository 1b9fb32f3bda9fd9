/*
 * Removes a control from a layout control and marks the control's layout item, if found, for
 * destruction.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_Remove
    {
        /// 删除控件
        public static bool RemoveControlEx(this LayoutControl layoutControl, Control control) {
            if (control == null)
            {
                return false;
            }
            
            DevExpress.XtraLayout.LayoutControlItem itemEx = layoutControl.FindLayoutItemByControlEx(control);

            if (itemEx != null)
            {
                // Set before the removal so that removing the control also destroys its item.
                itemEx.DestroyOnParentRemoval = true;
                layoutControl.Controls.Remove(control);
            }

            // True for any non-null control, even when no item matched.
            return true;
        }
    }
}
