/*
 * Extends a DevExpress GridView so that cells in the listed columns are drawn with gray text, by
 * adding a RowCellStyle handler that checks each cell's column field name.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;

namespace dalmetia
{
    /// <summary>
    /// GridView设置扩展方法-动态置灰显示
    /// </summary>
    public static class GridViewSetting_ReadColumnGray
    {
        /// <summary>
        /// 绑定置灰事件
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="fieldNames">需要置灰的列</param>
        /// <param name="loadfilter">是否默认加载过滤器</param>
        public static void BindEvent_ReadColumnGray(this GridView gridView, List<string> fieldNames, bool loadfilter = false)
        {
            // Each call adds another handler. The list is captured, so later edits to it change
            // which columns turn gray.
            gridView.RowCellStyle += (sender, e) =>
            {
                if (fieldNames != null && e.Column != null && fieldNames.Contains(e.Column.FieldName))
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
            };
        }
    }
}
