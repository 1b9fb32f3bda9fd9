/*
 * Makes text in a grid view's focused cell, focused row and selected rows draw in red by setting
 * three appearance fore colors.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
    public static class GridViewExtensions_RedColor
    {
        /// <summary> Text color: Red </summary>
        /// <param name="view"></param>
        public static void SetRedColor(this GridView view)
        {
            view.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Red;
            view.Appearance.FocusedRow.ForeColor =  System.Drawing.Color.Red;
            view.Appearance.SelectedRow.ForeColor =  System.Drawing.Color.Red;
        }
    }
}
