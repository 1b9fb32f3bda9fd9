using DevExpress.XtraGrid.Views.Grid;


namespace dalmetia
{
    public static class GridViewExtensions_MoveToLast
    {
        /// <summary> Scroll to the last row and select it </summary>
        /// <param name="view"></param>
        public static void ScrollToLast(this GridView view)
        {
            // DataRowCount - 1 is the last data row; with no rows it becomes -1, so the scroll and
            // select calls get -1.
            view.ScrollToRow(view.DataRowCount - 1);
            // Clearing first leaves the last row as the only selected row.
            view.ClearSelection();
            view.SelectRow(view.DataRowCount - 1);
        }
    }
}
