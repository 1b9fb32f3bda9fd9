// Stand-in for DevExpress (DevExpress.XtraEditors): editors and forms as thin subclasses of the nearest WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public interface IStyleController { }

	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

	public class XtraForm : Form
	{
		/// <summary>Kept as data: a form cannot take a transparent back colour.</summary>
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}

	public class XtraUserControl : UserControl { }

	public class SimpleButton : Button
	{
		public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public IStyleController StyleController { get; set; }
	}

	public class DropDownButton : SimpleButton { }

	public class TextEdit : TextBox
	{
		RepositoryItemTextEdit properties;
		public RepositoryItemTextEdit Properties
		{
			get
			{
				if (properties == null) { properties = CreateProperties(); properties.OwnerEdit = this; }
				return properties;
			}
		}
		protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }
	}

	public class MemoEdit : TextEdit
	{
		public MemoEdit() { Multiline = true; }
		public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
		protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }
	}

	/// <summary>Label that strips the HTML tags it is allowed to hold, draws an optional line after the text and raises HyperlinkClick for an href.</summary>
	public class LabelControl : Label
	{
		LabelAutoSizeMode autoSizeMode;
		public LabelControl()
		{
			AutoSize = true;
			Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
		}
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool AllowHtmlString { get; set; }
		public IStyleController StyleController { get; set; }
		public Color LineColor { get; set; }
		public DashStyle LineStyle { get; set; }
		public bool LineVisible { get; set; }
		public event HyperlinkClickEventHandler HyperlinkClick;

		public LabelAutoSizeMode AutoSizeMode
		{
			get { return autoSizeMode; }
			set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
		}

		/// <summary>Text as shown: HTML tags removed when AllowHtmlString is set.</summary>
		public string DisplayText { get { return AllowHtmlString ? Regex.Replace(Text ?? "", "<[^>]*>", "") : Text; } }

		void FitHeight()
		{
			if (autoSizeMode == LabelAutoSizeMode.Vertical && Width > 0)
				Height = TextRenderer.MeasureText(DisplayText, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height;
		}
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); Invalidate(); }
		protected override void OnResize(EventArgs e) { base.OnResize(e); FitHeight(); }

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			// Any click on the label raises HyperlinkClick for the first href; DevExpress raises
			// it only for a click on the link itself.
			Match m = AllowHtmlString ? Regex.Match(Text ?? "", "<href\\s*=\\s*\"?([^\">]*)\"?>") : Match.Empty;
			if (m.Success) HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Link = m.Groups[1].Value, Text = DisplayText });
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			TextFormatFlags flags = TextFormatFlags.NoPrefix;
			if (Appearance.TextOptions.WordWrap == WordWrap.Wrap || autoSizeMode == LabelAutoSizeMode.Vertical) flags |= TextFormatFlags.WordBreak;
			if (Appearance.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
			else if (Appearance.TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
			// Tags are dropped, not rendered, so bold or colour markup shows as plain text, unlike
			// DevExpress.
			TextRenderer.DrawText(e.Graphics, DisplayText, Font, ClientRectangle, ForeColor, flags);
			if (LineVisible)
			{
				int x = TextRenderer.MeasureText(DisplayText, Font).Width + 4;
				using (Pen pen = new Pen(LineColor) { DashStyle = LineStyle })
					e.Graphics.DrawLine(pen, x, Height / 2, Width, Height / 2);
			}
		}
	}

	public class HyperlinkLabelControl : LabelControl
	{
		public HyperlinkLabelControl() { Cursor = Cursors.Hand; }
	}

	public class PictureEdit : PictureBox
	{
		public PictureEdit()
		{
			SetStyle(ControlStyles.Selectable, true);
			TabStop = true;
			Properties.OwnerEdit = this;
		}
		public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
		protected override void OnMouseDown(MouseEventArgs e) { if (Properties.AllowFocused) Focus(); base.OnMouseDown(e); }
	}

	/// <summary>Numeric spin editor; a press on its up/down buttons raises ButtonClick.</summary>
	public class SpinEdit : NumericUpDown
	{
		public SpinEdit()
		{
			Minimum = decimal.MinValue;
			Maximum = decimal.MaxValue;
			Properties.OwnerEdit = this;
		}
		public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
		/// <summary>
		/// Convert.ToDecimal(null) gives 0, so a null EditValue shows 0 here; DevExpress keeps null
		/// and shows the editor empty.
		/// </summary>
		public object EditValue { get { return Value; } set { Value = Convert.ToDecimal(value); } }
		public event ButtonPressedEventHandler ButtonClick;
		public override void UpButton() { base.UpButton(); ButtonClick?.Invoke(this, new ButtonPressedEventArgs()); }
		public override void DownButton() { base.DownButton(); ButtonClick?.Invoke(this, new ButtonPressedEventArgs()); }
	}

	public class DateEdit : DateTimePicker { }
	public class TimeEdit : DateTimePicker { }
	public class CheckEdit : CheckBox { }
	public class ComboBoxEdit : ComboBox { }
	public class GroupControl : GroupBox { }
	public class PanelControl : Panel { }
	public class XtraScrollableControl : ScrollableControl { public XtraScrollableControl() { AutoScroll = true; } }
	public class XtraScrollEventArgs : EventArgs { }

	public enum FilterCriteriaDisplayStyle { Visual, Text }

	/// <summary>Process-wide editor settings, kept as data.</summary>
	public static class WindowsFormsSettings
	{
		public static DefaultBoolean EnableAppearanceFocusedCell { get; set; }
		public static FilterCriteriaDisplayStyle FilterCriteriaDisplayStyle { get; set; }
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
	public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }

	public class ButtonPressedEventArgs : EventArgs { }
	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

	public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
	{
		public void AddRange(object[] items) { foreach (object o in items) Add(o); }
	}

	public class QueryCheckStateByValueEventArgs : EventArgs
	{
		public object Value { get; set; }
		public CheckState CheckState { get; set; }
		public bool Handled { get; set; }
	}
	public delegate void QueryCheckStateByValueEventHandler(object sender, QueryCheckStateByValueEventArgs e);
}
