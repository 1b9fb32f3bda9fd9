/*
 * Runs a step-by-step dialog in which each tab page is one step. Previous, Next and Finish buttons
 * move between pages or validate the input. Every move goes through SetCurrentForm, which finds a
 * page by name, stores its index in NavPageIndex and calls Run (ShowCurrentPage). That method
 * either follows a redirect stored in the page's Tag or selects the page, updates the step counter
 * and button states, and starts a hosted FrmSubForm. Load shows the first page, applying
 * TabHeaderVisibleEx first.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace dalmetia
{
    public partial class FrmMultiStepDialog : XtraForm
    {
        #region Designer

        private IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        #endregion

        public FrmMultiStepDialog()
        {
            InitializeComponent();

            this.Run = ShowCurrentPage;
        }

        #region Methods

        private void PreviousStep(object sender, EventArgs e)
        {
            // arg is −1, so cond (p == −2) never holds and the body runs once. From index 2 it
            // goes to page 1; on the first page the bounds test fails and nothing changes.
            NavPageList.DoWhile(p => p == -2, p =>
            {
                if (this.NavPageIndex + p < 0 ||
                    this.NavPageIndex + p > NavPageList.Count - 1)
                {
                    return false;
                }

                this.SetCurrentForm(this.tabControl.TabPages[this.NavPageIndex + p].Name);

                return true;
            }, -1);
        }

        private void ShowCurrentPage()
        {
            // A page whose Tag is a string redirects to the page with that name.
            if (this.TryGetTypeName(this.tabControl.TabPages[this.NavPageIndex],
                out var typeName))
            {
                this.SetCurrentForm(typeName);

                // After a successful redirect NavPageIndex points at the target, so the "*" goes
                // on the page actually shown. If no page has that name, it goes on the tagged
                // page.
                this.tabControl.TabPages[this.NavPageIndex].Text += "*";

                return;
            }

            this.Step();

            // The counter is the one-based index over all pages; page index 1 of 3 shows "2/3". It
            // appears as the caption of the Previous button's layout item.
            this.layoutControlItem1.Text = (this.NavPageIndex + 1) + "/" +
                                     NavPageList.Count(v => v >= 0);

            var page = this.tabControl.SelectedTabPage;
            // The page is started only when it holds exactly one control and that control is a
            // FrmSubForm; its title then becomes the tab text.
            switch (page.Controls.Count)
            {
                case 1 when page.Controls[0] is FrmSubForm subForm:

                    subForm.InitPage(subForm.CurrentControl);

                    page.Text = subForm.Text;

                    break;
            }
        }

        private void FinishStep(object sender, EventArgs e)
        {
            // DialogResult stays unset unless ValidateChildren passes.
            if (this.FinishedComputed())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 显示页签Header
        /// </summary>
        public bool TabHeaderVisibleEx
        {
            get;
            set;
        }

        private void ApplyTabHeaderVisible()
        {
            this.tabControl.LookAndFeel
                .UseDefaultLookAndFeel = false;
            this.tabControl.LookAndFeel
                .UseWindowsXPTheme = true;

            // This runs from the Load handler, so TabHeaderVisibleEx must be set before the form
            // is shown.
            this.tabControl.ShowTabHeader = this.TabHeaderVisibleEx ?
                DefaultBoolean.True : DefaultBoolean.False;
        }

        /// <summary>
        /// 加入页签
        /// </summary>
        /// <param name="subFormList"></param>
        /// <returns></returns>
        public bool AddTabPageList(params XtraForm[] subFormList)
        {
            // Returns true no matter what Add2TabFunList does.
            this.FormInfo.Add2TabFunList(this, subFormList);

            return true;
        }

        private void NextStep(object sender, EventArgs e)
        {
            // On the last page NextStart is null and SetCurrentForm returns false. Step then runs
            // later through BeginInvoke, reselecting the current page and refreshing the buttons.
            if (!this.SetCurrentForm(this.NextStart))
            {
                this.BeginInvoke(new Action(this.Step));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void Finish()
        {
            // The validation result is discarded here.
            this.FinishedComputed();
        }
        #endregion
    }

    partial class FrmMultiStepDialog
    {
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private readonly FormInfo FormInfo = new FormInfo();

        /// <summary>
        /// 显示当前页
        /// </summary>
        private Action Run;

        /// <summary>
        /// 当前页序号
        /// </summary>
        private int NavPageIndex;

        /// <summary>
        /// 页序列，每个页签一项
        /// </summary>
        private NavList NavPageList => new NavList(Enumerable.Range(0, this.tabControl.TabPages.Count));

        /// <summary>
        /// 下一页的名称，末页之后为 null
        /// </summary>
        private string NextStart => this.NavPageIndex + 1 < NavPageList.Count ? this.tabControl.TabPages[this.NavPageIndex + 1].Name : null;

        /// <summary>
        /// Rebuilt from the tab count on each NavPageList access, so it always holds 0 to count−1.
        /// </summary>
        private class NavList : System.Collections.Generic.List<int>
        {
            public NavList(System.Collections.Generic.IEnumerable<int> pages) : base(pages) { }

            /// <summary>
            /// 以 arg 执行 body，body 成功且 cond(arg) 成立时再执行；返回 body 是否成功
            /// </summary>
            public bool DoWhile(Func<int, bool> cond, Func<int, bool> body, int arg)
            {
                // The body always runs at least once, and a false from the body ends the loop with
                // false.
                do
                {
                    if (!body(arg)) return false;
                } while (cond(arg));
                return true;
            }
        }

        /// <summary>
        /// 页签的 Tag 写有另一页的名称时，此页转到那一页
        /// </summary>
        private bool TryGetTypeName(TabPage page, out string typeName)
        {
            // A missing Tag or one that is not a string gives false.
            typeName = page.Tag as string;
            return typeName != null;
        }

        /// <summary>
        /// 转到名为 typeName 的页并显示；没有这一页时返回 false
        /// </summary>
        private bool SetCurrentForm(string typeName)
        {
            // A null name or a name not found leaves NavPageIndex unchanged and returns false.
            int index = typeName == null ? -1 : this.tabControl.TabPages.IndexOfKey(typeName);
            if (index < 0) return false;
            this.NavPageIndex = index;
            this.Run();
            return true;
        }

        /// <summary>
        /// 选中当前页，首页不能上一步，末页不能下一步
        /// </summary>
        private void Step()
        {
            // Previous is enabled from index 1 on, and Next is enabled while a later page exists.
            this.tabControl.SelectedIndex = this.NavPageIndex;
            this.simpleButton1.Enabled = this.NavPageIndex > 0;
            this.simpleButton2.Enabled = this.NextStart != null;
        }

        /// <summary>
        /// 各页的输入都通过校验才算完成
        /// </summary>
        private bool FinishedComputed()
        {
            return this.ValidateChildren();
        }

        /// <summary>
        /// The button row adds up to the 430 px layout width: spacer 100, Previous 130 (including
        /// the 40 px counter text), Next 90, spacer 20 and Finish 90. Load calls Run only when
        /// there are pages, since ShowCurrentPage indexes TabPages[NavPageIndex].
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.SuspendLayout();
            // tabControl
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.TabPages.AddRange(new TabPage[] { this.tabPage1, this.tabPage2 });
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "tabPage1";
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "tabPage2";
            // buttons
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "上一步";
            this.simpleButton1.Click += new EventHandler(this.PreviousStep);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Text = "下一步";
            this.simpleButton2.Click += new EventHandler(this.NextStep);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Text = "完成";
            this.simpleButton3.Click += new EventHandler(this.FinishStep);
            // layout: counter and buttons on one row
            this.emptySpaceItem1.Size = new System.Drawing.Size(100, 34);
            this.layoutControlItem1.Control = this.simpleButton1;
            this.layoutControlItem1.Location = new System.Drawing.Point(100, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(130, 34);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(40, 14);
            this.layoutControlItem2.Control = this.simpleButton2;
            this.layoutControlItem2.Location = new System.Drawing.Point(230, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(90, 34);
            this.layoutControlItem2.TextVisible = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(320, 0);
            this.emptySpaceItem2.Size = new System.Drawing.Size(20, 34);
            this.layoutControlItem3.Control = this.simpleButton3;
            this.layoutControlItem3.Location = new System.Drawing.Point(340, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(90, 34);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.emptySpaceItem1, this.layoutControlItem1, this.layoutControlItem2, this.emptySpaceItem2, this.layoutControlItem3});
            this.layoutControlGroup.TextVisible = false;
            this.layoutControl.Dock = DockStyle.Bottom;
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(430, 34);
            // FrmMultiStepDialog
            this.ClientSize = new System.Drawing.Size(430, 320);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.layoutControl);
            this.Name = "FrmMultiStepDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += (s, e) =>
            {
                this.ApplyTabHeaderVisible();
                if (this.tabControl.TabPages.Count > 0) this.Run();
            };
            this.ResumeLayout(false);
        }
    }
}
