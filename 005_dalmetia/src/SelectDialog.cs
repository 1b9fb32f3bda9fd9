/*
 * Shows the property names of a JSON object as a checklist in a DevExpress dialog and passes the
 * titles the user checks to a callback the caller supplies. The caller sets CrossPageData before
 * showing the form; on Load the window caption is set and the list is filled, with properties
 * whose value is boolean true checked in advance. Clicking OK sends the checked titles to
 * RefreshPageAction and then closes the form with DialogResult.OK; Cancel closes it without
 * calling back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    public partial class SelectDialog : XtraForm
    {
        /// <summary>
        /// Read on Load to fill the list and read again when OK is clicked, so it must be assigned
        /// before the form is shown.
        /// </summary>
        public SCrossPageData CrossPageData { get; set; }

        public class SCrossPageData
        {
            public string sCaption { get; set; }
            public Newtonsoft.Json.Linq.JObject JsonData { get; set; }
            /// <summary>
            /// Gets the checked titles in list order; ReturnTitles ignores the bool it returns.
            /// </summary>
            public Func<List<string>,bool> RefreshPageAction { get; set; }
        }

        public SelectDialog()
        {
            InitializeComponent();
            // FillTitles runs once, when the form first loads, after the designer controls exist.
            this.Load += FillTitles;
        }

        private void FillTitles(object sender, EventArgs e)
        {
            // 窗口标题取 sCaption；JsonData 的每个属性名是一个可选标题，值为 true 的先勾上
            if (CrossPageData == null) return;
            this.Text = CrossPageData.sCaption;
            if (CrossPageData.JsonData == null) return;
            // For {"A":true,"B":"true","C":false}, A is checked while B and C are not, because a
            // string "true" is not of Boolean token type.
            foreach (JProperty p in CrossPageData.JsonData.Properties())
                this.selectDialogControl1.Items.Add(p.Name, p.Value.Type == JTokenType.Boolean && (bool)p.Value);
        }

        /// <summary>
        /// Subscribed to OK's Click before Confirm, so it runs before the form closes; with nothing
        /// checked the callback is skipped, but the form still closes as OK.
        /// </summary>
        async void ReturnTitles()
        {
            List<string> titles = this.selectDialogControl1.GetCheckedTitles();
            if (titles.Count == 0) return;

            SCrossPageData scpd = CrossPageData;
            if (scpd == null) return;

            if (scpd.RefreshPageAction != null)
            {
                scpd.RefreshPageAction(titles);
            }
        }

        private void Confirm(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Cancel(object sender, EventArgs e)
        {
            this.Close();
        }

        private void View(object sender, DevExpress.XtraEditors.XtraScrollEventArgs e)
        {
        }

        private void Include()
        {
        }

        private void RefreshDialog(object sender, EventArgs e)
        {
            // Only repaints; items are not reloaded from JsonData.
            this.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void Sort()
        {
        }

        private void Change()
        {
        }

        private void Add(string s1)
        {
        }

        private void Exclude()
        {
        }

        private void Set()
        {
        }

        private void Revert(object sender, MouseEventArgs e)
        {
        }
    }

    partial class SelectDialog
    {
        #region Variable Declaration

        private System.ComponentModel.IContainer components;

        private XtraScrollableControl xtraScrollableControl1;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        private SimpleButton simpleButton2;

        private SimpleButton simpleButton3;

        private SimpleButton simpleButton1;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        private SelectDialogControl selectDialogControl1;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        private LabelControl labelControl1;
        #endregion

        /// <summary>
        /// The button row at y=266 spans the full 360 width: 60 spacer, three 90-wide buttons and a
        /// 30 gap between OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelControl1 = new LabelControl();
            this.xtraScrollableControl1 = new XtraScrollableControl();
            this.selectDialogControl1 = new SelectDialogControl();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.SuspendLayout();
            // labelControl1
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "请勾选标题：";
            // selectDialogControl1
            this.selectDialogControl1.Dock = DockStyle.Fill;
            this.selectDialogControl1.Name = "selectDialogControl1";
            this.xtraScrollableControl1.Controls.Add(this.selectDialogControl1);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // simpleButton3
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Text = "刷新";
            this.simpleButton3.Click += new EventHandler(this.RefreshDialog);
            // simpleButton1
            this.simpleButton1.DialogResult = DialogResult.OK;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "确定";
            this.simpleButton1.Click += (s, e) => this.ReturnTitles();
            this.simpleButton1.Click += new EventHandler(this.Confirm);
            // simpleButton2
            this.simpleButton2.DialogResult = DialogResult.Cancel;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Text = "取消";
            this.simpleButton2.Click += new EventHandler(this.Cancel);
            // layout items: tip, list, separator, then the buttons on one row
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem2.Control = this.xtraScrollableControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Size = new System.Drawing.Size(360, 240);
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 264);
            this.simpleSeparator1.Size = new System.Drawing.Size(360, 2);
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 266);
            this.emptySpaceItem1.Size = new System.Drawing.Size(60, 30);
            this.layoutControlItem3.Control = this.simpleButton3;
            this.layoutControlItem3.Location = new System.Drawing.Point(60, 266);
            this.layoutControlItem3.Size = new System.Drawing.Size(90, 30);
            this.layoutControlItem4.Control = this.simpleButton1;
            this.layoutControlItem4.Location = new System.Drawing.Point(150, 266);
            this.layoutControlItem4.Size = new System.Drawing.Size(90, 30);
            this.emptySpaceItem2.Location = new System.Drawing.Point(240, 266);
            this.emptySpaceItem2.Size = new System.Drawing.Size(30, 30);
            this.layoutControlItem5.Control = this.simpleButton2;
            this.layoutControlItem5.Location = new System.Drawing.Point(270, 266);
            this.layoutControlItem5.Size = new System.Drawing.Size(90, 30);
            foreach (var item in new DevExpress.XtraLayout.LayoutControlItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5 })
                item.TextVisible = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1, this.layoutControlItem2, this.simpleSeparator1, this.emptySpaceItem1,
                this.layoutControlItem3, this.layoutControlItem4, this.emptySpaceItem2, this.layoutControlItem5});
            this.layoutControlGroup1.TextVisible = false;
            // layoutControl1
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // SelectDialog
            this.AcceptButton = this.simpleButton1;
            this.CancelButton = this.simpleButton2;
            this.ClientSize = new System.Drawing.Size(360, 296);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SelectDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择";
            this.ResumeLayout(false);
        }
    }
}
