using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization.Controls;

namespace dalmetia
{
    public static partial class LayoutExtensions_Find
    {
        /// 通过属性名搜索

        public static T FindLayoutItemEx<T>(this LayoutControl layoutControl, string propertyName) {
            return default(T);
        }

        /// 根据控件名字来从布局里查找item

        public static LayoutControlItem FindLayoutItemByControlNameEx(this LayoutControl layoutControl, string controlName) {

            foreach (BaseLayoutItem o in layoutControl.Items)
            {
                // The type test runs before the cast, and items without a control (empty space,
                // separators) are skipped, so only control-bearing items are compared.
                // The first name match in Items order wins, so with duplicate names the earliest
                // item is returned.
                if (o is LayoutControlItem && ((LayoutControlItem)o).Control != null && ((LayoutControlItem)o).Control.Name == controlName) 
                {
                    return o as LayoutControlItem;
                }
            }

            // No match gives null rather than an exception, so callers must check the result.
            return null;
        }

        /// 通过控件返回item

        public static LayoutControlItem FindLayoutItemByControlEx(this LayoutControl layoutControl, Control control) {
            foreach (BaseLayoutItem o in layoutControl.Items)
            {
                // Controls are matched by reference, not by name, so a renamed control is still
                // found.
                if (o is LayoutControlItem && ((LayoutControlItem)o).Control == control) 
                {
                    return o as LayoutControlItem;
                }
            }

            return null;
        }

        /// 获取控件

        public static T FindControlEx<T>(this LayoutControl layoutControl, string controlName) {
            return default(T);
        }

        /// 返回控件关联的item

        public static LayoutControlItem GetLayoutItem(this LayoutControl layoutControl, Control control) {
            // Searches the control's own item collection for the item that hosts the given
            // control.
            return ConvertLayoutItemEx(layoutControl.Items, control);
        }

        /// 组内递归遍历，返回控件关联的item

        public static LayoutControlItem GetLayoutItemInGroup(this LayoutControlGroup group, Control control) {
            return ConvertLayoutItemEx(group.Items, control);
        }
    }
}
