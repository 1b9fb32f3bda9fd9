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
        public static RepositoryItemTextEdit GetMoneyPlug(int item = 2)
        {
            // With "n" followed by the digit count, 2 gives "n2": a grouped number with two
            // decimals, e.g. 1,234.50.
            var mask = "n" + item;
            return CreateNumericPlug(mask);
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
        public static RepositoryItemTextEdit GetDecimalPlug(int task_start = 3) => CreateNumericPlug("f" + task_start);

        /// <summary>
        /// 获取字符串
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RepositoryItemTextEdit GetStringPlug(int position_v = 0)
        {
            return new RepositoryItemTextEdit
            {
                MaxLength = position_v
            };
        }

        /// <summary>
        /// 获取下拉框
        /// </summary>
        /// <param name="def"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RepositoryItemComboBox GetComboBoxPlug(ButtonPredefines def = (ButtonPredefines)9,
            int ivk_size = 0)
        {
            RepositoryItemComboBox plug = new RepositoryItemComboBox();
            // The drop-down button kind is set only if the editor already has a button; otherwise
            // the argument is ignored.
            if (plug.Buttons.Count > 0)
            {
                plug.Buttons[0].Kind = def;
            }
            // Zero or a negative value keeps the editor's default number of drop-down rows.
            if (ivk_size > 0)
            {
                plug.DropDownRows = ivk_size;
            }
            return plug;
        }

        /// <summary>
        /// 获取下拉框
        /// </summary>
        /// <param name="var1Z"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RepositoryItemPopupContainerEdit GetMemoEditPlug(int var1Z)
        {
            return new RepositoryItemPopupContainerEdit
            {
                MaxLength = var1Z
            };
        }

        private static RepositoryItemTextEdit CreateNumericPlug(string mask)
        {
            RepositoryItemTextEdit plug = new RepositoryItemTextEdit();
            plug.Mask.MaskType = MaskType.Numeric;
            plug.Mask.EditMask = mask;
            // Using the mask as the display format makes grid cells show values formatted the same
            // way they are typed.
            plug.Mask.UseMaskAsDisplayFormat = true;
            return plug;
        }
    }
}
