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
        /// <param name="init"></param>
        /// <param name="cust"></param>
        public static void BindEvent_ZeroIntValueNoDisplay(this GridView init, List<string> cust)
        {
            // A null list binds nothing; an empty list still binds a handler.
            if (cust != null)
            {

                // The caller's list is shared with the handler, so editing it later changes the
                // affected fields.
                var handler = new ZeroIntCellHandler {FieldNames = cust};
                init.CustomDrawRowCell += handler.OnCustomDrawRowCell;
            }
        }

        private sealed partial class ZeroIntCellHandler
        {
            public List<string> FieldNames;
        }
    }
}
