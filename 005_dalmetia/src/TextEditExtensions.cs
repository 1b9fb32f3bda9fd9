/*
 * Rewrites a TextEdit's text as a normalised 32-bit or 64-bit integer.
 */
using System;
using DevExpress.XtraEditors;
using System.Data.Common;
using dalmetia.Configurations;

namespace dalmetia
{
	public static class TextEditExtensions
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void BeUsedAsInt32Num(this DevExpress.XtraEditors.TextEdit edit)
		{
			{
				try
				{
					int tempint32;
					// A failed parse leaves 0, so "12a", or "2147483648" which overflows Int32,
					// becomes "0", while " 42 " becomes "42".
					Int32.TryParse(edit.Text, out tempint32);
					edit.Text = tempint32.ToString();
				}
				catch (Exception ex)
				{
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void BeUsedAsInt64Num(this DevExpress.XtraEditors.TextEdit edit)
		{
			{
				try
				{
					long tempint64;
					// "2147483648" parses here; only non-numeric text or text outside the Int64
					// range turns into "0".
					Int64.TryParse(edit.Text, out tempint64);
					edit.Text = tempint64.ToString();
				}
				catch (Exception ex)
				{
				}
			}
		}
	}
}
