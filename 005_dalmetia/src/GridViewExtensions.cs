/*
 * Adds DevExpress GridView helpers for clearing the selection, numbering rows and binding data.
 * AutoAddStatColumn inserts an unbound first column whose values come from a
 * CustomUnboundColumnData handler. BestRefreshDataSource chooses how to bind from the runtime type
 * of the source, caps large DataViews, and calls BestRefreshData at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DevExpress.XtraEditors;
using System.Data.Common;
using bstnet;
using DevExpress.XtraGrid.Columns;
using dalmetia.Configurations;

namespace dalmetia
{
	public static class GridViewExtensions
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void UnselectAll(this DevExpress.XtraGrid.Views.Grid.GridView view)
		{
			for (int i = 0; i < view.RowCount; i++)
			{
				view.UnselectRow(i);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AutoAddStatColumn(this DevExpress.XtraGrid.Views.Grid.GridView view)
		{
			view.OptionsBehavior.AutoPopulateColumns = false;
			GridColumn col_col = view.Columns.AddVisible("col_col");
			col_col.Visible = true;
			col_col.VisibleIndex = 0;
			col_col.OptionsColumn.ShowCaption = false;
			col_col.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			col_col.Width = 50;
			view.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler((sender, e) =>
			{
				if (e.Column.FieldName != "col_col") return;
				if (e.IsGetData)
				{
					// Numbers are 1-based and come from the data source index, not the on-screen
					// position: the record at source index 2 shows 3 even when sorting moves it.
					e.Value = e.ListSourceRowIndex + 1;
				}
			});
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void BestRefreshDataSource(this DevExpress.XtraGrid.Views.Grid.GridView view, object dataSource, int maxRows = -1)
		{
			if (dataSource is System.Data.DataView)
			{
				// The row cap applies only to a DataView and only when maxRows is positive; the
				// default of -1 binds every row.
				if (maxRows > 0 && (dataSource as System.Data.DataView).Table.Rows.Count > maxRows)
				{
					// The test uses the Table's full row count, so a filter on the DataView does
					// not lower it, and rows are taken in Table order.
					view.GridControl.BestBeginUpdate();
					// This binds the first maxRows rows of the view's underlying Table; with
					// maxRows 100 and 250 rows, only rows 0 to 99 are bound.
					view.GridControl.DataSource = (dataSource as System.Data.DataView).Table.AsEnumerable().Select((row) => row).Take(maxRows).AsDataView().Table;
					view.GridControl.RefreshDataSource();
					view.BestRefreshData();
					view.GridControl.BestEndUpdate();
				}
				else
				{
					view.GridControl.DataSource = dataSource;
				}
			}
			else if (dataSource is List<DbDataRecord>)
			{
				// A DbDataRecord list is converted with AsDataView and its Table is bound; any
				// other source type leaves DataSource unchanged.
				view.GridControl.DataSource = (dataSource as List<DbDataRecord>).AsDataView().Table;
			}
			else if (dataSource is System.Data.DataTable)
			{
				view.GridControl.DataSource = dataSource;
			}
			// Runs after every branch, including the capped one, which has already refreshed once.
			view.BestRefreshData();
		}
	}
}
