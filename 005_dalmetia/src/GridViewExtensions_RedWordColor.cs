using DevExpress.XtraGrid.Views.Grid;

using System;

namespace dalmetia
{
    public static partial class GridViewExtensions_RedWordColor
    {
        /// <summary> Text color of specific field, display value: Red  </summary>
        /// <param name="view"></param>
        /// <param name="type"></param>
        public static void BindEvent_RedWordRedColor(this GridView view, Type type)
        {
            // Each call makes a new handler holding this view, so calling twice attaches two
            // handlers.
            var handler = new RowCellStyleHandler
            {
                View = view
            };
            // The Type argument is not stored in the handler; only the view is kept.
            view.RowCellStyle += handler.OnRowCellStyle;
        }

        private sealed partial class RowCellStyleHandler
        {
            public GridView View;
        }
    }
}
