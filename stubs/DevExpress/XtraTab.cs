// Stand-in for DevExpress (DevExpress.XtraTab): tab control and pages on WinForms TabControl/TabPage.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
	public class XtraTabControl : TabControl
	{
		public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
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
