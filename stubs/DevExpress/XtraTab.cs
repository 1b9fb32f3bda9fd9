// Stand-in for DevExpress (DevExpress.XtraTab): tab control and pages on WinForms TabControl/TabPage.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
	public class XtraTabControl : TabControl
	{
		public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
		public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

		/// <summary>False hides the headers: flat buttons one pixel high.</summary>
		public DevExpress.Utils.DefaultBoolean ShowTabHeader
		{
			get { return ItemSize.Height == 1 ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True; }
			set
			{
				bool hide = value == DevExpress.Utils.DefaultBoolean.False;
				Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
				SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
				ItemSize = hide ? new System.Drawing.Size(1, 1) : new System.Drawing.Size(58, 18);
			}
		}
	}

	/// <summary>PageVisible takes the page out of its tab control and puts it back at the same place.</summary>
	public class XtraTabPage : TabPage
	{
		TabControl owner;
		int index;
		public bool PageVisible
		{
			get { return owner == null; }
			set
			{
				if (!value && owner == null && Parent is TabControl tabs)
				{
					owner = tabs;
					index = tabs.TabPages.IndexOf(this);
					tabs.TabPages.Remove(this);
				}
				else if (value && owner != null)
				{
					owner.TabPages.Insert(System.Math.Min(index, owner.TabPages.Count), this);
					owner = null;
				}
			}
		}
	}
}
