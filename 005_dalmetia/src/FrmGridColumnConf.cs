/*
 * Shows a list of column settings (caption, width, alignment, required, visible) in an editable
 * grid, and lets the user add, delete, reset and save rows through buttons, a double-click popup
 * menu and shortcut keys. Setting fills the grid's table from a JArray and remembers that array in
 * columnConf. The save paths turn the grid's table back into a JArray, store it in columnConf and
 * then call the caller-supplied SaveAction. SaveSettings may also send the result to the server.
 * Closing the form calls ResumeAction, which by default sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ixnotia.Structs;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using dalmetia.Common;
using ixnotia.Enum;

namespace dalmetia
{
    public partial class FrmGridColumnConf : XtraForm
    {
        /// <summary>
        /// 该列是否可以有相同的名称
        /// </summary>
        public bool CheckRepeat
        {
            get;
            set;
        }
        /// <summary>
        /// Holds the array given to Setting until a save replaces it with the grid's table;
        /// GetUserConf returns it, and reset and clear reload the grid from it, so unsaved grid
        /// edits are dropped.
        /// </summary>
        private JArray columnConf;
        private bool showTopButtons = false; //用来记录是否显示顶部的快捷按钮
        /// <summary>
        /// Starts as CloseWithOk (set in the constructor) and is invoked on every close; assigning
        /// ResumeAction replaces that default, so the OK result is then set only if the new action
        /// does it.
        /// </summary>
        private Action resumeAction; // ResumeAction 的副本
        /// <summary>
        /// Invoked by every save path and by the check menu item; it must be assigned before any of
        /// them runs, since invoking a null delegate throws NullReferenceException.
        /// </summary>
        private Action saveAction; // SaveAction 的副本
        #region Designer
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl labelControl;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        private PopupMenu popupMenu;
        private BarButtonItem barButtonItemNew;
        private BarButtonItem barButtonItemClear;
        private BarButtonItem barButtonItemCheck;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        #endregion
        /// <summary>
        /// Wires every handler in code. Both GridView_KeyDownMove and GridView_KeyDownShortcut are
        /// attached to the same KeyDown event and run in the order they are added.
        /// </summary>
        public FrmGridColumnConf()
        {
            InitializeComponent();
            this.FormClosing += FrmGridColumnConf_FormClosing;
            this.CheckRepeat = true;
            this.resumeAction = CloseWithOk;
            /**按钮点击后触发的事件监听**/
            this.gridView.KeyDown += GridView_KeyDownMove;
            this.simpleButton2.Click += DeleteFocusedRow;
            this.simpleButton3.Click += FocusFirstCell;
            /**按钮点击后触发的事件监听**/
            this.simpleButton4.Click += AdjustLayoutSize;
            this.simpleButton5.Click += ResetToDefault;
            this.gridView.ValidateRow += GridView_ValidateRow;
            this.gridView.FocusedColumnChanged += GridView_FocusedColumnChanged;
            //设置是否可用
            this.repositoryItemCheckEdit.QueryCheckStateByValue += RepositoryItemCheckEdit_QueryCheckStateByValue;
            //设置序号开始
            this.gridView.CustomDrawRowIndicator += GridView_CustomDrawRowIndicator;
            this.gridControl.MouseDown += GridControl_MouseDown;
            this.gridView.InvalidRowException += GridView_InvalidRowException;
            this.labelControl.PreviewKeyDown += Label_PreviewKeyDown;
            this.gridView.KeyDown += GridView_KeyDownShortcut;
            barButtonItemNew.ItemClick += BarNew_ItemClick;
            barButtonItemClear.ItemClick += BarClear_ItemClick;
            barButtonItemCheck.ItemClick += BarCheck_ItemClick;
            simpleButton4.Focus();
        }

        #region Methods

        /// <summary>
        /// 用户点击右上角关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmGridColumnConf_FormClosing(object sender, EventArgs e)
        {
            // Runs for every close, whether from the title-bar button or from Close in CloseForm.
            this.ResumeAction();
        }

        /// <summary>
        /// 确定关闭
        /// </summary>
        private void CloseWithOk()
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 显示弹框
        /// </summary>
        /// <param name="conf">定义的列头</param>
        public void Setting(JArray conf)
        {
            // The array is stored as is, so later saves replace the reference rather than changing
            // the caller's array.
            this.columnConf = conf;
            // A row counts as selected when its "isVisible" value is true; a missing value reads as
            // false.
            var isVisible = new Func<JObject, bool>(v => v.Value<bool>("isVisible"));
            // The table is emptied first, so calling Setting again (reset, clear, delete-config
            // reply) replaces the rows instead of appending.
            this.gridView.GetTable().Clear();
            // Entries that are not JSON objects are skipped. Row values go in column order:
            // caption, width, textAlign, isRequired, isVisible.
            conf.Select(v => v as JObject).Where(v => v != null).ToList().ForEach(v =>
            {
                this.gridView.GetTable().Rows.Add(v.Value<string>("caption"), v.Value<string>("width"),
                    v.Value<string>("textAlign"),
                    v.Value<bool>("isRequired"), v.Value<bool>("isVisible"));
                // The return only ends this entry's lambda, and the loop goes on. For entries with
                // isVisible true, false, true, the second entry sets showTopButtons. Setting only
                // ever sets the flag to true.
                if (isVisible(v)) return;
                this.showTopButtons = true;
            });
            // WindowsFormsSettings are application-wide DevExpress settings, so these two lines
            // affect every DevExpress control in the process, not just this grid.
            DevExpress.XtraEditors.WindowsFormsSettings.EnableAppearanceFocusedCell = DevExpress.Utils.DefaultBoolean.False;
            DevExpress.XtraEditors.WindowsFormsSettings.FilterCriteriaDisplayStyle = DevExpress.XtraEditors.FilterCriteriaDisplayStyle.Text;
            // When any column is hidden, the resize button shows and the method stops here.
            // Otherwise the button is hidden, moved 30 px left, and layout item 3 is capped at
            // 330×40.
            this.simpleButton4.Visible = this.showTopButtons;
            if (this.showTopButtons)
            {
                return;
            }
            this.simpleButton4.Location = new Point(this.simpleButton4.Location.X - 30, this.simpleButton4.Location.Y);
            this.layoutControlItem3.ControlMaxSize = new Size(330, 40);
        }

        /// <summary>
        /// 获取最终的返回结果
        /// </summary>
        /// <returns>自定义的列头</returns>
        public JArray GetUserConf()
        {
            return this.columnConf;
        }
        /// <summary>
        /// 关闭的时候执行的事件
        /// </summary>
        public Action ResumeAction
        {
            get
            {
                return resumeAction;
            }
            set
            {
                resumeAction = value;
            }
        }

        /// <summary>
        /// 保存设置的时候执行的事件
        /// </summary>
        public Action SaveAction
        {
            get
            {
                return saveAction;
            }
            set
            {
                saveAction = value;
            }
        }

        /// <summary>
        /// 设置"是否显示"列 内容是否选中或显示 显示“√”和空白
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemCheckEdit_QueryCheckStateByValue(object sender, QueryCheckStateByValueEventArgs e)
        {
            try
            {
                // Parse is an extension. A null value, false, or anything that does not parse to
                // true gives Unchecked; only a parsed true gives Checked.
                e.CheckState = e.Value?.Parse<bool?>() == true ? CheckState.Checked : CheckState.Unchecked;
                e.Handled = true;
            }
            catch (Exception ex)
            {
                // On a parse exception the box shows unchecked and the exception goes to
                // UtilsAsset.AssetStruct; Handled is left unset in this path.
                e.CheckState = CheckState.Unchecked;
                UtilsAsset.AssetStruct(ex);
            }
        }

        /// <summary>
        /// 设置左侧的序号
        /// </summary>
        /// <param name="sender">引传</param>
        /// <param name="e">事件</param>
        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles (the new-item row and other non-data rows) keep their default
            // indicator text.
            if (e.RowHandle < 0)
            {
                return;
            }
            // Numbers are one-based: handle 0 shows "1", handle 4 shows "5".
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// 选中具体行的时候触发 确认是否可编辑
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件参数</param>
        private void GridView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                var view = sender as GridView;
                //当选中行的返回值为-1或者-2则不能编辑 则不为空
                var isMarkerRow = view.GetFocusedRowCellValue("name")?.ToString() == "-1"
                           || view.GetFocusedRowCellValue("name")?.ToString() == "-2";
                // The check reads the focused row's "name" cell, not e.Row. A row whose name is
                // "-1" or "-2" is rejected, and any other value, or a missing one, passes. If
                // reading throws, e.Valid keeps its incoming value.
                e.Valid = !isMarkerRow;
            }
            catch (Exception ex)
            {
                UtilsAsset.AssetStruct(ex);
            }

        }

        private void GridView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
        }

        /// <summary>
        /// 设置列总长度最大为330并动态绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdjustLayoutSize(object sender, EventArgs e)
        {
            int visibleCount = 0;
            // Counts the bar items whose Visibility is Always. This runs outside the try, so an
            // exception here is not caught below.
            this.barManager.Items.Cast<BarItem>().ToList().ForEach(item => visibleCount += item.Visibility == BarItemVisibility.Always ? 1 : 0);
            try
            {
                // Width is the sum of the visible columns' widths plus 10. For visible columns of
                // 100 and 150 it is 260.
                int width = this.gridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Sum(column => column.Visible ? column.Width : 0) + 10;
                // With one visible bar item and no top buttons: 40 − 20×(1−1) − 0 = 40. With three
                // items: 40 − 20×(−2) = 80. Showing the top buttons takes off 30.
                var height = 40 - 20 * (1 - visibleCount) - (this.showTopButtons ? 30 : 0);
                this.layoutControlItem3.ControlMaxSize = new Size(width, height);
                this.layoutControlItem3.ControlMinSize = new Size(width, height);
                // The item's caption shows the current form size as width*height, for example
                // "600*400".
                this.layoutControlItem3.Text = this.Size.Width + "*" + this.Size.Height;
                this.layoutControl1.Refresh();
            }
            catch (Exception ex)
            {
                UtilsAsset.AssetStruct(ex);
            }
        }

        /// <summary>
        /// 新增的时候触发，定位到第一个单元格
        /// </summary>
        /// <param name="sender">事件修改者</param>
        /// <param name="e">参数</param>
        private void FocusFirstCell(object sender, EventArgs e)
        {
            var v = this.gridView;
            // PostEditor commits any open cell edit before focus moves, so a typed value is kept.
            v.PostEditor();
            v.FocusedColumn = v.Columns[0];
            v.FocusedRowHandle = 0;
            // Focus goes to the label and then back to the grid, so the grid takes focus again
            // even if it already had it.
            this.labelControl.Focus();
            this.gridView.Focus();
            this.simpleButton5.Enabled = true;
            this.gridControl.Refresh();
        }

        /// <summary>
        /// 删除当前行
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">函数默认参数</param>
        private void DeleteFocusedRow(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused (none, or the new-item row), so
            // nothing is resized or deleted.
            if (this.gridView.FocusedRowHandle < 0)
            {
                return;
            }
            // Both layout items get width 0, and both take layoutControlItem1's current height.
            this.layoutControlItem7.Size = this.layoutControlItem1.Size = new Size(0, this.layoutControlItem1.Height);
            // Deletes every selected row, which can be more than the focused one when several rows
            // are selected. Shift+F5 reaches here too.
            this.gridView.DeleteSelectedRows();
        }
        /// <summary>
        /// 按下了键盘上的按键
        /// </summary>
        /// <param name="sender">当前grid</param>
        /// <param name="e">键盘按下\u3000键盘按键抬起\u3000按下键盘一个键且产生了一个字符的时候</param>
        private void GridView_KeyDownMove(object sender, KeyEventArgs e)
        {
            // MoveIndex is an extension on the view; Up passes −1 and Down passes +1, and other
            // keys are ignored here.
            switch (e.KeyCode)
            {
                case Keys.Up:
                    this.gridView.MoveIndex(-1);
                    break;
                case Keys.Down:
                    this.gridView.MoveIndex(1);
                    break;
            }
        }
        /// <summary>
        /// 确认保存
        /// </summary>
        private void SaveConf()
        {
            // ParseTo is an extension that turns the current table into the new columnConf before
            // SaveAction sees it.
            this.columnConf = this.gridView.GetTable().ParseTo<JArray>();
            this.SaveAction();
            // The message is shown only after SaveAction returns; if it throws, no message
            // appears.
            MessageShower.Information("保存成功！");
        }

        /// <summary>
        /// 关闭调用的方法
        /// </summary>
        private void CloseForm()
        {
            // Close raises FormClosing, which calls ResumeAction.
            this.Close();
        }

        /// <summary>
        /// 重新加载当前列配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResetToDefault(object sender, EventArgs e)
        {
            // Reloads from columnConf, which holds either the array from the last Setting call or
            // the last saved table.
            this.Setting(this.columnConf);
        }

        private void GridView_FocusedColumnChanged(object sender, EventArgs e)
        {
            var view = sender as GridView;
            // Reset is disabled while the drag, visibility or required column is focused, and
            // enabled with no focused column (as when Setting clears the rows).
            switch (view.FocusedColumn?.Name)
            {
                case "drag":
                case "isVisible":
                case "isRequired":
                    this.simpleButton5.Enabled = false;
                    break;
                default:
                    this.simpleButton5.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// 控制弹跳框的显示和隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControl_MouseDown(object sender, EventArgs e)
        {
            // MouseDown passes MouseEventArgs, so the cast gives the click location and count.
            var mouseArgs = e as MouseEventArgs;
            var hitInfo = this.gridView.CalcHitInfo(mouseArgs.Location);
            // Only a double (or more) click on a data row opens the menu, at the screen-coordinate
            // MousePosition. Any other press, including a single click, hides it.
            if (mouseArgs.Clicks >= 2 && hitInfo.InDataRow)
            {
                this.popupMenu.ShowPopup(MousePosition);
                return;
            }
            this.popupMenu.HidePopup();
        }

        private void Label_PreviewKeyDown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 快捷键监控
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_KeyDownShortcut(object sender, EventArgs e)
        {
            var keyArgs = e as KeyEventArgs;
            // KeyData includes modifiers, so only Shift+F5 exactly matches; Ctrl+Shift+F5 does
            // not.
            if (keyArgs.KeyData == (Keys.F5 | Keys.Shift))
            {
                // The null arguments are fine because DeleteFocusedRow does not read them.
                this.DeleteFocusedRow(null, null);
            }
        }

        /// <summary>
        /// 设置标头的高度
        /// </summary>
        private void SetColumnPanelHeight()
        {
            // The column header row is 36 px high when hidden columns exist and 15 px otherwise.
            this.gridView.ColumnPanelRowHeight = this.showTopButtons ? 36 : 15;
        }

        /// <summary>
        /// 控制行高
        /// </summary>
        private void FixRowHeight()
        {
            this.gridView.FixNewItemRowHeight();
        }

        /// <summary>
        /// 右键菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HidePopupMenu(object sender, MouseEventArgs e)
        {
            // Any non-null mouse args return early, so the popup is hidden only when called with
            // null.
            if (e != null)
            {
                return;
            }
            this.popupMenu.HidePopup();
        }
        /// <summary>
        /// 点击完成新建替换空白行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reshapes the layout for edit mode: layout item 7 gets width and the label and spacer
            // collapse, the reverse of BarClear_ItemClick.
            this.layoutControlItem1.Size = new Size(125, 30);
            this.layoutControlItem7.Size = new Size(345, 30);
            this.labelControl.Visible = false;
            this.emptySpaceItem.Size = new Size(0, 30);
            var view = this.gridView;
            // The new data row sits just before the new-item row.
            view.AddNewRow();
            // After AddNewRow with RowCount 5, handle 3 is the added row and gets visible = true,
            // required = false, no width and left alignment.
            var row = view.GetDataRow(view.RowCount - 2);
            row["isVisible"] = true;
            row["isRequired"] = false;
            row["width"] = null;
            row["textAlign"] = "left";
            // UpdateCurrentRow commits the defaults before focus moves to the new row.
            view.UpdateCurrentRow();
            this.gridView.FocusedRowHandle = view.RowCount - 2; //默认选中新建的行
            this.layoutControl2.Refresh();
        }
        /// <summary>
        /// 点击清除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Restores the layout that BarNew_ItemClick changed and then reloads columnConf, which
            // drops rows added since the last save.
            this.labelControl.Visible = true;
            this.emptySpaceItem.Size = new Size(235, 30);
            this.layoutControlItem7.Size = new Size(0, 40);
            this.layoutControlItem1.Size = new Size(125, 40);
            this.Setting(this.columnConf);
        }
        /// <summary>
        /// 点击检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike SaveConf, this does not copy the grid back into columnConf first, so
            // SaveAction sees whatever columnConf last held.
            this.saveAction();
        }
        /// <summary>
        /// 关闭复用settingpage的方法
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 保存设置页面
        /// </summary>
        private void SaveSettings()
        {
            this.columnConf = this.gridView.GetTable().ParseTo<JArray>();
            this.columnConf.OfType<JObject>().ToList().ForEach(item =>
            {
                // JObject.Add throws on a duplicate property name, so each key is removed before
                // it is added again with a fresh value.
                item.Property("name")?.Remove();
                item.Property("focus")?.Remove();
                item.Property("status")?.Remove();
                // name and status get separate JsonUtils.Random(5) calls, and focus is reset to
                // false.
                item.Add("name", JsonUtils.Random(5));
                item.Add("focus", false);
                item.Add("status", JsonUtils.Random(5));
            });
            // The local SaveAction runs first, and the server request follows only when IsOrder is
            // true.
            this.SaveAction();
            if (this.IsOrder)
            {
                // The value is the whole array serialized with UtilsAsset.Json. It is saved for
                // this user only (isAllUser false), with an empty user id when ObrenoClient.Id is
                // null and a new GUID as ReqId for each request.
                var request = new RequestContext { Data = new { name = this.ActiveSettingName, value = this.columnConf.ToString(UtilsAsset.Json), isAllUser = false }, Identity = new UserIdentity { Id = ObrenoClient.Id ?? "" }, QueryParams = new { ReqId = Guid.NewGuid().ToString() } };
                // Runs only when IsOrder is set. The server's reply shows success or the error.
                this.SessionConfig.RaiseEvent(EventType.SaveConfig, reply =>
                {
                    var response = reply.Parse<ResponseResult>();
                    if (!response.Ok)
                    {
                        MessageShower.ShowInformation("保存失败！原因：" + response.Error);
                        return;
                    }
                    MessageShower.Information("自定义设置成功");
                }, request);
            }

        }

        private void UpdateTabButtons()
        {
        }

        /// <summary>
        /// 删除用户自定义配置
        /// </summary>
        private void DeleteUserConf()
        {
            // Asks the server to delete the setting named ActiveSettingName, using the same
            // identity and per-request GUID as SaveSettings.
            var request = new RequestContext
            {
                Data = new
                {
                    name = this.ActiveSettingName,
                },
                Identity = new UserIdentity { Id = ObrenoClient.Id ?? "" },
                QueryParams = new { ReqId = Guid.NewGuid().ToString() }
            };

            this.SessionConfig.RaiseEvent(EventType.DeleteConfig, reply =>
            {
                var response = reply.Parse<ResponseResult>();

                // On failure nothing is shown and the grid is left as it is.
                if (!response.Ok)
                {
                    return;
                }

                // On success the grid and columnConf are reloaded from the "caption" value of the
                // reply's Data, parsed as a JArray.
                this.Setting(response.Data.Value("caption").Parse<JArray>());
            }, request);
        }

        /// <summary>
        /// 新增功能
        /// </summary>
        private void AddNewRows()
        {
            this.gridView.AddNewRow();
            // rowHandle is taken as the last counted row.
            var rowHandle = this.gridView.RowCount - 1;

            // If that handle is not the new-item row, focus moves one row past it and nothing else
            // changes.
            if (!this.gridView.IsNewItemRow(rowHandle))
            {
                // BeginInvoke runs the focus change after the current message is handled. The ++
                // runs then, so with rowHandle 3 the focus goes to 4.
                this.BeginInvoke(new Action(() => this.gridView.FocusedRowHandle = ++rowHandle));

                return;
            }

            // The data row just before the new-item row gets notify false, no default value and
            // left alignment.
            var row = this.gridView.GetDataRow(rowHandle - 1); // uid 前
            row["notify"] = false;
            row["defaultValue"] = null;
            row["textAlign"] = "left";

            // A second row is added, and the same defaults go on the row before the new last row.
            this.gridView.AddNewRow();

            rowHandle = this.gridView.RowCount - 1;

            row = this.gridView.GetDataRow(rowHandle - 1); // uid 前
            row["notify"] = false;
            row["defaultValue"] = null;
            row["textAlign"] = "left";

            // Focus is cleared (handle −1) after the current message is handled, so no row stays
            // focused.
            this.BeginInvoke(new Action(() => this.gridView.FocusedRowHandle = -1));
        }
        /// <summary>
        /// 选择用户配置
        /// </summary>
        private void SelectUserConf()
        {
            // Rows are cleared even when no default config follows, so the grid can end up empty.
            this.gridView.GetTable().Rows.Clear();

            var defaultConfig = this.FormInfo.DefaultConfig?.Parse<JArray>();

            // A null DefaultConfig, or one with zero entries, makes this test false and
            // SetUserConf is skipped.
            if (defaultConfig?.Count > 0)
            {
                this.SetUserConf(defaultConfig);
            }

            // TopMost is set whether or not a config was loaded.
            this.TopMost = true;
        }
        #endregion
    }
}
