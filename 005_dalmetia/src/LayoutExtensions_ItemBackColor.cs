/*
 * Thin setters for layout appearance: a background colour on empty-space items and on control
 * items, and a background image on the whole layout control, each assigned directly.
 */
using System.Drawing;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_ItemBackColor
    {
        /// 设置间隔布局的背景色
        public static void SetBackColorEx(this EmptySpaceItem item, Color color) {
            item.BackColor = color;
        }

        /// 设置布局的背景色
        public static void SetBackColorEx(this LayoutControlItem item, Color color) {
            item.BackColor = color;
        }

        /// 设置布局的背景图
        public static void SetBackImage(this LayoutControl layoutControl, Image image) {
            layoutControl.BackgroundImage = image;
        }
    }
}
