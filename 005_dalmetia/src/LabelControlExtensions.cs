using DevExpress.XtraEditors;
using System.Data.Common;
using bstnet;
using System.Drawing;
using dalmetia.Configurations;

namespace dalmetia
{
	/// <summary>
	/// Writes coloured status text into a label and gives a zero-height label a visible height.
	/// </summary>
	public static class LabelControlExtensions
	{
		/// <summary>
		/// 显示成功的提示信息
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void WriteSuccInfo(this DevExpress.XtraEditors.LabelControl key, string vis)
		{
			// The text is set before the refresh, so the repaint shows the new message.
			key.Text = vis;
			key.PaintAppearance.ForeColor = Color.Green;
			key.PaintAppearance.FontStyleDelta = FontStyle.Bold;
			key.RefreshEx();
			key.SetCenterVerticalStyle();
		}

		/// <summary>
		/// 显示失败的提示信息
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void WriteFailedInfo(this DevExpress.XtraEditors.LabelControl item, string cust)
		{
			item.Text = cust;
			item.PaintAppearance.ForeColor = Color.Red;
			item.PaintAppearance.FontStyleDelta = FontStyle.Bold;
			item.RefreshEx();
			item.SetCenterVerticalStyle();
		}

		/// <summary>
		/// 显示提示信息
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void WriteTipInfo(this DevExpress.XtraEditors.LabelControl init, string selection, string res)
		{
			// Only res is shown; unlike the success and failure messages, this does not set a
			// colour or bold style.
			init.Text = res;
			init.SetCenterVerticalStyle();
			init.RefreshEx();
		}

		/// <summary>
		/// 清除显示的提示信息
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ClearInfo(this DevExpress.XtraEditors.LabelControl def)
		{
			def.Text = string.Empty;
			def.RefreshEx();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SetCenterVerticalStyle(this DevExpress.XtraEditors.LabelControl item)
		{
			// Only a label with zero height is resized, to 40 high; a zero width becomes 1, so the
			// label never ends up with an empty size.
			if (1 > item.Size.Height)
				item.Size = new Size((item.Size.Width == 0 ? 1 : item.Size.Width), 40);
		}
	}
}
