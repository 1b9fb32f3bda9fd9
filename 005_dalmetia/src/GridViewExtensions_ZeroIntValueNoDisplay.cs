/*
 * Subscribes a handler that holds a list of field names to the grid view's CustomDrawRowCell
 * event, so the list reaches every cell-draw call.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;

namespace dalmetia
{
    public static partial class GridViewExtensions_ZeroIntValueNoDisplay
    {
        /// <summary> if value is 0, not display it </summary>
        /// <param name="view"></param>
        /// <param name="fieldNames"></param>
        public static void BindEvent_ZeroIntValueNoDisplay(this GridView view, List<string> fieldNames)
        {
            // With a null list nothing is subscribed, and every call with a list attaches one
            // further handler.
            if (fieldNames != null)
            {

                // The list is stored by reference, so the caller's later changes to it are seen
                // when cells draw.
                var handler = new ZeroIntCellHandler {FieldNames = fieldNames};
                view.CustomDrawRowCell += handler.OnCustomDrawRowCell;
            }
        }

        private sealed partial class ZeroIntCellHandler
        {
            public List<string> FieldNames;
        }
    }
}
