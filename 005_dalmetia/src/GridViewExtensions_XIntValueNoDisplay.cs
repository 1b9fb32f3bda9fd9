/*
 * Subscribes a handler that carries a minimum integer and a list of field names to the grid view's
 * CustomDrawRowCell event, so each cell draw sees both values.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;

namespace dalmetia
{
    public static partial class GridViewExtensions_XIntValueNoDisplay
    {
        /// <summary> Not  display the value that less than 0 </summary>
        /// <param name="view"></param>
        /// <param name="minValue"></param>
        /// <param name="fieldNames"></param>
        public static void BindEvent_XIntValueNoDisplay(this GridView view, int minValue, List<string> fieldNames)
        {
            // A null list attaches nothing, and each non-null call adds one more subscription,
            // even on the same view.
            if (fieldNames != null)
            {

                // The handler keeps the caller's list itself rather than a copy, so later edits to
                // that list reach it.
                var handler = new MinIntCellHandler { FieldNames = fieldNames, MinValue = minValue };
                view.CustomDrawRowCell += handler.OnCustomDrawRowCell;
            }
        }

        private sealed partial class MinIntCellHandler
        {
            public List<string> FieldNames;
            public int MinValue;
        }
    }
}
