// Stand-in for DevExpress (DevExpress.XtraGrid GridControl, GridView rows and events, BandedGridView): the grid is a
// DataGridView bound to a DataTable; its MainView's columns become the DataGridView's columns, row handles are its row indexes.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
	/// <summary>Shows the rows of DataSource in the columns of MainView (put on again before each paint).</summary>
	public class GridControl : DataGridView
	{
		GridView mainView;
		public GridControl() { AutoGenerateColumns = false; }
		public GridView MainView { get { return mainView; } set { mainView = value; value.Attach(this); SyncColumns(); } }
		protected override void OnDataSourceChanged(EventArgs e) { SyncColumns(); base.OnDataSourceChanged(e); }
		protected override void OnPaint(PaintEventArgs e) { SyncColumns(); base.OnPaint(e); }

		void SyncColumns()
		{
			foreach (GridColumn c in mainView?.Columns.ToArray() ?? new GridColumn[0])
			{
				DataGridViewColumn col = Columns[c.Name] ?? Columns[Columns.Add(c.ColumnEdit is RepositoryItemCheckEdit
					? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn())];
				col.Name = c.Name;
				col.DataPropertyName = c.FieldName;
				col.HeaderText = c.Caption;
				if (col.Visible != c.Visible) col.Visible = c.Visible;
				if (col.Width != c.Width) col.Width = c.Width;
				if (c.Visible && c.VisibleIndex >= 0 && col.DisplayIndex != Math.Min(c.VisibleIndex, Columns.Count - 1)) col.DisplayIndex = Math.Min(c.VisibleIndex, Columns.Count - 1);
			}
		}
	}
}

namespace DevExpress.XtraGrid.Columns
{
	public partial class GridColumn
	{
		public int VisibleIndex { get; set; }
		public RepositoryItem ColumnEdit { get; set; }
	}
}

namespace DevExpress.XtraGrid.Views.Base
{
	public class ValidateRowEventArgs : EventArgs
	{
		public ValidateRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
		public int RowHandle { get; }
		public bool Valid { get; set; } = true;
	}
	public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
	public class InvalidRowExceptionEventArgs : EventArgs { }
	public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	public class GridHitInfo
	{
		public bool InDataRow { get; set; }
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public class IndicatorInfo
	{
		public string DisplayText { get; set; }
	}
	public class RowIndicatorCustomDrawEventArgs : EventArgs
	{
		public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }
		public int RowHandle { get; }
		public IndicatorInfo Info { get; } = new IndicatorInfo();
	}
	public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

	/// <summary>Row handles are the grid's row indexes; the last row is the new-item row.</summary>
	public partial class GridView
	{
		GridColumn lastFocused;
		public GridControl GridControl { get; private set; }
		public event KeyEventHandler KeyDown;
		public event ValidateRowEventHandler ValidateRow;
		public event InvalidRowExceptionEventHandler InvalidRowException;
		public event EventHandler FocusedColumnChanged;
		public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

		internal void Attach(GridControl grid)
		{
			GridControl = grid;
			grid.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
			grid.CurrentCellChanged += (s, e) =>
			{
				if (FocusedColumn == lastFocused) return;
				lastFocused = FocusedColumn;
				FocusedColumnChanged?.Invoke(this, EventArgs.Empty);
			};
			grid.RowValidating += (s, e) =>
			{
				ValidateRowEventArgs args = new ValidateRowEventArgs(e.RowIndex);
				ValidateRow?.Invoke(this, args);
				if (args.Valid) return;
				e.Cancel = true;
				InvalidRowException?.Invoke(this, new InvalidRowExceptionEventArgs());
			};
			grid.RowPostPaint += (s, e) =>
			{
				RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(e.RowIndex);
				CustomDrawRowIndicator?.Invoke(this, args);
				TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, grid.Font, new Rectangle(e.RowBounds.X, e.RowBounds.Y, grid.RowHeadersWidth, e.RowBounds.Height), grid.ForeColor);
			};
			grid.CellFormatting += (s, e) =>
			{
				RepositoryItemCheckEdit check = Columns.FirstOrDefault(c => c.Name == grid.Columns[e.ColumnIndex].Name)?.ColumnEdit as RepositoryItemCheckEdit;
				if (check == null) return;
				e.Value = check.QueryCheckState(e.Value) == CheckState.Checked;
				e.FormattingApplied = true;
			};
		}

		public int RowCount { get { return GridControl.Rows.Count; } }
		/// <summary>
		/// The new-item row here is the grid's last index; in DevExpress it has the fixed negative
		/// handle GridControl.NewItemRowHandle.
		/// </summary>
		public bool IsNewItemRow(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount && GridControl.Rows[rowHandle].IsNewRow; }
		/// <summary>The data row behind a handle; null for the new-item row or a handle out of range.</summary>
		public DataRow GetDataRow(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount ? (GridControl.Rows[rowHandle].DataBoundItem as DataRowView)?.Row : null; }
		public object GetFocusedRowCellValue(string fieldName)
		{
			DataRow row = GetDataRow(FocusedRowHandle);
			return row != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
		}

		public int FocusedRowHandle { get { return GridControl.CurrentCell?.RowIndex ?? -1; } set { MoveTo(value, FocusedColumn); } }
		public GridColumn FocusedColumn
		{
			get { return Columns.FirstOrDefault(c => c.Name == GridControl.CurrentCell?.OwningColumn.Name); }
			set { MoveTo(FocusedRowHandle, value); }
		}
		void MoveTo(int rowHandle, GridColumn column)
		{
			DataGridViewColumn col = GridControl.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible && c.Name == column?.Name)
				?? GridControl.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
			GridControl.CurrentCell = rowHandle >= 0 && rowHandle < RowCount && col != null ? GridControl[col.Index, rowHandle] : null;
		}

		public int ColumnPanelRowHeight { get { return GridControl.ColumnHeadersHeight; } set { GridControl.ColumnHeadersHeight = value; } }
		public void Focus() { GridControl.Focus(); }
		public void PostEditor() { GridControl.EndEdit(); }
		public void UpdateCurrentRow() { GridControl.EndEdit(); GridControl.BindingContext[GridControl.DataSource].EndCurrentEdit(); }

		/// <summary>Adds an empty data row (just above the new-item row) and focuses it.</summary>
		public void AddNewRow()
		{
			DataTable table = (DataTable)GridControl.DataSource;
			// The row goes straight into the table; DevExpress only opens the new-item row and
			// adds it to the source once it is posted.
			table.Rows.Add(table.NewRow());
			MoveTo(table.Rows.Count - 1, FocusedColumn);
		}
		public void DeleteSelectedRows()
		{
			// Only the focused row goes, whereas DevExpress removes every selected row;
			// Rows.Remove detaches it rather than marking it Deleted.
			DataRow row = GetDataRow(FocusedRowHandle);
			row?.Table.Rows.Remove(row);
		}
		public GridHitInfo CalcHitInfo(Point pt)
		{
			DataGridView.HitTestInfo hit = GridControl.HitTest(pt.X, pt.Y);
			return new GridHitInfo { InDataRow = hit.Type == DataGridViewHitTestType.Cell && GetDataRow(hit.RowIndex) != null };
		}
	}
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
	public class BandedGridView : GridView { }
}
