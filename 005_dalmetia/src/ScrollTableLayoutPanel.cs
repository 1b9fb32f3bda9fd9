using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 可滚动的表格布局面板：一列，每次添加占一行，按调用顺序从上往下排列
    /// </summary>
    public class ScrollTableLayoutPanel : TableLayoutPanel
    {
        public ScrollTableLayoutPanel()
        {
            this.AutoScroll = true;
            this.ColumnCount = 1;
            // A single 100% column makes every row span the full client width.
            this.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        }

        /// <summary>
        /// 增加一行控件，sId 作为控件名，可用 Controls[sId] 取回
        /// </summary>
        public void AddContent(string sId, Control ctrl)
        {
            // Controls[sId] returns the first control with that name, so a reused sId hides later
            // controls from that lookup.
            ctrl.Name = sId;
            AddRow(ctrl);
        }

        /// <summary>
        /// 增加横线
        /// </summary>
        public void AddHLine()
        {
            AddSpanControl(new Label { Height = 2, BorderStyle = BorderStyle.Fixed3D });
        }

        /// <summary>
        /// 增加占满整行宽度的控件
        /// </summary>
        public void AddSpanControl(Control ctrl)
        {
            ctrl.Dock = DockStyle.Fill;
            AddRow(ctrl);
        }

        /// <summary>
        /// 增加类型标题，nWidthRatio 大于 0 时为其占行宽的百分比
        /// </summary>
        public void AddCategory(string sCategory, int nWidthRatio = 0)
        {
            Label lab = new Label { Text = sCategory, AutoSize = nWidthRatio <= 0, Font = new Font(this.Font, FontStyle.Bold) };
            if (nWidthRatio > 0)
                lab.Width = this.ClientSize.Width * nWidthRatio / 100;
            AddRow(lab);
        }

        /// <summary>
        /// 删除所有行
        /// </summary>
        public void ClearControls()
        {
            this.Controls.Clear();
            this.RowStyles.Clear();
            // RowCount must go back to zero because AddRow uses it as the next row index.
            this.RowCount = 0;
        }

        private void AddRow(Control ctrl)
        {
            this.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // RowCount++ both places the control in the next row and grows the table by one.
            this.Controls.Add(ctrl, 0, this.RowCount++);
        }
    }
}
