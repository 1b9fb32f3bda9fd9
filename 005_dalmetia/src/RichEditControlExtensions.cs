/*
 * Appends text and timestamped log lines to a DevExpress RichEditControl and recolours or scrolls
 * its document. AddLog builds a timestamped line and passes it to AddText, which appends the line
 * and optionally colours it. Each colour setter applies one colour over the whole document, and
 * the Clear methods call them with Color.Transparent.
 */
using System;
using DevExpress.XtraEditors;
using System.Data.Common;
using System.Drawing;
using DevExpress.XtraRichEdit;
using dalmetia.Configurations;

namespace dalmetia
{
	public static class RichEditControlExtensions
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddText(this DevExpress.XtraRichEdit.RichEditControl richEdit, string text, Color color = default(Color), float reg2 = 0, bool calclast3 = true)
		{
			// The newline is prepended, so every appended entry starts on a new paragraph, and the
			// returned range used by the colour step covers the newline as well as the text.
			DevExpress.XtraRichEdit.API.Native.DocumentRange added = richEdit.Document.AppendText(Environment.NewLine + text);
			if (color != default(Color))
			{
				// A given colour is applied to the appended text and moves the caret to the end;
				// the default colour leaves both as they are.
				DevExpress.XtraRichEdit.API.Native.CharacterProperties props = richEdit.Document.BeginUpdateCharacters(added);
				props.ForeColor = color;
				richEdit.Document.EndUpdateCharacters(props);
				richEdit.Document.CaretPosition = richEdit.Document.Range.End;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddLog(this DevExpress.XtraRichEdit.RichEditControl richEdit, string msg, Color color = default(Color), bool applyvar12 = true)
		{
			// FFF drops trailing zeros in the milliseconds, so 120 ms prints as 12 and 0 ms prints
			// nothing; four spaces separate stamp and message.
			richEdit.AddText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss FFF") + "    " + msg, color);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SetBackColorEx(this DevExpress.XtraRichEdit.RichEditControl richEdit, int offset_cfg, int indexOf_comp, Color color)
		{
			DevExpress.XtraRichEdit.API.Native.CharacterProperties props = richEdit.Document.BeginUpdateCharacters(richEdit.Document.Range);
			props.BackColor = color;
			richEdit.Document.EndUpdateCharacters(props);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SetForeColorEx(this DevExpress.XtraRichEdit.RichEditControl richEdit, int indexOf_connection, int meanstate, Color color)
		{
			// The range starts at the document start with length End minus Start, so it spans the
			// whole document: Start 0 and End 57 give length 57.
			DevExpress.XtraRichEdit.API.Native.CharacterProperties props = richEdit.Document.BeginUpdateCharacters(
						richEdit.Document.CreateRange(richEdit.Document.Range.Start.ToInt(), richEdit.Document.Range.End.ToInt() - richEdit.Document.Range.Start.ToInt()));
			props.ForeColor = color;
			richEdit.Document.EndUpdateCharacters(props);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ClearBackColor(this DevExpress.XtraRichEdit.RichEditControl richEdit)
		{
			richEdit.SetBackColorEx(-1, -1, Color.Transparent);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ClearForeColor(this DevExpress.XtraRichEdit.RichEditControl richEdit)
		{
			richEdit.SetForeColorEx(-1, -1, Color.Transparent);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ScrollToLastEx(this DevExpress.XtraRichEdit.RichEditControl richEdit)
		{
			// The caret is moved first because ScrollToCaret scrolls to wherever the caret is.
			richEdit.Document.CaretPosition = richEdit.Document.Range.End;
			richEdit.ScrollToCaret();
		}
	}
}
