// Stand-in for DevExpress (DevExpress.XtraRichEdit and its API.Native document model) on a WinForms RichTextBox.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
	public class RichEditControl : RichTextBox
	{
		public RichEditControl() { Document = new Document(this); }
		public Document Document { get; }
	}
}

namespace DevExpress.XtraRichEdit.API.Native
{
	public class DocumentPosition
	{
		readonly int pos;
		public DocumentPosition(int pos) { this.pos = pos; }
		public int ToInt() { return pos; }
	}

	public class DocumentRange
	{
		public DocumentRange(int start, int length) { Start = new DocumentPosition(start); End = new DocumentPosition(start + length); Length = length; }
		public DocumentPosition Start { get; }
		public DocumentPosition End { get; }
		public int Length { get; }
	}

	public class CharacterProperties
	{
		internal DocumentRange Range;
		public Color? ForeColor { get; set; }
		public Color? BackColor { get; set; }
	}

	/// <summary>The text of a RichTextBox seen as a document: ranges are character offsets.</summary>
	public class Document
	{
		readonly RichTextBox box;
		internal Document(RichTextBox box) { this.box = box; }

		public DocumentRange Range { get { return new DocumentRange(0, box.TextLength); } }
		public DocumentRange CreateRange(int start, int length) { return new DocumentRange(start, length); }

		public DocumentRange AppendText(string text)
		{
			int start = box.TextLength;
			box.AppendText(text);
			return new DocumentRange(start, box.TextLength - start);
		}

		public DocumentPosition CaretPosition
		{
			get { return new DocumentPosition(box.SelectionStart); }
			set { box.Select(value.ToInt(), 0); }
		}

		public CharacterProperties BeginUpdateCharacters(DocumentRange range) { return new CharacterProperties { Range = range }; }

		/// <summary>Applies the colours to the range, then puts the selection back.</summary>
		public void EndUpdateCharacters(CharacterProperties props)
		{
			int selStart = box.SelectionStart, selLength = box.SelectionLength;
			box.Select(props.Range.Start.ToInt(), props.Range.Length);
			if (props.ForeColor.HasValue) box.SelectionColor = props.ForeColor.Value;
			if (props.BackColor.HasValue) box.SelectionBackColor = props.BackColor.Value;
			box.Select(selStart, selLength);
		}
	}
}
