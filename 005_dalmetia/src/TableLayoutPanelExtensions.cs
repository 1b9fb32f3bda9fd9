/*
 * Declares an empty static class for TableLayoutPanel extension methods.
 */
using System.Data.Common;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using dalmetia.Configurations;

namespace dalmetia
{
    public static class TableLayoutPanelExtensions
    {
    }
}
