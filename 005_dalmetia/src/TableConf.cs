/*
 * Builds a DevExpress grid view's columns, and optionally a DataTable's columns, from a JSON array
 * of column settings keyed by the ColumnConf names. Create runs the loop and calls GetDataType to
 * choose the type of each table column it adds. Create returns false only when the array or the
 * view is null, and a null table is allowed.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Linq;

namespace dalmetia
{
    public class TableConf
    {
        public static bool Create(JArray columnConfs, DataTable table, GridView view)
        {
            if (columnConfs == null || view == null)
            {
                return false;
            }
            // Existing grid columns are dropped, but existing table columns are kept and matched
            // by name.
            view.Columns.Clear();
            // Array entries that are not JSON objects are skipped.
            foreach (JObject item in columnConfs.OfType<JObject>())
            {
                string fieldName = (string)item[ColumnConf.FieldName];
                if (string.IsNullOrEmpty(fieldName))
                {
                    continue;
                }
                // A table column that is already present keeps its type, so the DataType entry
                // applies only to columns added here.
                if (table != null && !table.Columns.Contains(fieldName))
                {
                    table.Columns.Add(fieldName, GetDataType((string)item[ColumnConf.DataTypeName]));
                }
                GridColumn column = view.Columns.AddField(fieldName);
                column.Name = (string)item[ColumnConf.Name] ?? fieldName;
                column.Caption = (string)item[ColumnConf.Caption] ?? fieldName;
                // The int? and bool? casts give null for a missing key or a JSON null, so unset
                // entries keep the column defaults.
                int? minWidth = (int?)item[ColumnConf.MinWidth];
                if (minWidth.HasValue)
                {
                    column.MinWidth = minWidth.Value;
                }
                int? maxWidth = (int?)item[ColumnConf.MaxWidth];
                if (maxWidth.HasValue)
                {
                    column.MaxWidth = maxWidth.Value;
                }
                int? width = (int?)item[ColumnConf.Width];
                if (width.HasValue)
                {
                    column.Width = width.Value;
                }
                column.Visible = (bool?)item[ColumnConf.Visible] ?? true;
            }
            return true;
        }

        /// <summary>
        /// A null name, json, or any other unlisted name falls through to string.
        /// </summary>
        private static Type GetDataType(string typeName)
        {
            switch (typeName)
            {
                case ColumnType.TypeInt32:
                    return typeof(int);
                case ColumnType.TypeBool:
                    return typeof(bool);
                default:
                    return typeof(string);
            }
        }
    }
}
