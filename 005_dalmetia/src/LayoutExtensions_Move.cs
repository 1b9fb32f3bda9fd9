/*
 * Repositions layout items by converting between controls and their layout items, so each overload
 * ends in the LayoutControl's item-to-item SetItemPosition call. A control target is turned into
 * its item first, then the moved control; insert type and move type pass through unchanged.
 */
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_Move
    {
        /// 设置布局位置。可以移动布局，也可以移动非布局的。
        public static bool SetItemPosition(this LayoutItem item, LayoutItem target, DevExpress.XtraLayout.Utils.InsertType insertType, EMoveTypeEx moveType = EMoveTypeEx.Inside) {
            // The move runs on the item's own LayoutControl, so the item must already belong to a
            // layout control.
            return item.LayoutControl.SetItemPosition(item, target, insertType, moveType);
        }

        /// 设置布局位置。可以移动布局，也可以移动非布局的。
        public static bool SetItemPosition(this LayoutItem item, Control target, DevExpress.XtraLayout.Utils.InsertType insertType, EMoveTypeEx moveType = EMoveTypeEx.Inside) {
            return item.LayoutControl.SetControlPosition(item.Control, target, insertType, moveType);
        }

        /// 设置控件位置
        public static bool SetControlPosition(this LayoutControl layoutControl, Control control, Control target, DevExpress.XtraLayout.Utils.InsertType insertType, EMoveTypeEx moveType = EMoveTypeEx.Inside) {
            // Resolves the target control to its item, then reuses the overload that takes a
            // LayoutItem target.
            var targetItem = layoutControl.GetLayoutItem(target);
            return layoutControl.SetControlPosition(control, targetItem, insertType, moveType);
        }

        /// 设置控件位置
        public static bool SetControlPosition(this LayoutControl layoutControl, Control control, LayoutItem target, DevExpress.XtraLayout.Utils.InsertType insertType, EMoveTypeEx moveType = EMoveTypeEx.Inside) {
            var controlItem = layoutControl.GetLayoutItem(control);
            return layoutControl.SetItemPosition(controlItem, target, insertType, moveType);
        }
    }
}
