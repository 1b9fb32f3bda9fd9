// Stand-in for DevExpress (DevExpress.Utils, DevExpress.LookAndFeel): appearance objects, enums and the flyout panel, on plain WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False, Default }
	public enum Locations { Default, Top, Bottom, Left, Right }
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum WordWrap { Default, Wrap, NoWrap }
	public enum BeakPanelBeakLocation { Default, Left, Right, Top, Bottom }

	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseTextOptions { get; set; }
	}

	public class TextOptions
	{
		internal Action Changed;
		HorzAlignment hAlignment;
		WordWrap wordWrap;
		StringTrimming trimming;
		public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; Changed?.Invoke(); } }
		public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; Changed?.Invoke(); } }
		public StringTrimming Trimming { get { return trimming; } set { trimming = value; Changed?.Invoke(); } }
	}

	/// <summary>Colours, font and text options of a control; the owner applies them when Changed fires.</summary>
	public class AppearanceObject
	{
		public event EventHandler Changed;
		Color backColor, foreColor;
		Font font;
		public AppearanceObject() { TextOptions.Changed = OnChanged; }
		public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
		/// <summary>
		/// Font stays null until set in this stub, while the DevExpress getter gives a default
		/// font.
		/// </summary>
		public Font Font { get { return font; } set { font = value; Options.UseFont = true; OnChanged(); } }
		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();
		void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

		/// <summary>Copies the set colours and font onto a control.</summary>
		internal void ApplyTo(Control c)
		{
			if (Options.UseBackColor && !backColor.IsEmpty) c.BackColor = backColor;
			if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
			if (Options.UseFont && font != null) c.Font = font;
		}
	}

	public class HyperlinkClickEventArgs : EventArgs
	{
		public string Link { get; set; }
		public string Text { get; set; }
	}
	public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

	/// <summary>Panel that holds pop-up content for an owner control.</summary>
	public class FlyoutPanel : Panel, ISupportInitialize
	{
		public Control OwnerControl { get; set; }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class FlyoutPanelControl : Panel, ISupportInitialize
	{
		public FlyoutPanel FlyoutPanel { get; set; }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}

namespace DevExpress.LookAndFeel
{
	public class UserLookAndFeel
	{
		public bool UseWindowsXPTheme { get; set; }
		public bool UseDefaultLookAndFeel { get; set; } = true;
	}
}
