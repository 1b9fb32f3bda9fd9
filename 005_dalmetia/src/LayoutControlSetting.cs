/*
 * Walks the items of a DevExpress LayoutControl. Each empty space item copies its Text into
 * CustomizationFormText. Each layout item hosting a TextEdit_Ex is passed to UpdateWorkStatus with
 * the open status.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Helpers;
using static dalmetia.ButtonEditEx;

/// <summary>
/// 设置表单
/// </summary>
namespace dalmetia
{
    /// <summary>
    /// 表单设置
    /// </summary>
    public class LayoutControlSetting
    {
        /// <summary>
        /// 设置只读
        /// </summary>
        /// <param name="lc"></param>
        /// <param name="isreg"></param>
        public static void Setting(LayoutControl lc, bool isreg = false)
        {
            // Only the items in lc.Items are visited, and items of any other type are left
            // untouched.
            foreach (BaseLayoutItem item in lc.Items)
            {
                if (item is EmptySpaceItem)
                {
                    item.CustomizationFormText = (item as EmptySpaceItem).Text;
                    // Empty space items host no control, so the loop moves on right after copying
                    // the text.
                    continue;
                }
                if (item is LayoutControlItem)
                {
                    var lci = (LayoutControlItem)item;

                    if (lci.Control is TextEdit_Ex)
                    {
                        UpdateWorkStatus((lci.Control as TextEdit_Ex), ButtonEditEx.EWorkStatus.eOpen);
                    }

                }
            }
        }

        /// <summary>
        /// 只读设置
        /// </summary>
        /// <param name="lc"></param>
        public static void SettingReadOnly(LayoutControl lc,bool isclose=true)
        {

        }

        internal static void UpdateWorkStatus(object control, ButtonEditEx.EWorkStatus status)
        {
        }
    }
}
