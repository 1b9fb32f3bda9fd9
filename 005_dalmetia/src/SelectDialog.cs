using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using dalmetia.Common;
using DevExpress.XtraLayout;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Customization;

namespace dalmetia
{
    public partial class SelectDialog : XtraForm
    {
        public SCrossPageData CrossPageData { get; set; }

        /// <summary>
        /// Carries what the opening page hands over: a caption, JSON data and the refresh callback.
        /// </summary>
        public class SCrossPageData
        {
            public string sCaption { get; set; }
            public Newtonsoft.Json.Linq.JObject JsonData { get; set; }
            /// <summary>
            /// Receives the selected titles, and only when at least one title was picked.
            /// </summary>
            public Func<List<string>,bool> RefreshPageAction { get; set; }
        }

        public SelectDialog()
        {
            InitializeComponent();
            // Query runs once, when the form first loads, after the designer controls exist.
            this.Load += Query;
        }

        private void Query(object sender, EventArgs e)
        {

        }

        async void Invoke()
        {
            // Titles come from the embedded list control and go to the caller unchanged; nothing
            // here filters or sorts them.
            List<string> ls = this.selectDialogControl1.GetTitles2();
            // An empty selection ends here, so the callback is never invoked with an empty list.
            if (ls.Count == 0) return;

            SCrossPageData scpd = CrossPageData;
            // The opener must set CrossPageData before this runs; when it is null, the selection
            // is dropped without any error.
            if (scpd == null) return;

            if (scpd.RefreshPageAction != null)
            {
                // The callback decides how the opening page refreshes; its boolean result is not
                // used here.
                bool rt = scpd.RefreshPageAction(ls);
            }
        }

        private void Logout(object sender, EventArgs e)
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

        private void Update(object sender, EventArgs e)
        {
            this.Refresh();
        }

        protected override void Dispose(bool isinstance)
        {
            // Components are released only on an explicit Dispose, not when called from the
            // finalizer.
            if (isinstance)
            {
                if (this.components != null)
                    this.components.Dispose();
            }

            // Always runs, so the base form frees its own handles even when components is null.
            base.Dispose(isinstance);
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
    }
}
