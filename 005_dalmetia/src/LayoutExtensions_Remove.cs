using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_Remove
    {
        /// 删除控件
        public static bool RemoveControlEx(this LayoutControl key, Control result) {
            if (result == null)
            {
                // Only null gives false; any other control gives true, even when no layout item
                // was found.
                return false;
            }
            
            DevExpress.XtraLayout.LayoutControlItem itemEx = key.FindLayoutItemByControlEx(result);

            if (itemEx != null)
            {
                // The flag is set before removal so the item is destroyed along with its control.
                itemEx.DestroyOnParentRemoval = true;
                key.Controls.Remove(result);
            }

            return true;
        }
    }
}
