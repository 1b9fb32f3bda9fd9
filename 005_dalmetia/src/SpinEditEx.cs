/*
 * Wraps a borderless DevExpress SpinEdit in a user control that paints a one-pixel line along its
 * top edge and passes through the inner editor's text, value, colour and events as its own. Two
 * fields hold the line colour: _LineColor is the chosen colour, and _PaintLineColor is what
 * OnPaint draws. The mouse handlers switch _PaintLineColor between the chosen colour and a darker
 * shade. Leave, Validating and button clicks from the inner editor are raised again with this
 * control as sender, and the outer height is pinned to the inner editor's bottom edge at
 * construction and on every resize.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// 数字微调编辑框
    /// </summary>
    [DefaultEvent("BtnClick")]
    public class SpinEditEx : XtraUserControl
    {
        public SpinEditEx()
        {
            InitializeComponent();
            // Field initializers have already run by now, so this copies the chosen colour into
            // the paint colour; without it the first paint would not use the chosen colour.
            _PaintLineColor = _LineColor;
            SetIdealHeight();
        }

        Color _LineColor = ColorSchema.GetBWMColor(BWMColorStyle.WhitePanelControl.LineColor);
        /// <summary>
        /// 线条颜色
        /// </summary>
        [Category("自定义"), Description("线条颜色")]
        public Color LineColor
        {
            get { return _LineColor; }
            set
            {
                _LineColor = value;
                // Setting both fields means a change made while the pointer is over the editor
                // drops the darkened shade until the next MouseEnter.
                _PaintLineColor = value;
                Invalidate();
            }
        }

        bool _EnabledMouseEffect = true;

        Color _PaintLineColor;

        /// <summary>
        /// 空文本时的提示信息
        /// </summary>
        [Category("自定义"), Description("空文本时的提示信息")]
        public string NullValuePrompt
        {
            get { return SpinEditControl.Properties.NullValuePrompt; }
            set { SpinEditControl.Properties.NullValuePrompt = value; }
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        [Category("自定义"), Description("按钮点击事件")]
        public event EventHandler BtnClick;

        /// <summary>
        /// 是否启用鼠标效果
        /// </summary>
        [Category("自定义"), Description("是否启用鼠标效果")]
        public bool EnabledMouseEffect
        {
            get { return _EnabledMouseEffect; }
            set { _EnabledMouseEffect = value; }
        }


        /// <summary>
        /// 读写Text值
        /// </summary>
        [Category("自定义"), Description("读写Text值")]
        public override string Text
        {
            get { return SpinEditControl.Text; }
            set { SpinEditControl.Text = value; }
        }


        /// <summary>
        /// 读写EditValue值
        /// </summary>
        [Category("自定义"), Description("读写EditValue值")]
        public object EditValue
        {
            get { return SpinEditControl.EditValue; }
            set { SpinEditControl.EditValue = value; }
        }

        /// <summary>
        /// 当控件不再是窗体的活动控件时发生
        /// </summary>
        [Category("自定义"), Description("当控件不再是窗体的活动控件时发生")]
        public new event EventHandler Leave;

        /// <summary>
        /// 当控件验证时发生
        /// </summary>
        [Category("自定义"), Description("当控件验证时发生")]
        public new event EventHandler Validating;

        /// <summary>
        /// 字体颜色
        /// </summary>
        [Category("自定义"), Description("字体颜色")]
        public new Color ForeColor
        {
            get { return SpinEditControl.ForeColor; }
            set { SpinEditControl.ForeColor = value; }
        }

        public SpinEdit SpinEditControl
        {
            get { return spinEditControl; }
        }

        /// <summary>
        /// 当前是否显示鼠标效果
        /// </summary>
        private bool IsMouseEffectActive
        {
            get { return _EnabledMouseEffect && Enabled; }
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen penLine = new Pen(_PaintLineColor))
            {
                // Draws on row 0, above the inner editor placed at y=1, from x=2 to Width-2; at
                // the default width of 150 the line runs from 2 to 148.
                e.Graphics.DrawLine(penLine, 2, 0, Width - 2, 0);
            }
        }

        #region 事件及方法

        private void spinEditControl_MouseEnter(object sender, EventArgs e)
        {
            if (!IsMouseEffectActive) return;
            // Darkens the chosen colour rather than the current paint colour, so repeated enters
            // never compound the shade.
            _PaintLineColor = ControlPaint.Dark(_LineColor, 0.2f);
            Invalidate();
        }

        private void spinEditControl_MouseLeave(object sender, EventArgs e)
        {
            // Restores without checking IsMouseEffectActive, so a shade applied before the effect
            // was switched off is still cleared on leave.
            _PaintLineColor = _LineColor;
            Invalidate();
        }

        private void spinEditControl_Leave(object sender, EventArgs e)
        {
            if (this.Leave != null) Leave(this, e);
        }

        private void spinEditControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The same CancelEventArgs object is passed on, typed as EventArgs; a subscriber that
            // casts it and sets Cancel cancels the inner editor's validation.
            if (this.Validating != null) Validating(this, e);
        }

        private void spinEditControl_ButtonClick(object sender, EventArgs e)
        {
            if (this.BtnClick != null) BtnClick(this, e);
        }

        private void SpinEditEx_Resize(object sender, EventArgs e)
        {
            // Any resize snaps the height back, so only the width can really be changed from
            // outside; the nested Resize this raises computes the same height again.
            SetIdealHeight();
        }

        public void SetIdealHeight()
        {
            // With the inner editor at Top 1 and Height 20 this gives 21, matching the designed
            // 150x21 size; the extra pixel is the row the top line is drawn in.
            Height = spinEditControl.Top + spinEditControl.Height;
        }

        /// <summary>
        /// Calls are dropped from callers built without DEBUG or TRACE; with TRACE alone the call
        /// stays, but Debug.WriteLine, itself DEBUG-only, writes nothing.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void PrintControlInfo()
        {
            Debug.WriteLine(string.Format("类名:{0},Name:{1},Size:{2},Location:{3},Anchor:{4}",
                GetType().Name, Name, Size.ToString(), Location.ToString(), Anchor));
            Debug.WriteLine(string.Format("spinEditControl类名:{0},Name:{1},Size:{2},Location:{3},Anchor:{4}",
                spinEditControl.GetType().Name, spinEditControl.Name, spinEditControl.Size.ToString(),
                spinEditControl.Location.ToString(), spinEditControl.Anchor));

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private SpinEdit spinEditControl;

        private void InitializeComponent()
        {
            this.spinEditControl = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditControl
            // 
            this.spinEditControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditControl.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditControl.Location = new System.Drawing.Point(0, 1);
            this.spinEditControl.Name = "spinEditControl";
            this.spinEditControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.spinEditControl.Size = new System.Drawing.Size(150, 20);
            this.spinEditControl.TabIndex = 0;
            this.spinEditControl.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.spinEditControl_ButtonClick);
            this.spinEditControl.MouseEnter += new System.EventHandler(this.spinEditControl_MouseEnter);
            this.spinEditControl.MouseLeave += new System.EventHandler(this.spinEditControl_MouseLeave);
            this.spinEditControl.Leave += new System.EventHandler(this.spinEditControl_Leave);
            this.spinEditControl.Validating += new System.ComponentModel.CancelEventHandler(this.spinEditControl_Validating);
            // 
            // SpinEditEx
            // 
            this.Controls.Add(this.spinEditControl);
            this.Name = "SpinEditEx";
            this.Size = new System.Drawing.Size(150, 21);
            this.Resize += new System.EventHandler(this.SpinEditEx_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditControl.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
