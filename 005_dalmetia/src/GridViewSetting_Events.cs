/*
 * Extension methods that attach handlers to a DevExpress GridView: row numbers in the indicator
 * column, a message painted over an empty grid, a footer text alignment, and Ctrl+C copying of the
 * focused cell. Each method only subscribes. The work happens later, when the view raises the
 * event, using the arguments captured at binding time. Every call adds another handler, so binding
 * the same method twice runs both handlers.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 表格事件
/// </summary>
namespace dalmetia
{
    public static class GridViewSetting_Events
    {

        #region 动态绑定表格事件

        /// <summary>
        /// 绑定行号事件
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="indicatorWidth"></param>
        /// <param name="temp"></param>
        public static void BindEvent_CustomDrawRowIndicator(this GridView dv, int indicatorWidth = 50, string temp = null)
        {
            // The width is set once here, not on each draw, so it does not grow with the row
            // count.
            dv.IndicatorWidth = indicatorWidth;
            dv.CustomDrawRowIndicator += (obj, e) => {
                // Handles below zero are the header cell and non-data rows such as group rows, and
                // they keep their default drawing. Data row handle 0 is shown as 1, and handle 9
                // as 10.
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            };
        }

        /// <summary>
        /// 无数据背景提示
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="emptyText"></param>
        public static void BindEvent_CustomDrawEmptyForeground(this GridView dv, string emptyText = "没有数据!")
        {
            // Paints only while the view has no rows to show. It first draws a gray line with the
            // message and three words, then redraws each part in its own color on the same spot.
            dv.CustomDrawEmptyForeground += (obj, e) => {

                //设置指定字符的字体样式和颜色
                string infoStr1 = emptyText;
                string infoStr2 = "打开";
                string infoStr3 = "新建";
                string infoStr4 = "导入";

                StringFormat sft = new StringFormat();
                // Tab stops at 70 and then 40 apart put the four parts at 0, 70, 110 and 150 from
                // the line start. The colored redraws below add the same offsets to X, so they
                // land on the gray text.
                sft.SetTabStops(0, new float[] { 70, 40, 40, 40 });
                Rectangle r = e.Bounds;
                // Moves the text 10 pixels below the top of the empty area.
                r.Offset(0, 10);
                string Sstr1 = string.Format("{0}\t{1}\t{2}\t{3}",
                    infoStr1, infoStr2, infoStr3, infoStr4);
                int width = 0;
                int Height = 0;
                // The measured width of the whole tabbed line is used to center it. Its height
                // limits the drawing rectangle to one line.
                Size tSize = TextRenderer.MeasureText(Sstr1, new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.SizeInPoints));
                width = tSize.Width;
                Height = tSize.Height;
                r.Height = Height;
                r.Width = e.Bounds.Width;
                // Centers on the view width: with bounds 600 wide and text 300 wide, the line
                // starts at X 150, so the later words start at 220, 260 and 300.
                r.X = (e.Bounds.Width - width) / 2;
                e.Graphics.DrawString(Sstr1,
                    new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.SizeInPoints, FontStyle.Bold),
                    new SolidBrush(Color.FromArgb(165, 165, 165)), r, sft);
                sft.SetTabStops(0, new float[] { 70 });
                r.Width = width;
                r.X = (e.Bounds.Width - width) / 2;
                // The message itself is drawn in green over the gray copy.
                e.Graphics.DrawString(infoStr1,
                    new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.SizeInPoints, FontStyle.Bold),
                    new SolidBrush(Color.FromArgb(77, 167, 46)), r, sft);

                sft.SetTabStops(0, new float[] { 40 });
                r.Width = width;
                // The three action words share one blue color and sit at the tab offsets 70, 110
                // and 150.
                r.X = (e.Bounds.Width - width) / 2 + 70;
                e.Graphics.DrawString(infoStr2,
                    new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.SizeInPoints, FontStyle.Bold),
                    new SolidBrush(Color.FromArgb(37, 189, 242)), r, sft);

                sft.SetTabStops(0, new float[] { 40 });
                r.Width = width;
                r.X = (e.Bounds.Width - width) / 2 + 110;
                e.Graphics.DrawString(infoStr3,
                    new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.SizeInPoints, FontStyle.Bold),
                    new SolidBrush(Color.FromArgb(37, 189, 242)), r, sft);

                sft.SetTabStops(0, new float[] { 40 });
                r.Width = width;
                r.X = (e.Bounds.Width - width) / 2 + 150;
                e.Graphics.DrawString(infoStr4,
                    new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.SizeInPoints, FontStyle.Bold),
                    new SolidBrush(Color.FromArgb(37, 189, 242)), r, sft);
            };
        }



        /// <summary>
        /// 合计行
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="footerType"></param>
        /// <param name="forcerole"></param>
        public static void BindEvent_CustomDrawFooterCell(this GridView dv, EFooterAlignType footerType = EFooterAlignType.eFooterAignSameColumn,bool forcerole=true)
        {
            

            dv.CustomDrawFooterCell += (obj, e) => {

                // The alignment mode is captured when binding, so every footer cell of this view
                // gets the same choice.
                switch (footerType)
                {
                    // Leaves the appearance unchanged, so each footer cell keeps whatever
                    // alignment it already has.
                    case EFooterAlignType.eFooterAignSameColumn:
                        break;
                    case EFooterAlignType.eFooterAlignCenter:
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case EFooterAlignType.eFooterAlignFar:
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;
                    case EFooterAlignType.eFooterAlignNear:
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        break;
                    default:
                        break;
                }
            };
        }

        /// <summary>
        /// 复制表格内容
        /// </summary>
        /// <param name="dv"></param>
        public static void BindEvent_CopyCellContent(this GridView dv)
        {
            dv.KeyDown += (obj, e) => {
                GridView _dv = (obj as GridView);
                // KeyData must equal Ctrl+C exactly, so Ctrl+Shift+C or Ctrl+Alt+C do not match.
                if (e.KeyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C))
                {

                    // Requires a focused data row (handle 0 or above) and a focused column bound
                    // to a field. Otherwise the key press is ignored.
                    if (_dv.FocusedRowHandle >= 0 && _dv.FocusedColumn != null && _dv.FocusedColumn.FieldName != string.Empty)
                    {
                        // Copies the displayed, formatted text rather than the raw cell value, so
                        // a date or number comes out as the user sees it.
                        string cellText = Convert.ToString(_dv.GetRowCellDisplayText(_dv.FocusedRowHandle, _dv.FocusedColumn));
                        // An empty cell leaves the clipboard as it was instead of clearing it.
                        if (!string.IsNullOrEmpty(cellText))
                        {
                            Clipboard.SetText(cellText);
                        }
                    }
                }
            };
        }
        #endregion
    }
}
