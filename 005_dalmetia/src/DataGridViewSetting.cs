/*
 * Provides static helpers for a WinForms DataGridView: Setting does nothing, and Clear takes over
 * cell painting so cells draw with a white back and black text.
 */
using System.Windows.Forms;
using System.Drawing;

namespace dalmetia
{
    public class DataGridViewSetting
    {
        public static void Setting(DataGridView grid)
        {
            
        }
        public static void Clear(DataGridView grid)
        {
            // Each call to Clear adds one more handler.
            grid.CellPainting += delegate (object sender, DataGridViewCellPaintingEventArgs e)
            {
                e.CellStyle.BackColor = Color.White;
                e.CellStyle.ForeColor = Color.Black;
                // Passing true lets a selected cell still fill with its selection colour instead
                // of the white set above.
                e.PaintBackground(e.CellBounds, true);
                e.PaintContent(e.CellBounds);
                // Handled stops the grid from painting this cell again over what was just drawn.
                e.Handled = true;
            };
        }
    }
}
