// Stand-in for DevExpress (DevExpress.XtraGrid): a grid view's column list and column settings.
using System;
using System.ComponentModel;

namespace DevExpress.XtraGrid.Columns
{
	public partial class GridColumn : Component
	{
		int width = 75, minWidth = 20, maxWidth;
		public string FieldName { get; set; }
		public string Name { get; set; }
		public string Caption { get; set; }
		/// <summary>
		/// True by default here; a new DevExpress column stays hidden until made visible.
		/// </summary>
		public bool Visible { get; set; } = true;
		public int MinWidth { get { return minWidth; } set { minWidth = value; Width = width; } }
		public int MaxWidth { get { return maxWidth; } set { maxWidth = value; Width = width; } }
		/// <summary>Kept within MinWidth and, when set, MaxWidth.</summary>
		public int Width
		{
			get { return width; }
			set { width = Math.Max(minWidth, maxWidth > 0 ? Math.Min(value, maxWidth) : value); }
		}
	}

	public class GridColumnCollection : System.Collections.ObjectModel.Collection<GridColumn>
	{
		public GridColumn AddField(string fieldName)
		{
			GridColumn column = new GridColumn { FieldName = fieldName, Name = "col" + fieldName, Caption = fieldName };
			Add(column);
			return column;
		}
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public partial class GridView : Component
	{
		public DevExpress.XtraGrid.Columns.GridColumnCollection Columns { get; } = new DevExpress.XtraGrid.Columns.GridColumnCollection();
	}
}
