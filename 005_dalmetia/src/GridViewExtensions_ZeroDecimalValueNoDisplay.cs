/*
 * Subscribes a handler that holds a list of field names to the grid view's CustomDrawRowCell
 * event, so each cell draw can consult that list.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;

using System.Windows.Forms;

namespace dalmetia
{
    public static partial class GridViewExtensions_ZeroDecimalValueNoDisplay
    {
        /// <summary> If value is 0, will not display it </summary>
        /// <param name="view"></param>
        /// <param name="fieldNames"></param>
        public static void BindEvent_ZeroDecimalValueNoDisplay(this GridView view, List<string> fieldNames)
        {
            // A null list leaves the view untouched, and repeated calls stack one handler per
            // call.
            if (fieldNames != null)
            {
           
                // The handler shares the caller's list instance, so items added or removed later
                // take effect on later draws.
                var handler = new ZeroDecimalCellHandler {FieldNames= fieldNames};
                view.CustomDrawRowCell += handler.OnCustomDrawRowCell;
            }
        }

        private sealed partial class ZeroDecimalCellHandler
        {
            public List<string> FieldNames;
        }
    }
}
