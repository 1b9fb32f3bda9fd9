using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_Move
    {
        /// 设置布局位置。可以移动布局，也可以移动非布局的。
        public static bool SetItemPosition(this LayoutItem i, LayoutItem second, DevExpress.XtraLayout.Utils.InsertType filter, EMoveTypeEx cust2 = EMoveTypeEx.Inside) {
            // The move is made through the first item's own LayoutControl, so both items are
            // expected to sit in that same layout.
            return i.LayoutControl.SetItemPosition(i, second, filter, cust2);
        }

        /// 设置布局位置。可以移动布局，也可以移动非布局的。
        public static bool SetItemPosition(this LayoutItem value, Control selection, DevExpress.XtraLayout.Utils.InsertType third, EMoveTypeEx spec2 = EMoveTypeEx.Inside) {
            return value.LayoutControl.SetControlPosition(value.Control, selection, third, spec2);
        }

        /// 设置控件位置
        public static bool SetControlPosition(this LayoutControl task, Control pol, Control state, DevExpress.XtraLayout.Utils.InsertType last2, EMoveTypeEx counter3 = EMoveTypeEx.Inside) {
            // The target control is first resolved to its layout item, so this overload ends in
            // the control-to-item overload below.
            var controlForCentrol = task.GetLayoutItem(state);
            return task.SetControlPosition(pol, controlForCentrol, last2, counter3);
        }

        /// 设置控件位置
        public static bool SetControlPosition(this LayoutControl spec, Control pred, LayoutItem c, DevExpress.XtraLayout.Utils.InsertType item2, EMoveTypeEx reg3 = EMoveTypeEx.Inside) {
            // The moved control is resolved to its item too, so every overload ends in the
            // item-to-item move.
            var layoutForCentrol = spec.GetLayoutItem(pred);
            return spec.SetItemPosition(layoutForCentrol, c, item2, reg3);
        }
    }
}
