/*
 * Setting takes a RepositoryItemComboBox and a nocol flag that defaults to true, and leaves the
 * combo box unchanged.
 */
using DevExpress.XtraEditors.Repository;

namespace dalmetia
{
    /// <summary>
    /// 枚举类型 下拉框（RepositoryItemComboBox）配置设置
    /// </summary>
    public class RepositoryItemComboBoxEditSetting
    {
        public static void Setting(RepositoryItemComboBox comboBox, bool nocol = true)
        {
        }
    }
}
