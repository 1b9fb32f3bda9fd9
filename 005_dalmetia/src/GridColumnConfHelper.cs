using System;
using System.Collections.Generic;
using dalmetia.Configurations;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace dalmetia
{
	/// <summary>
	/// 表格列配置功能辅助类
	/// </summary>
	public class GridColumnConfHelper
	{
		/// <summary>
		/// 设置网格
		/// </summary>
		/// <param name="gridView"></param>
		/// <param name="getter"></param>
		/// <param name="callback"></param>
		/// <param name="before_oper">在应用配置之前的操作</param>
		/// <param name="portableCol">添加可移植的列</param>
		/// <returns></returns>
		public static bool ShowConfDialog(GridView gridView, IGridConfBase getter, Action callback = null, Action<DevExpress.XtraGrid.Columns.GridColumn, int> before_oper = null, bool portableCol = false)
		{
			// Each call builds a new form, blocks until it closes and then disposes it. Only an OK
			// result counts as applied; closing the window runs ResumeAction, which ends as OK
			// unless a caller replaces it.
			using (var frm = new FrmGridColumnConf())
			{
				frm.SetProperty(gridView, getter, callback, before_oper);
				return frm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
			}
		}

		/// <summary>
		/// 设置网格
		/// </summary>
		/// <param name="gridView"></param>
		/// <param name="getter"></param>
		/// <param name="callback"></param>
		/// <param name="before_oper">在应用配置之前的操作</param>
		/// <param name="controlledList">默认隐藏表格，再添加列表里面的表格</param>
		/// <param name="deletedsub">是否剔除设置</param>
		/// <returns></returns>
		public static bool ShowBandedConfDialog(
			BandedGridView gridView
			, IGridConfBase getter, Action callback, Action<DevExpress.XtraGrid.Columns.GridColumn, int> before_oper, List<string> controlledList, bool deletedsub = true
			)
		{
			using (var frm = new FrmGridColumnConf())
			{
				// Only the banded overload forwards controlledList and deletedsub. The other overloads
				// leave those settings at whatever the form uses by default.
				frm.SetProperty(gridView, getter, callback, before_oper, controlledList, deletedsub);
				return frm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
			}
		}

		/// <summary>
		/// 设置网格
		/// </summary>
		/// <param name="treeList"></param>
		/// <param name="getter"></param>
		/// <param name="callback"></param>
		/// <param name="before_oper">在应用配置之前的操作</param>
		/// <param name="portableCol"></param>
		/// <returns></returns>
		public static bool ShowConfDialog(TreeList treeList
			, IGridConfBase getter, Action callback = null, Action<TreeListColumn, int> before_oper = null, bool portableCol = false)
		{
			using (var frm = new FrmGridColumnConf())
			{
				// Tree lists use the same form through a different SetProperty overload. Here
				// before_oper receives TreeListColumn rather than GridColumn.
				frm.SetProperty(treeList, getter, callback, before_oper);
				return frm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
			}
		}
	}
}
