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

            // Run shows the current page.
            this.Run = ShowCurrentPage;
        }

        #region Methods

        private void PreviousStep(object sender, EventArgs e)
        {
            // The -1 argument is the step taken back; the move is refused when it would go before
            // the first page or past the last page.
            NavPageList.DoWhile(p => p == -2, p =>
            {
                if (this.NavPageIndex + p < 0 ||
                    this.NavPageIndex + p > NavPageList.Count - 1)
                {
                    return false;
                }

                this.FinishStep(sender, e);

                return true;
            }, -1);
        }

        private void ShowCurrentPage()
        {
            // A page with a resolvable type name loads that form and gets "*" added to its
            // caption. Each call adds another "*".
            if (this.TryGetTypeName(this.tabControl.TabPages[this.NavPageIndex],
                out var typeName))
            {
                this.SetCurrentForm(typeName);

                this.tabControl.TabPages[this.NavPageIndex].Text += "*";

                return;
            }

            this.Step();

            // The counter reads as "current/total", e.g. "2/3", and counts only non-negative
            // entries in NavPageList.
            this.layoutControlItem1.Text = (this.NavPageIndex + 1) + "/" +
                                     NavPageList.Count(v => v >= 0);

            var page = this.tabControl.SelectedTabPage;
            switch (page.Controls.Count)
            {
                // Only a page holding exactly one FrmSubForm is initialised and takes that form's
                // caption.
                case 1 when page.Controls[0] is FrmSubForm subForm:

                    subForm.InitPage(subForm.CurrentControl);

                    page.Text = subForm.Text;

                    break;
            }
        }

        private void FinishStep(object sender, EventArgs e)
        {
            // DialogResult is set, which closes the dialog, only when FinishedComputed returns
            // true.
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
            // The XP theme takes effect only with the default look and feel turned off.
            this.tabControl.LookAndFeel
                .UseDefaultLookAndFeel = false;
            this.tabControl.LookAndFeel
                .UseWindowsXPTheme = true;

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
            // Always returns true; the result does not report the outcome of Add2TabFunList.
            this.FormInfo.Add2TabFunList(this, subFormList);

            return true;
        }

        private void NextStep(object sender, EventArgs e)
        {
            if (!this.SetCurrentForm(this.NextStart))
            {
                // BeginInvoke delays Step until the current click has finished being handled.
                this.BeginInvoke(new Action(this.Step));
            }
        }

        protected override void Dispose(bool isinstance)
        {
            if (isinstance && components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(isinstance);
        }

        private void Finish()
        {
            this.FinishedComputed();
        }
        #endregion
    }
}
