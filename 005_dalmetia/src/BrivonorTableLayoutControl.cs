/*
 * A DevExpress user control that holds one ScrollTableLayoutPanel, docked to fill it, and passes
 * each content call straight on to that panel: content with an id, horizontal lines, span
 * controls, categories and clearing. The panel is created in InitializeComponent, which the
 * constructor runs, so these forwarding methods work only after construction. IsDebug is a plain
 * settable flag that IsDebugMode returns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace dalmetia
{
    public class BrivonorTableLayoutControl : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private ScrollTableLayoutPanel scrollTableLayoutPanel1;

        public bool IsDebug { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public BrivonorTableLayoutControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the same instance that every forwarding method uses, so changes made through
        /// this property and through the methods below affect one panel.
        /// </summary>
        public ScrollTableLayoutPanel xTableLayoutPanel => scrollTableLayoutPanel1;

        private void TableLayoutControl_Changed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 增加一列,从前往后添加
        /// </summary>
        /// <param name="sId">控件管理id</param>
        /// <param name="ctrl">控件</param>
        public void AddContent(string sId, Control ctrl)
        {
            scrollTableLayoutPanel1.AddContent(sId, ctrl);
        }

        /// <summary>
        /// 增加横线
        /// </summary>
        public void AddHLine()
        {
            scrollTableLayoutPanel1.AddHLine();
        }
        /// <summary>
        /// 将 control 作为 父 增加 父下面 的 第N级控件
        /// </summary>
        /// <param name="ctrl"></param>
        public void AddSpanControl(Control ctrl)
        {
            scrollTableLayoutPanel1.AddSpanControl(ctrl);
        }
        /// <summary>
        /// 增加所属类型
        /// </summary>
        /// <param name="sCategory">类型</param>
        /// <param name="nWidthRatio">症状占据宽度的比例</param>
        public void AddCategory(string sCategory, int nWidthRatio = 0)
        {
            // The default ratio of 0 is passed on unchanged, so the panel decides what 0 means.
            scrollTableLayoutPanel1.AddCategory(sCategory, nWidthRatio);
        }
        /// <summary>
        /// 删除所用的控件
        /// </summary>
        public void ClearControls()
        {
            scrollTableLayoutPanel1.ClearControls();
        }
        private bool IsDebugMode()
        {
            return IsDebug;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout is suspended while the panel is configured and added. ResumeLayout(false) then
        /// ends the suspension without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = null;
            this.scrollTableLayoutPanel1 = new ScrollTableLayoutPanel();
            this.SuspendLayout();
            this.scrollTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.scrollTableLayoutPanel1.Name = "scrollTableLayoutPanel1";
            this.Controls.Add(this.scrollTableLayoutPanel1);
            this.Name = "BrivonorTableLayoutControl";
            this.ResumeLayout(false);
        }
    }
}
