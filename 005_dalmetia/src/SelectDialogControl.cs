using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 标题勾选列表
    /// </summary>
    public class SelectDialogControl : CheckedListBox
    {
        public SelectDialogControl()
        {
            // A single click toggles the check box, with no separate click to select the item
            // first.
            this.CheckOnClick = true;
        }

        /// <summary>
        /// 取得勾选的标题，按列表顺序
        /// </summary>
        public List<string> GetCheckedTitles()
        {
            // Titles come from each item's ToString.
            return this.CheckedItems.Cast<object>().Select(o => o.ToString()).ToList();
        }
    }
}
