/*
 * Writes status messages into a DevExpress LabelControl: success in green bold, failure in red
 * bold, and tips as plain text, while clearing empties the text. Each writer calls
 * SetCenterVerticalStyle, which only gives a label of zero height a usable height.
 */
using DevExpress.XtraEditors;
using System.Data.Common;
using bstnet;
using System.Drawing;
using dalmetia.Configurations;

namespace dalmetia
{
	public static class LabelControlExtensions
	{
		/// <summary>
		/// 显示成功的提示信息
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void WriteSuccInfo(this DevExpress.XtraEditors.LabelControl label, string msg)
		{
			label.Text = msg;
			label.PaintAppearance.ForeColor = Color.Green;
			// FontStyleDelta adds Bold to the label's font style instead of replacing the font.
			label.PaintAppearance.FontStyleDelta = FontStyle.Bold;
			label.RefreshEx();
			label.SetCenterVerticalStyle();
		}

		/// <summary>
		/// 显示失败的提示信息
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void WriteFailedInfo(this DevExpress.XtraEditors.LabelControl label, string msg)
		{
			label.Text = msg;
			label.PaintAppearance.ForeColor = Color.Red;
			label.PaintAppearance.FontStyleDelta = FontStyle.Bold;
			label.RefreshEx();
			label.SetCenterVerticalStyle();
		}

		/// <summary>
		/// 显示提示信息
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void WriteTipInfo(this DevExpress.XtraEditors.LabelControl label, string selection, string msg)
		{
			// Only msg is shown; unlike the success and failure messages, this does not set a
			// colour or bold style.
			label.Text = msg;
			label.SetCenterVerticalStyle();
			label.RefreshEx();
		}

		/// <summary>
		/// 清除显示的提示信息
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ClearInfo(this DevExpress.XtraEditors.LabelControl label)
		{
			// Only the text is emptied; colour and bold set by an earlier success or failure call
			// stay on the label.
			label.Text = string.Empty;
			label.RefreshEx();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SetCenterVerticalStyle(this DevExpress.XtraEditors.LabelControl label)
		{
			// Resizes only when the height is below 1: a 120 by 0 label becomes 120 by 40, and a 0
			// by 0 label becomes 1 by 40 so its width is not zero.
			if (1 > label.Size.Height)
				label.Size = new Size((label.Size.Width == 0 ? 1 : label.Size.Width), 40);
		}
	}
}
