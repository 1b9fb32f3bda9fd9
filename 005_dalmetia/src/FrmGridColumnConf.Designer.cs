using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace dalmetia
{
    partial class FrmGridColumnConf
    {
        /// <summary>
        /// 上：列表（列名、显示、宽度）与提示；下：按钮行。双击行弹出新建/清除/检查菜单
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "caption", FieldName = "caption", Caption = "列名", Width = 160 };
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "isVisible", FieldName = "isVisible", Caption = "显示", Width = 60, ColumnEdit = this.repositoryItemCheckEdit };
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "width", FieldName = "width", Caption = "宽度", Width = 80, ColumnEdit = this.repositoryItemTextEdit };
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView.Columns.Add(this.gridColumn1);
            this.gridView.Columns.Add(this.gridColumn2);
            this.gridView.Columns.Add(this.gridColumn3);
            var table = new DataTable();
            table.Columns.Add("caption", typeof(string));
            table.Columns.Add("width", typeof(string));
            table.Columns.Add("textAlign", typeof(string));
            table.Columns.Add("isRequired", typeof(bool));
            table.Columns.Add("isVisible", typeof(bool));
            this.gridControl = new DevExpress.XtraGrid.GridControl { Name = "gridControl" };
            this.gridControl.MainView = this.gridView;
            this.gridControl.DataSource = table;
            this.labelControl = new DevExpress.XtraEditors.LabelControl { Name = "labelControl", Text = "↑↓ 移动行，Shift+F5 删除行，双击行打开菜单" };
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem { Name = "layoutControlItem6", Control = this.gridControl, Size = new Size(470, 300) };
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem { Name = "layoutControlItem7", Control = this.labelControl, Location = new Point(0, 300), Size = new Size(470, 24) };
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup { Name = "layoutControlGroup2" };
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem6, this.layoutControlItem7 });
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl { Name = "layoutControl2", Dock = DockStyle.Fill, Root = this.layoutControlGroup2 };

            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton { Name = "simpleButton1", Text = "确定" };
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton { Name = "simpleButton2", Text = "删除" };
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton { Name = "simpleButton3", Text = "首行" };
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton { Name = "simpleButton4", Text = "调整" };
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton { Name = "simpleButton5", Text = "重置" };
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem { Name = "layoutControlItem1", Control = this.simpleButton1, Size = new Size(80, 40) };
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem { Name = "layoutControlItem2", Control = this.simpleButton2, Location = new Point(80, 0), Size = new Size(80, 40) };
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem { Name = "layoutControlItem3", Control = this.simpleButton4, Location = new Point(160, 0), Size = new Size(80, 40) };
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem { Name = "layoutControlItem4", Control = this.simpleButton3, Location = new Point(240, 0), Size = new Size(80, 40) };
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem { Name = "layoutControlItem5", Control = this.simpleButton5, Location = new Point(320, 0), Size = new Size(80, 40) };
            this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem { Name = "emptySpaceItem", Location = new Point(400, 0), Size = new Size(70, 40) };
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup { Name = "layoutControlGroup1" };
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5, this.emptySpaceItem });
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Name = "layoutControl1", Dock = DockStyle.Bottom, Height = 40, Root = this.layoutControlGroup1 };

            this.barManager = new BarManager(this.components);
            this.barButtonItemNew = new BarButtonItem { Caption = "新建" };
            this.barButtonItemClear = new BarButtonItem { Caption = "清除" };
            this.barButtonItemCheck = new BarButtonItem { Caption = "检查" };
            this.barManager.Items.AddRange(new BarItem[] { this.barButtonItemNew, this.barButtonItemClear, this.barButtonItemCheck });
            this.popupMenu = new PopupMenu(this.components);
            this.popupMenu.AddItem(this.barButtonItemNew);
            this.popupMenu.AddItem(this.barButtonItemClear);
            this.popupMenu.AddItem(this.barButtonItemCheck);
            this.barDockControlTop = new BarDockControl { Dock = DockStyle.Top, Height = 0 };
            this.barDockControlBottom = new BarDockControl { Dock = DockStyle.Bottom, Height = 0 };
            this.barDockControlLeft = new BarDockControl { Dock = DockStyle.Left, Width = 0 };
            this.barDockControlRight = new BarDockControl { Dock = DockStyle.Right, Width = 0 };

            this.ClientSize = new Size(470, 364);
            this.Controls.AddRange(new Control[] { this.layoutControl2, this.layoutControl1, this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop });
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "列设置";
        }
    }
}
