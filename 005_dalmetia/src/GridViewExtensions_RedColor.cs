using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
    public static class GridViewExtensions_RedColor
    {
        /// <summary> Text color: Red </summary>
        /// <param name="var1"></param>
        public static void SetRedColor(this GridView var1)
        {
            // Focused cell, focused row and selected row all get red text, so the colour follows
            // the user's current row.
            var1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Red;
            var1.Appearance.FocusedRow.ForeColor =  System.Drawing.Color.Red;
            var1.Appearance.SelectedRow.ForeColor =  System.Drawing.Color.Red;
        }
    }
}
