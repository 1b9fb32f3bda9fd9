using System;
using DevExpress.XtraEditors;
using System.Data.Common;
using System.Drawing;
using DevExpress.XtraRichEdit;
using dalmetia.Configurations;

namespace dalmetia
{
	/// <summary>
	/// Rich edit helpers for log output: appending lines, colouring the whole document and
	/// scrolling to the end.
	/// </summary>
	public static class RichEditControlExtensions
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddText(this DevExpress.XtraRichEdit.RichEditControl ident, string cont, Color dir = default(Color), float reg2 = 0, bool calclast3 = true)
		{
			// Each piece of text starts on a new line, so the document begins with an empty line.
			DevExpress.XtraRichEdit.API.Native.DocumentRange added = ident.Document.AppendText(Environment.NewLine + cont);
			if (dir != default(Color))
			{
				// A given colour is applied to the appended text and moves the caret to the end;
				// the default colour leaves both as they are.
				DevExpress.XtraRichEdit.API.Native.CharacterProperties props = ident.Document.BeginUpdateCharacters(added);
				props.ForeColor = dir;
				ident.Document.EndUpdateCharacters(props);
				ident.Document.CaretPosition = ident.Document.Range.End;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddLog(this DevExpress.XtraRichEdit.RichEditControl asset, string visitor, Color res = default(Color), bool applyvar12 = true)
		{
			// Log lines have the form "2024-01-01 09:30:05 12    message"; FFF drops trailing
			// zeros, so the fraction can be shorter than three digits or missing.
			asset.AddText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss FFF") + "    " + visitor, res);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SetBackColorEx(this DevExpress.XtraRichEdit.RichEditControl spec, int offset_cfg, int indexOf_comp, Color x2)
		{
			// The colour covers the whole document, not a sub-range.
			DevExpress.XtraRichEdit.API.Native.CharacterProperties props = spec.Document.BeginUpdateCharacters(spec.Document.Range);
			props.BackColor = x2;
			spec.Document.EndUpdateCharacters(props);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SetForeColorEx(this DevExpress.XtraRichEdit.RichEditControl reference, int indexOf_connection, int meanstate, Color setup2)
		{
			DevExpress.XtraRichEdit.API.Native.CharacterProperties props = reference.Document.BeginUpdateCharacters(
						reference.Document.CreateRange(reference.Document.Range.Start.ToInt(), reference.Document.Range.End.ToInt() - reference.Document.Range.Start.ToInt()));
			props.ForeColor = setup2;
			reference.Document.EndUpdateCharacters(props);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ClearBackColor(this DevExpress.XtraRichEdit.RichEditControl setup)
		{
			setup.SetBackColorEx(-1, -1, Color.Transparent);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ClearForeColor(this DevExpress.XtraRichEdit.RichEditControl ident)
		{
			ident.SetForeColorEx(-1, -1, Color.Transparent);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ScrollToLastEx(this DevExpress.XtraRichEdit.RichEditControl value)
		{
			value.Document.CaretPosition = value.Document.Range.End;
			// The caret is moved before scrolling because ScrollToCaret follows the caret.
			value.ScrollToCaret();
		}
	}
}
