using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;

using System.Windows.Forms;

namespace dalmetia
{
    public static partial class GridViewExtensions_ZeroDecimalValueNoDisplay
    {
        /// <summary> If value is 0, will not display it </summary>
        /// <param name="last"></param>
        /// <param name="cust"></param>
        public static void BindEvent_ZeroDecimalValueNoDisplay(this GridView last, List<string> cust)
        {
            // A null list binds nothing; an empty list still binds a handler.
            if (cust != null)
            {
           
                // The handler keeps the caller's list itself, so later edits to that list change
                // which fields it affects.
                var handler = new ZeroDecimalCellHandler {FieldNames= cust};
                last.CustomDrawRowCell += handler.OnCustomDrawRowCell;
            }
        }

        private sealed partial class ZeroDecimalCellHandler
        {
            public List<string> FieldNames;
        }
    }
}
