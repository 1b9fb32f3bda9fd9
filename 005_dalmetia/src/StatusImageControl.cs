/*
 * Provides a picture button that swaps among default, hovered and pressed images, plus a helper
 * that ties several such buttons into a group in which one stays checked. The checked flag decides
 * which image shows: pressed while checked, otherwise default or hovered depending on the pointer.
 * A click, whether real or through PerformClick, first runs the group's clearing action, then
 * checks the clicked control, then raises BtnClick. SetSameGroup sets each member's clearing
 * action to uncheck every member and hooks the given handler to each member's BtnClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// 基于图片的状态切换按钮
    /// </summary>
    [DefaultEvent("BtnClick")]
    public class StatusImageControl : XtraUserControl
    {
        Image _DefaultImage;

        /// <summary>
        /// 默认状态下的图片
        /// </summary>
        [Category("自定义"), Description("默认状态下的图片")]
        public Image DefaultImage
        {
            get { return _DefaultImage; }
            set
            {
                _DefaultImage = value;
                // While checked, the pressed image stays on screen; the new default appears once
                // the control is unchecked.
                if (_Checked != true) m_pictureBox.Image = value;
                Invalidate();
            }
        }

        Image _HoveredImage;
        /// <summary>
        /// 鼠标上移时的图片
        /// </summary>
        [Category("自定义"), Description("鼠标上移时的图片")]
        public Image HoveredImage
        {
            get { return _HoveredImage; }
            set { _HoveredImage = value; Invalidate(); }
        }

        Image _PressedImage;
        /// <summary>
        /// 鼠标按下时的图片
        /// </summary>
        [Category("自定义"), Description("鼠标按下时的图片")]
        public Image PressedImage
        {
            get { return _PressedImage; }
            // Only stored; if the control is already checked, the shown image is not replaced
            // until Checked is set again.
            set { _PressedImage = value; Invalidate(); }
        }

        bool _Checked = false;

        /// <summary>
        /// 按钮的勾选状态
        /// </summary>
        [Category("自定义"), Description("按钮的勾选状态")]
        public bool Checked
        {
            get { return _Checked; }
            set
            {
                _Checked = value;
                if (_Checked == true)
                {
                    m_pictureBox.Image = _PressedImage;
                }
                else
                {
                    m_pictureBox.Image = _DefaultImage;
                }
                // Refresh repaints at once instead of waiting for the next paint cycle as
                // Invalidate does.
                m_pictureBox.Refresh();
            }
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        [Category("自定义"), Description("按钮点击事件")]
        public event EventHandler BtnClick;

        private Action _ClearGroupAction;

        public Action ClearGroupAction
        {
            get { return _ClearGroupAction; }
            set { _ClearGroupAction = value; }
        }


        public StatusImageControl()
        {
            InitializeComponent();
        }

        private void m_pictureBox_Click(object sender, EventArgs e)
        {
            // The group action unchecks every member, this one included, so it must run before
            // Checked is set; in the reverse order the clicked control would end up unchecked.
            if (_ClearGroupAction != null) _ClearGroupAction();
            Checked = true;
            // Handlers see this control already checked and its group peers unchecked.
            if (BtnClick != null) BtnClick(this, e);
        }

        private void m_pictureBox_MouseEnter(object sender, EventArgs e)
        {
            // Hover images apply only to unchecked controls, so a checked control keeps its
            // pressed image under the pointer.
            if (_Checked != true) m_pictureBox.Image = _HoveredImage;
        }

        private void m_pictureBox_MouseLeave(object sender, EventArgs e)
        {
            if (_Checked != true) m_pictureBox.Image = _DefaultImage;
        }

        public void PerformClick()
        {
            // Goes through the click handler, so selection from code clears the group and raises
            // BtnClick just as a mouse click does.
            m_pictureBox_Click(m_pictureBox, EventArgs.Empty);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private PictureEdit m_pictureBox;

        private void InitializeComponent()
        {
            this.m_pictureBox = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureBox
            // 
            this.m_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pictureBox.Location = new System.Drawing.Point(0, 0);
            this.m_pictureBox.Name = "m_pictureBox";
            this.m_pictureBox.Properties.AllowFocused = false;
            this.m_pictureBox.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_pictureBox.Properties.Appearance.Options.UseBackColor = true;
            this.m_pictureBox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_pictureBox.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.m_pictureBox.Size = new System.Drawing.Size(48, 48);
            this.m_pictureBox.TabIndex = 0;
            this.m_pictureBox.Click += new System.EventHandler(this.m_pictureBox_Click);
            this.m_pictureBox.MouseEnter += new System.EventHandler(this.m_pictureBox_MouseEnter);
            this.m_pictureBox.MouseLeave += new System.EventHandler(this.m_pictureBox_MouseLeave);
            // 
            // StatusImageControl
            // 
            this.Controls.Add(this.m_pictureBox);
            this.Name = "StatusImageControl";
            this.Size = new System.Drawing.Size(48, 48);
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureBox.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

    public class StatusImageControlGroup
    {
        /// <summary>
        /// Every clearing delegate captures the same params array, so all members share one list;
        /// with no controls passed, nothing is wired.
        /// </summary>
        public static void SetSameGroup(Action<object, EventArgs> task, params StatusImageControl[] ctlList)
        {
            foreach (StatusImageControl control in ctlList)
            {
                // Overwrites any earlier ClearGroupAction, so a control belongs only to the last
                // group it was set into.
                control.ClearGroupAction = delegate
                {
                    for (int i = 0; i < ctlList.Length; i++)
                    {
                        ctlList[i].Checked = false;
                    }
                };
                // Handlers are added, not replaced: a control placed in two calls runs both tasks
                // on one click.
                control.BtnClick += delegate (object sender, EventArgs e)
                {
                    task(sender, e);
                };
            }
        }
    }
}
