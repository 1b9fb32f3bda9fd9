using System;
using System.Windows.Forms;
using DataCollect.CCL;
using System.Drawing;

namespace app
{
    public class PayDialog : DevExpress.XtraEditors.XtraForm
    {
        private string softName;
        private string softPrice;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit textServiceQQ;
        private Label labelZfb;
        private Label labelWx;
        private PictureBox pictureZfb;
        private PictureBox pictureWx;
        private Label labelQQ;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.LabelControl labelSoftName;
        private DevExpress.XtraEditors.LabelControl labelSoftPrice;
        private DevExpress.XtraRichEdit.RichEditControl richMessage;
        private DevExpress.XtraEditors.TextEdit textQQ;

        public string Title
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string SoftName
        {
            get { return softName; }
            set { softName = value; }
        }

        public string ServiceQQ
        {
            get { return textServiceQQ.Text; }
            set { textServiceQQ.Text = value; }
        }

        public string SoftPrice
        {
            get { return softPrice; }
            set { softPrice = value; }
        }

        public Image ZfbPayImage
        {
            set { pictureZfb.Image = value; }
        }

        public Image WxPayImage
        {
            set { pictureWx.Image = value; }
        }

        public string QQ
        {
            get { return textQQ.Text; }
            set { textQQ.Text = value; }
        }

        public PayDialog()
        {
            InitializeComponent();
        }

        protected void InitWindow()
        {
            labelSoftName.Text = softName;
            labelSoftPrice.Text = softPrice;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void textQQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textServiceQQ = new DevExpress.XtraEditors.TextEdit();
            this.labelZfb = new Label();
            this.labelWx = new Label();
            this.pictureZfb = new PictureBox();
            this.pictureWx = new PictureBox();
            this.labelQQ = new Label();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelSoftName = new DevExpress.XtraEditors.LabelControl();
            this.labelSoftPrice = new DevExpress.XtraEditors.LabelControl();
            this.richMessage = new DevExpress.XtraRichEdit.RichEditControl();
            this.textQQ = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();

            this.labelSoftName.Location = new Point(12, 12);
            this.labelSoftName.Name = "labelSoftName";

            this.labelSoftPrice.Location = new Point(12, 36);
            this.labelSoftPrice.Name = "labelSoftPrice";

            this.richMessage.Location = new Point(12, 60);
            this.richMessage.Name = "richMessage";
            this.richMessage.ReadOnly = true;
            this.richMessage.Size = new Size(460, 90);

            this.labelZfb.Location = new Point(12, 160);
            this.labelZfb.Name = "labelZfb";
            this.labelZfb.Text = "支付宝";

            this.pictureZfb.Location = new Point(12, 184);
            this.pictureZfb.Name = "pictureZfb";
            this.pictureZfb.Size = new Size(200, 200);
            this.pictureZfb.SizeMode = PictureBoxSizeMode.Zoom;

            this.labelWx.Location = new Point(272, 160);
            this.labelWx.Name = "labelWx";
            this.labelWx.Text = "微信";

            this.pictureWx.Location = new Point(272, 184);
            this.pictureWx.Name = "pictureWx";
            this.pictureWx.Size = new Size(200, 200);
            this.pictureWx.SizeMode = PictureBoxSizeMode.Zoom;

            this.textServiceQQ.Location = new Point(12, 396);
            this.textServiceQQ.Name = "textServiceQQ";
            this.textServiceQQ.Properties.ReadOnly = true;
            this.textServiceQQ.Size = new Size(200, 20);

            this.labelQQ.Location = new Point(12, 428);
            this.labelQQ.Name = "labelQQ";
            this.labelQQ.Text = "QQ";

            this.textQQ.Location = new Point(120, 426);
            this.textQQ.Name = "textQQ";
            this.textQQ.Size = new Size(200, 20);
            this.textQQ.KeyPress += new KeyPressEventHandler(this.textQQ_KeyPress);

            this.buttonOk.Location = new Point(372, 424);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(100, 24);
            this.buttonOk.Text = "确定";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);

            this.ClientSize = new Size(484, 460);
            this.Controls.Add(this.labelSoftName);
            this.Controls.Add(this.labelSoftPrice);
            this.Controls.Add(this.richMessage);
            this.Controls.Add(this.labelZfb);
            this.Controls.Add(this.pictureZfb);
            this.Controls.Add(this.labelWx);
            this.Controls.Add(this.pictureWx);
            this.Controls.Add(this.textServiceQQ);
            this.Controls.Add(this.labelQQ);
            this.Controls.Add(this.textQQ);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayDialog";
            this.Load += (s, e) => this.InitWindow();
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
