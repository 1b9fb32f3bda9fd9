/*
 * Declares ShowIt and HideIt extensions for a DevExpress NavBarControl; neither method body
 * contains statements, so calling them leaves the control unchanged.
 */
using DevExpress.XtraEditors;
using System.Data.Common;
using bstnet;
using DevExpress.XtraNavBar;
using dalmetia.Configurations;

namespace dalmetia
{
	public static class NavBarControlExtensions
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ShowIt(this DevExpress.XtraNavBar.NavBarControl navBar)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void HideIt(this DevExpress.XtraNavBar.NavBarControl navBar)
		{
		}
	}
}
