using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;

namespace dalmetia
{
    public static partial class GridViewExtensions_XIntValueNoDisplay
    {
        /// <summary> Not  display the value that less than 0 </summary>
        /// <param name="def"></param>
        /// <param name="second_min"></param>
        /// <param name="role"></param>
        public static void BindEvent_XIntValueNoDisplay(this GridView def, int second_min, List<string> role)
        {
            // A null list binds nothing, and then the minimum value is ignored.
            if (role != null)
            {

                // The minimum is copied in now; the field list is shared with the caller.
                var handler = new MinIntCellHandler { FieldNames = role, MinValue = second_min };
                def.CustomDrawRowCell += handler.OnCustomDrawRowCell;
            }
        }

        private sealed partial class MinIntCellHandler
        {
            public List<string> FieldNames;
            public int MinValue;
        }
    }
}
