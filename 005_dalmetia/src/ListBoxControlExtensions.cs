/*
 * Gives DevExpress ListBoxControl a ClearAllItems extension that delegates to the BestClearItems
 * extension.
 */
using DevExpress.XtraEditors;
using System.Data.Common;
using bstnet;

namespace dalmetia
{
	public static class ListBoxControlExtensions
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ClearAllItems(this DevExpress.XtraEditors.ListBoxControl listBox)
		{
			listBox.BestClearItems();
		}
	}
}
