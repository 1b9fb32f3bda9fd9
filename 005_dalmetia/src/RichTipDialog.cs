/*
 * Shows a message as an HTML-capable label above an OK/cancel row, with a 5000 ms timer whose Tick
 * runs the cancel handler and closes the dialog as Cancel. Leaving the label with the pointer
 * restarts that timer; entering it or clicking a hyperlink stops it, so a message the user is
 * reading stays open. Callers set the text through Setting and can hide either button by giving it
 * blank text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace dalmetia
{
	/// <summary>
	/// 提示对话框 支持富文本
	/// </summary>
	public class RichTipDialog : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer m_Timer;
		private LabelControl m_LabText;
		private LayoutControl m_LayoutText;
		private LayoutControlGroup m_LayoutTextGroup;
		private LayoutControlItem m_LayoutTextItem;
		private SimpleButton m_BtnOk;
		private SimpleButton m_BtnCancel;
		private LayoutControl m_LayoutButtons;
		private LayoutControlGroup m_LayoutButtonsGroup;
		private LayoutControlItem m_ItemOk;
		private LayoutControlItem m_ItemCancel;
		private EmptySpaceItem m_EmptyLeft;
		private EmptySpaceItem m_EmptyGap;
		private SimpleSeparator m_Separator;

		public string OkBtnText
		{
			get { return m_BtnOk.Text; }
			// Blank text hides the button but is still stored; for example " " trims to "" and
			// makes it invisible.
			set { m_BtnOk.Visible = (value ?? "").Trim() != ""; m_BtnOk.Text = value; }
		}

		public string CloseBtnText
		{
			get { return m_BtnCancel.Text; }
			set { m_BtnCancel.Visible = (value ?? "").Trim() != ""; m_BtnCancel.Text = value; }
		}

		/// <summary>
		/// 构造方法
		/// </summary>
		public RichTipDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 输入可 html富文本进行设置
		/// </summary>
		/// <param name="text"></param>
		/// <returns>是否设置成功</returns>
		public bool Setting(string text, int version_col = 2)
		{
			// HTML is switched on again so tags in the text are rendered even if a caller turned
			// it off; the result is always true.
			m_LabText.AllowHtmlString = true;
			m_LabText.Text = text;
			return true;
		}

		private void m_BtnOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			Close();
		}

		private void m_LabText_MouseEnter(object sender, EventArgs e)
		{
			m_Timer.Stop();
		}

		private void m_LabText_MouseLeave(object sender, EventArgs e)
		{
			// Stopping before starting resets the countdown, so a full 5000 ms runs again after
			// each time the pointer leaves.
			m_Timer.Stop();
			m_Timer.Start();
		}

		/// <summary>
		/// 设置字体大小
		/// </summary>
		/// <param name="size"></param>
		public void SetFontSize(float size)
		{
			// Only the size comes from the argument; the family is kept, but this Font constructor
			// uses the regular style, so any bold or italic is dropped.
			m_LabText.Appearance.Font = new Font(m_LabText.Font.FontFamily, size);
		}

		private void m_LabText_HyperlinkClick(object sender, EventArgs e)
		{
			m_Timer.Stop();
		}

		private void m_BtnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void m_LabText_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				m_BtnOk_Click(this, null);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);

		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.m_Timer = new System.Windows.Forms.Timer(this.components);
			this.m_Timer.Interval = 5000;
			this.m_Timer.Tick += new EventHandler(this.m_BtnCancel_Click);
			this.m_LayoutText = new LayoutControl();
			this.m_LabText = new LabelControl();
			this.m_LayoutTextGroup = new LayoutControlGroup();
			this.m_LayoutTextItem = new LayoutControlItem();
			this.m_LayoutButtons = new LayoutControl();
			this.m_BtnOk = new SimpleButton();
			this.m_BtnCancel = new SimpleButton();
			this.m_LayoutButtonsGroup = new LayoutControlGroup();
			this.m_ItemOk = new LayoutControlItem();
			this.m_ItemCancel = new LayoutControlItem();
			this.m_EmptyLeft = new EmptySpaceItem();
			this.m_EmptyGap = new EmptySpaceItem();
			this.m_Separator = new SimpleSeparator();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutText)).BeginInit();
			this.m_LayoutText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutTextGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutTextItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutButtons)).BeginInit();
			this.m_LayoutButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutButtonsGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ItemOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ItemCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_EmptyLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_EmptyGap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Separator)).BeginInit();
			this.SuspendLayout();
			// 
			// m_LayoutText
			// 
			this.m_LayoutText.Controls.Add(this.m_LabText);
			this.m_LayoutText.Dock = DockStyle.Fill;
			this.m_LayoutText.Location = new Point(0, 0);
			this.m_LayoutText.Name = "m_LayoutText";
			this.m_LayoutText.Root = this.m_LayoutTextGroup;
			this.m_LayoutText.Size = new Size(400, 160);
			this.m_LayoutText.TabIndex = 0;
			// 
			// m_LabText
			// 
			this.m_LabText.AllowHtmlString = true;
			this.m_LabText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.m_LabText.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.m_LabText.Location = new Point(12, 12);
			this.m_LabText.Name = "m_LabText";
			this.m_LabText.Size = new Size(376, 14);
			this.m_LabText.StyleController = this.m_LayoutText;
			this.m_LabText.TabIndex = 4;
			this.m_LabText.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.m_LabText_HyperlinkClick);
			this.m_LabText.MouseEnter += new EventHandler(this.m_LabText_MouseEnter);
			this.m_LabText.MouseLeave += new EventHandler(this.m_LabText_MouseLeave);
			this.m_LabText.KeyPress += new KeyPressEventHandler(this.m_LabText_KeyPress);
			// 
			// m_LayoutTextGroup
			// 
			this.m_LayoutTextGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.m_LayoutTextGroup.GroupBordersVisible = false;
			this.m_LayoutTextGroup.Items.AddRange(new BaseLayoutItem[] {
			this.m_LayoutTextItem});
			this.m_LayoutTextGroup.Name = "m_LayoutTextGroup";
			this.m_LayoutTextGroup.Size = new Size(400, 160);
			this.m_LayoutTextGroup.TextVisible = false;
			// 
			// m_LayoutTextItem
			// 
			this.m_LayoutTextItem.Control = this.m_LabText;
			this.m_LayoutTextItem.Location = new Point(0, 0);
			this.m_LayoutTextItem.Name = "m_LayoutTextItem";
			this.m_LayoutTextItem.Size = new Size(380, 140);
			this.m_LayoutTextItem.TextSize = new Size(0, 0);
			this.m_LayoutTextItem.TextVisible = false;
			// 
			// m_LayoutButtons
			// 
			this.m_LayoutButtons.Controls.Add(this.m_BtnOk);
			this.m_LayoutButtons.Controls.Add(this.m_BtnCancel);
			this.m_LayoutButtons.Dock = DockStyle.Bottom;
			this.m_LayoutButtons.Location = new Point(0, 160);
			this.m_LayoutButtons.Name = "m_LayoutButtons";
			this.m_LayoutButtons.Root = this.m_LayoutButtonsGroup;
			this.m_LayoutButtons.Size = new Size(400, 48);
			this.m_LayoutButtons.TabIndex = 1;
			// 
			// m_BtnOk
			// 
			this.m_BtnOk.Location = new Point(212, 14);
			this.m_BtnOk.Name = "m_BtnOk";
			this.m_BtnOk.Size = new Size(76, 22);
			this.m_BtnOk.StyleController = this.m_LayoutButtons;
			this.m_BtnOk.TabIndex = 0;
			this.m_BtnOk.Text = "确定";
			this.m_BtnOk.Click += new EventHandler(this.m_BtnOk_Click);
			// 
			// m_BtnCancel
			// 
			this.m_BtnCancel.Location = new Point(302, 14);
			this.m_BtnCancel.Name = "m_BtnCancel";
			this.m_BtnCancel.Size = new Size(86, 22);
			this.m_BtnCancel.StyleController = this.m_LayoutButtons;
			this.m_BtnCancel.TabIndex = 1;
			this.m_BtnCancel.Text = "取消";
			this.m_BtnCancel.Click += new EventHandler(this.m_BtnCancel_Click);
			// 
			// m_LayoutButtonsGroup
			// 
			this.m_LayoutButtonsGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.m_LayoutButtonsGroup.GroupBordersVisible = false;
			this.m_LayoutButtonsGroup.Items.AddRange(new BaseLayoutItem[] {
			this.m_Separator,
			this.m_EmptyLeft,
			this.m_ItemOk,
			this.m_EmptyGap,
			this.m_ItemCancel});
			this.m_LayoutButtonsGroup.Name = "m_LayoutButtonsGroup";
			this.m_LayoutButtonsGroup.Size = new Size(400, 48);
			this.m_LayoutButtonsGroup.TextVisible = false;
			// 
			// m_Separator
			// 
			this.m_Separator.AllowHotTrack = false;
			this.m_Separator.Location = new Point(0, 0);
			this.m_Separator.Name = "m_Separator";
			this.m_Separator.Size = new Size(380, 2);
			// 
			// m_EmptyLeft
			// 
			this.m_EmptyLeft.AllowHotTrack = false;
			this.m_EmptyLeft.Location = new Point(0, 2);
			this.m_EmptyLeft.Name = "m_EmptyLeft";
			this.m_EmptyLeft.Size = new Size(200, 26);
			this.m_EmptyLeft.TextSize = new Size(0, 0);
			// 
			// m_ItemOk
			// 
			this.m_ItemOk.Control = this.m_BtnOk;
			this.m_ItemOk.Location = new Point(200, 2);
			this.m_ItemOk.Name = "m_ItemOk";
			this.m_ItemOk.Size = new Size(80, 26);
			this.m_ItemOk.TextSize = new Size(0, 0);
			this.m_ItemOk.TextVisible = false;
			// 
			// m_EmptyGap
			// 
			this.m_EmptyGap.AllowHotTrack = false;
			this.m_EmptyGap.Location = new Point(280, 2);
			this.m_EmptyGap.Name = "m_EmptyGap";
			this.m_EmptyGap.Size = new Size(10, 26);
			this.m_EmptyGap.TextSize = new Size(0, 0);
			// 
			// m_ItemCancel
			// 
			this.m_ItemCancel.Control = this.m_BtnCancel;
			this.m_ItemCancel.Location = new Point(290, 2);
			this.m_ItemCancel.Name = "m_ItemCancel";
			this.m_ItemCancel.Size = new Size(90, 26);
			this.m_ItemCancel.TextSize = new Size(0, 0);
			this.m_ItemCancel.TextVisible = false;
			// 
			// RichTipDialog
			// 
			this.AutoScaleDimensions = new SizeF(6F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(400, 208);
			this.Controls.Add(this.m_LayoutText);
			this.Controls.Add(this.m_LayoutButtons);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RichTipDialog";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "提示";
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutText)).EndInit();
			this.m_LayoutText.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutTextGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutTextItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutButtons)).EndInit();
			this.m_LayoutButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutButtonsGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ItemOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ItemCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_EmptyLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_EmptyGap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Separator)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
