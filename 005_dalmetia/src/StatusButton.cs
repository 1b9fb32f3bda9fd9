/*
 * Combines a 24-pixel icon and a hyperlink-style label into one clickable button whose label
 * colour marks an on or off state. Clicking either child raises the single BtnClick event with
 * this control as sender. Optional fixed width and height are applied to the control's size at the
 * moment they are set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace dalmetia
{
    /// <summary>
    /// 状态切换按钮
    /// </summary>
    public class StatusButton : XtraUserControl
    {
        int _FixedWidth;
        /// <summary>
        /// 固定宽度
        /// </summary>
        [Category("自定义"), Description("固定宽度")]
        public int FixedWidth
        {
            get
            {
                return _FixedWidth;
            }
            set
            {
                _FixedWidth = value;
                // Only positive values resize; zero or a negative value is stored but leaves the
                // current width. The size is applied once here, so later resizes are not undone.
                if (_FixedWidth > 0) this.Width = _FixedWidth;
            }
        }

        int _FixedHeight;

        /// <summary>
        /// 固定高度
        /// </summary>
        [Category("自定义"), Description("固定高度")]
        public int FixedHeight
        {
            get
            {
                return _FixedHeight;
            }
            set
            {
                _FixedHeight = value;
                // Same rule as FixedWidth: the height changes only for values above zero.
                if (_FixedHeight > 0) this.Height = _FixedHeight;
            }
        }
        /// <summary>
        /// 按钮点击事件
        /// </summary>
        [Category("自定义"), Description("按钮点击事件")]
        public event EventHandler BtnClick;
        /// <summary>
        /// 按钮文本
        /// </summary>
        [Category("自定义"), Description("按钮文本")]
        [DefaultValue("按钮文本")]
        public string ButtonText
        {
            get
            {
                return hlbtnName.Text;
            }
            set
            {
                hlbtnName.Text = value;
            }
        }
        /// <summary>
        /// 按钮状态
        /// </summary>
        [Category("自定义"), Description("按钮状态")]
        [DefaultValue(false)]
        public bool ButtonStatus
        {
            // Write-only: true tints the label blue (34,124,193) and false restores the grey
            // (77,77,77) the label starts with; the state itself is not stored, so it cannot be
            // read back.
            set
            {
                if (value == true)
                    hlbtnName.Appearance.ForeColor = Color.FromArgb(34, 124, 193);
                else
                    hlbtnName.Appearance.ForeColor = Color.FromArgb(77, 77, 77);
            }
        }
        public StatusButton()
        {
            InitializeComponent();
        }
        private void hlbtnName_Click(object sender, EventArgs e)
        {
            OnBtnClick();
        }

        private void peIcon_Click(object sender, EventArgs e)
        {
            OnBtnClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 方法
        private void OnBtnClick()
        {
            // Sends EventArgs.Empty rather than the child's click arguments, so handlers cannot
            // tell whether the icon or the label was clicked.
            if (this.BtnClick != null) BtnClick(this, EventArgs.Empty);
        }
        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private PictureEdit peIcon;

        private HyperlinkLabelControl hlbtnName;

        private void InitializeComponent()
        {
            this.peIcon = new DevExpress.XtraEditors.PictureEdit();
            this.hlbtnName = new DevExpress.XtraEditors.HyperlinkLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.peIcon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // peIcon
            // 
            this.peIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peIcon.Location = new System.Drawing.Point(0, 0);
            this.peIcon.Name = "peIcon";
            this.peIcon.Properties.AllowFocused = false;
            this.peIcon.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peIcon.Properties.Appearance.Options.UseBackColor = true;
            this.peIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peIcon.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peIcon.Size = new System.Drawing.Size(24, 24);
            this.peIcon.TabIndex = 0;
            this.peIcon.Click += new System.EventHandler(this.peIcon_Click);
            // 
            // hlbtnName
            // 
            this.hlbtnName.Appearance.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.hlbtnName.Appearance.Options.UseForeColor = true;
            this.hlbtnName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlbtnName.Location = new System.Drawing.Point(28, 5);
            this.hlbtnName.Name = "hlbtnName";
            this.hlbtnName.Size = new System.Drawing.Size(48, 14);
            this.hlbtnName.TabIndex = 1;
            this.hlbtnName.Text = "按钮文本";
            this.hlbtnName.Click += new System.EventHandler(this.hlbtnName_Click);
            // 
            // StatusButton
            // 
            this.Controls.Add(this.hlbtnName);
            this.Controls.Add(this.peIcon);
            this.Name = "StatusButton";
            this.Size = new System.Drawing.Size(100, 24);
            ((System.ComponentModel.ISupportInitialize)(this.peIcon.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
