/*
 * Factory methods for DevExpress repository editors used in grid cells. Numeric editors share
 * CreateNumericPlug, which sets a numeric mask and shows values in the mask's format, while the
 * other methods set length or drop-down options.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    /// <summary>
    /// 构建控件返回器
    /// </summary>
    public class RepositoryPlug
    {
        /// <summary>
        /// 获取金额控件
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RepositoryItemTextEdit GetMoneyPlug(int digits = 2)
        {
            // "n" plus digits is the .NET numeric format with group separators, for example "n2"
            // for 1,234.50.
            return CreateNumericPlug("n" + digits);
        }

        /// <summary>
        /// 获取整数
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RepositoryItemTextEdit GetIntPlug() => CreateNumericPlug("d");

        /// <summary>
        /// 获取小数
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RepositoryItemTextEdit GetDecimalPlug(int digits = 3) => CreateNumericPlug("f" + digits);

        /// <summary>
        /// 获取字符串
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RepositoryItemTextEdit GetStringPlug(int maxLength = 0)
        {
            return new RepositoryItemTextEdit
            {
                MaxLength = maxLength
            };
        }

        /// <summary>
        /// 获取下拉框
        /// </summary>
        /// <param name="buttonKind"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RepositoryItemComboBox GetComboBoxPlug(ButtonPredefines buttonKind = (ButtonPredefines)9,
            int dropDownRows = 0)
        {
            RepositoryItemComboBox plug = new RepositoryItemComboBox();
            // The kind is applied only to the first button, and only when the new combo box
            // already has a button.
            if (plug.Buttons.Count > 0)
            {
                plug.Buttons[0].Kind = buttonKind;
            }
            // A value of zero or less leaves the editor's default row count.
            if (dropDownRows > 0)
            {
                plug.DropDownRows = dropDownRows;
            }
            return plug;
        }

        /// <summary>
        /// 获取下拉框
        /// </summary>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RepositoryItemPopupContainerEdit GetMemoEditPlug(int maxLength)
        {
            return new RepositoryItemPopupContainerEdit
            {
                MaxLength = maxLength
            };
        }

        private static RepositoryItemTextEdit CreateNumericPlug(string mask)
        {
            RepositoryItemTextEdit plug = new RepositoryItemTextEdit();
            plug.Mask.MaskType = MaskType.Numeric;
            plug.Mask.EditMask = mask;
            // Using the mask as the display format makes cells that are not being edited show the
            // same format as the mask used during editing.
            plug.Mask.UseMaskAsDisplayFormat = true;
            return plug;
        }
    }
}
