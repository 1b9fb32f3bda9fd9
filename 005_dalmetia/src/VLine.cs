/*
 * Draws one light gray vertical line on a user control, at x Offset from y Y0 down to the
 * control's height plus Y1. The three properties show in the designer under a custom category.
 * Their setters only store the value and do not repaint, so a change shows on the next paint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    public class VLine : UserControl
    {
        private int _Offset;//距离左边偏移量
        private int _Y0;//横线的起始位置
        private int _Y1;//横线的终止位置的偏移量
        private System.ComponentModel.IContainer components;

        public VLine()
        {
            InitializeComponent();
        }

        [Category("自定义"), Description("左边偏移量")]
        public int Offset
        {
            get { return this._Offset; }
            set { this._Offset = value; }
        }

        [Category("自定义"), Description("横线的起始位置，默认为0")]
        public int Y0
        {
            get { return this._Y0; }
            set { this._Y0 = value; }
        }

        [Category("自定义"), Description("横线的终止位置偏移量，默认为0")]
        public int Y1
        {
            get { return this._Y1; }
            set { this._Y1 = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Pen pen = new Pen(Color.FromArgb(240, 240, 240));
            // Y1 is added to Height, so a negative Y1 ends the line above the bottom: Height 100
            // and Y1 -10 end it at 90.
            graphics.DrawLine(pen, this._Offset, this._Y0, this._Offset, this.Height + this._Y1);
            pen.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
		#endregion
	}
}
