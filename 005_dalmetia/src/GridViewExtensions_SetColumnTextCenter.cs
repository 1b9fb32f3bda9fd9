/*
 * Subscribes a handler that keeps a list of column names to the grid view's CustomDrawFooterCell
 * event, so each footer-cell draw has that list.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dalmetia
{
    public static partial class GridViewExtensions_SetColumnTextCenter
    {
        /// <summary> Text: Middle </summary>
        /// <param name="view"></param>
        /// <param name="columnNames"></param>
        public static void SetColumnTextCenter(this GridView view, string columnNames)
        {
            var handler = new FooterCellCenterHandler();
            // Splits on commas only, with no trimming, so "A, B" gives "A" and " B"; a null string
            // throws, and an empty one gives one empty name.
            handler.ColumnNames = columnNames.Split(',').ToList();
            view.CustomDrawFooterCell += handler.OnCustomDrawFooterCell;
        }

        private sealed partial class FooterCellCenterHandler
        {
            public List<string> ColumnNames;
        }
    }
}
