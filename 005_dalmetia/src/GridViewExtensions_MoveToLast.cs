using DevExpress.XtraGrid.Views.Grid;


namespace dalmetia
{
    public static class GridViewExtensions_MoveToLast
    {
        /// <summary> Scroll to the last row and select it </summary>
        /// <param name="task"></param>
        public static void ScrollToLast(this GridView task)
        {
            // DataRowCount - 1 is the last data row; with no rows it becomes -1, so the scroll and
            // select calls get -1.
            task.ScrollToRow(task.DataRowCount - 1);
            // Clearing first leaves the last row as the only selected row.
            task.ClearSelection();
            task.SelectRow(task.DataRowCount - 1);
        }
    }
}
