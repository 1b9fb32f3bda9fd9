using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Newtonsoft.Json.Linq;
using dalmetia.Common;

namespace dalmetia
{
    public partial class FrmGridColumnConf
    {
        /// <summary>
        /// 保存时是否同时把设置存到配置服务器
        /// </summary>
        public bool IsOrder { get; set; }

        /// <summary>
        /// 配置服务器上的设置名称
        /// </summary>
        public string ActiveSettingName { get; set; }

        public SessionConfig SessionConfig { get; set; } = new SessionConfig();

        public FormInfo FormInfo { get; set; } = new FormInfo();

        public void SetUserConf(JArray conf)
        {
            this.Setting(conf);
        }

        /// <summary>
        /// 列表显示表格的列（按显示顺序，隐藏的在后）；保存时把顺序、显示与宽度应用到表格，并存入 getter
        /// </summary>
        public void SetProperty(GridView gridView, IGridConfBase getter, Action callback, Action<GridColumn, int> before_oper)
        {
            // Visible columns come first in VisibleIndex order and hidden ones after, so the
            // dialog lists them as they appear on screen.
            this.SetColumns(GridColumns(gridView.Columns, before_oper), getter, callback);
        }

        /// <summary>
        /// 只配置 controlledList 里的列；deletedsub 时其他列隐藏
        /// </summary>
        public void SetProperty(BandedGridView gridView, IGridConfBase getter, Action callback, Action<GridColumn, int> before_oper, List<string> controlledList, bool deletedsub)
        {
            foreach (var column in gridView.Columns.Where(c => !controlledList.Contains(c.FieldName)))
            {
                // The &= can only turn columns off. With deletedsub false, Visible stays as it
                // was; with true, every column outside controlledList is hidden.
                column.Visible &= !deletedsub;
            }
            // Only controlledList columns reach the dialog, so the save never reorders or resizes
            // any other column.
            this.SetColumns(GridColumns(gridView.Columns.Where(c => controlledList.Contains(c.FieldName)), before_oper), getter, callback);
        }

        public void SetProperty(TreeList treeList, IGridConfBase getter, Action callback, Action<TreeListColumn, int> before_oper)
        {
            // Hidden columns sort last with the key int.MaxValue. OrderBy is stable, so hidden
            // columns keep their collection order among themselves.
            this.SetColumns(treeList.Columns.OrderBy(c => c.Visible ? c.VisibleIndex : int.MaxValue).Select(c => (c.FieldName, c.Visible, c.Width, (Action<int, int?>)((index, width) =>
            {
                before_oper?.Invoke(c, index);
                // before_oper sees the column before it changes. An index of -1 hides the column,
                // and 0 or more shows it at that position.
                c.Visible = index >= 0;
                c.VisibleIndex = index;
                // A null width keeps the current width.
                c.Width = width ?? c.Width;
            }))), getter, callback);
        }

        private static IEnumerable<(string, bool, int, Action<int, int?>)> GridColumns(IEnumerable<GridColumn> columns, Action<GridColumn, int> before_oper)
        {
            return columns.OrderBy(c => c.Visible ? c.VisibleIndex : int.MaxValue).Select(c => (c.FieldName, c.Visible, c.Width, (Action<int, int?>)((index, width) =>
            {
                before_oper?.Invoke(c, index);
                c.Visible = index >= 0;
                c.VisibleIndex = index;
                c.Width = width ?? c.Width;
            })));
        }

        /// <summary>
        /// 每列（名称、是否显示、宽度、应用方法）一行；SaveAction 按列表顺序应用（隐藏列的序号为 -1），
        /// 写回 getter 的配置（name、flag，列表外的条目留在后面）并保存，再调用 callback
        /// </summary>
        private void SetColumns(IEnumerable<(string Name, bool Visible, int Width, Action<int, int?> Apply)> columns, IGridConfBase getter, Action callback)
        {
            // The columns are materialised once, so every run of SaveAction looks up the same
            // entries.
            var list = columns.ToList();
            this.Setting(new JArray(list.Select(c => new JObject { ["caption"] = c.Name, ["width"] = c.Width, ["textAlign"] = "left", ["isRequired"] = false, ["isVisible"] = c.Visible })));
            this.SaveAction = () =>
            {
                var conf = getter.ResumeConf() ?? new JArray();
                var saved = new JArray();
                // Visible rows get consecutive indexes 0, 1, 2 in dialog order, whatever their old
                // positions.
                int shown = 0;
                foreach (var item in this.GetUserConf().OfType<JObject>())
                {
                    string name = (string)item["caption"];
                    // A missing isVisible counts as shown.
                    bool visible = (bool?)item["isVisible"] ?? true;
                    // An unknown caption yields a default tuple whose Apply is null. The ?. then
                    // skips the call, and shown++ is not evaluated, so no index is used up.
                    list.FirstOrDefault(c => c.Name == name).Apply?.Invoke(visible ? shown++ : -1, (int?)item["width"]);
                    // Cloning the stored entry keeps its other keys; only flag is overwritten.
                    var entry = (JObject)conf.FirstOrDefault(x => (string)x["name"] == name)?.DeepClone() ?? new JObject { ["name"] = name };
                    entry["flag"] = visible;
                    saved.Add(entry);
                }
                // Stored entries the dialog did not list are kept and appended after the dialog
                // rows, in their old order.
                foreach (var other in conf.Where(x => !saved.Any(s => (string)s["name"] == (string)x["name"])))
                {
                    saved.Add(other.DeepClone());
                }
                getter.JArrGridConf = saved;
                // The returned task is not awaited, so callback runs without waiting for the save
                // to finish.
                getter.SaveCustomConfAsync();
                callback?.Invoke();
            };
        }

        /// <summary>
        /// 确定：CheckRepeat 时列名不可重复；保存后关闭
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Commits the active editor and the current row, so the duplicate check and the save
            // see the latest values.
            this.gridView.PostEditor();
            this.gridView.UpdateCurrentRow();
            // Only the first repeated caption is reported. Rows with a null caption group together
            // too.
            var repeated = this.gridView.GetTable().Rows.Cast<DataRow>().GroupBy(r => r["caption"] as string).FirstOrDefault(g => g.Count() > 1);
            if (this.CheckRepeat && repeated != null)
            {
                MessageShower.ShowInformation("列名重复：" + repeated.Key);
                return;
            }
            this.SaveSettings();
            this.CloseForm();
        }
    }
}
