// Stand-in for DevExpress (DevExpress.XtraTreeList): a tree list as a WinForms TreeView with the column settings it keeps.
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList
{
	public class TreeList : TreeView
	{
		public System.Collections.ObjectModel.Collection<TreeListColumn> Columns { get; } = new System.Collections.ObjectModel.Collection<TreeListColumn>();
	}
}

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListColumn
	{
		public string FieldName { get; set; }
		public bool Visible { get; set; } = true;
		public int VisibleIndex { get; set; }
		public int Width { get; set; } = 75;
	}
}
