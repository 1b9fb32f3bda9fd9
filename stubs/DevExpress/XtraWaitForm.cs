// Stand-in for DevExpress (DevExpress.XtraWaitForm, DevExpress.XtraSplashScreen): a panel showing a caption and a description; the splash-screen namespace, which files import.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
	public class ProgressPanel : Panel
	{
		string caption, description;
		public ProgressPanel()
		{
			DoubleBuffered = true;
			Appearance.Changed += (s, e) => Invalidate();
			AppearanceCaption.Changed += (s, e) => Invalidate();
			AppearanceDescription.Changed += (s, e) => Invalidate();
		}
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
		public string Caption { get { return caption; } set { caption = value; Invalidate(); } }
		public string Description { get { return description; } set { description = value; Invalidate(); } }

		/// <summary>
		/// Draws text only; the DevExpress panel also shows an animated wait indicator.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int half = Height / 2;
			Color capColor = AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor;
			Color descColor = AppearanceDescription.ForeColor.IsEmpty ? ForeColor : AppearanceDescription.ForeColor;
			TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix;
			using (Font bold = new Font(Font, FontStyle.Bold))
				TextRenderer.DrawText(e.Graphics, caption, bold, new Rectangle(12, 0, Width - 24, half), capColor, flags);
			TextRenderer.DrawText(e.Graphics, description, Font, new Rectangle(12, half, Width - 24, Height - half), descColor, flags);
		}
	}
}

namespace DevExpress.XtraSplashScreen
{
	// the program imports this namespace and uses none of its types
	static class NamespaceMarker { }
}
