/*
 * Shows a modal one-line text prompt and returns both the dialog result and the typed text. The
 * constructor is protected, so outside callers use GetInputText, which fills the caption, tip and
 * default text, shows the form, then disposes it.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
	public class InputDialog : XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private TextEdit m_Edit;
		private LabelControl m_Label;
		private SimpleButton m_BtnOk;
		private SimpleButton m_BtnCancel;

		public string Title
		{
			get { return base.Text; }
			// A null, empty or whitespace-only title falls back to the default caption, so the
			// title bar never shows blank.
			set { base.Text = string.IsNullOrWhiteSpace(value) ? "提示" : value; }
		}

		public string TipText
		{
			get { return m_Label.Text; }
			set { m_Label.Text = value; }
		}

		public string Content
		{
			get { return m_Edit.Text; }
			set { m_Edit.Text = value; }
		}

		protected InputDialog()
		{
			InitializeComponent();
		}

		protected void _InitWindow()
		{
			this.StartPosition = FormStartPosition.CenterScreen;

		}

		public static DialogResult GetInputText(string title, string tip, string defaultVal, out string newVal )
		{
			var idlg = new InputDialog();
			idlg.Title = title;
			idlg.TipText = tip;
			idlg.Content = defaultVal;

			var result = idlg.ShowDialog();
			// The text is read whether the user confirmed or cancelled, so callers must check the
			// returned result before using it.
			newVal = idlg.m_Edit.Text;
			idlg.Dispose();

			return result;
		}

		private void m_BtnOk_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void m_BtnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void m_Edit_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter (character 13) in the edit box acts like the OK button.
			if (e.KeyChar == 13)
				m_BtnOk_Click(this, null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);

		}

		private void InitializeComponent()
		{
			this.m_Edit = new TextEdit();
			this.m_Label = new LabelControl();
			this.m_BtnOk = new SimpleButton();
			this.m_BtnCancel = new SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.m_Edit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// m_Edit
			// 
			this.m_Edit.Location = new Point(12, 36);
			this.m_Edit.Name = "m_Edit";
			this.m_Edit.Size = new Size(360, 20);
			this.m_Edit.TabIndex = 0;
			this.m_Edit.KeyPress += new KeyPressEventHandler(this.m_Edit_KeyPress);
			// 
			// m_Label
			// 
			this.m_Label.AutoSizeMode = LabelAutoSizeMode.None;
			this.m_Label.Location = new Point(12, 12);
			this.m_Label.Name = "m_Label";
			this.m_Label.Size = new Size(360, 18);
			this.m_Label.TabIndex = 3;
			// 
			// m_BtnOk
			// 
			this.m_BtnOk.Location = new Point(216, 70);
			this.m_BtnOk.Name = "m_BtnOk";
			this.m_BtnOk.Size = new Size(75, 24);
			this.m_BtnOk.TabIndex = 1;
			this.m_BtnOk.Text = "确定";
			this.m_BtnOk.Click += new System.EventHandler(this.m_BtnOk_Click);
			// 
			// m_BtnCancel
			// 
			this.m_BtnCancel.Location = new Point(297, 70);
			this.m_BtnCancel.Name = "m_BtnCancel";
			this.m_BtnCancel.Size = new Size(75, 24);
			this.m_BtnCancel.TabIndex = 2;
			this.m_BtnCancel.Text = "取消";
			this.m_BtnCancel.Click += new System.EventHandler(this.m_BtnCancel_Click);
			// 
			// InputDialog
			// 
			this.AutoScaleDimensions = new SizeF(6F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(384, 106);
			this.Controls.Add(this.m_BtnCancel);
			this.Controls.Add(this.m_BtnOk);
			this.Controls.Add(this.m_Label);
			this.Controls.Add(this.m_Edit);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InputDialog";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "提示";
			((System.ComponentModel.ISupportInitialize)(this.m_Edit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
