/*
 * Moves MemoEdit text to and from line lists and wires file drag-and-drop onto a memo. Both drag
 * binders enable AllowDrop and show a Link cursor only for file drops. On a drop they run the
 * caller's filter before the handler, so a null filter means the handler never runs. Each call
 * adds new event subscriptions without removing earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DevExpress.XtraEditors;
using System.Data.Common;
using System.Windows.Forms;
using dalmetia.Configurations;

namespace dalmetia
{
	public static class MemoEditExtensions
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static List<string> GetContentList(this DevExpress.XtraEditors.MemoEdit item)
		{
			// Blank lines are dropped, so "a", "", "b" joined with newlines comes back as two
			// items and does not round-trip through SetContentList.
			return item.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).ToList();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SetContentList(this DevExpress.XtraEditors.MemoEdit memo, List<string> lines)
		{
			memo.Text = string.Join(Environment.NewLine, lines);
		}

		/// <summary>
		/// 绑定当文件被拖动进来时的回调函数
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void BindEvent_DragFile(this DevExpress.XtraEditors.MemoEdit memo, Func<string, bool> filter, Action<string> handler)
		{
			memo.AllowDrop = true;
			memo.DragEnter += (sender, e) =>
			{
				e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Link : DragDropEffects.None;
			};
			memo.DragDrop += (sender, e) =>
			{
				if (!memo.Enabled) return;
				string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
				if (files == null || files.Length == 0) return;
				// Only the first dropped path is used; a folder fails File.Exists and the drop is
				// ignored.
				string tempstr = files[0].Trim();
				//如果是一个文件，那么进行下一步的检测。
				if (System.IO.File.Exists(tempstr))
				{
					// The path is written into the memo before the filter runs, so a rejected file
					// still appears.
					memo.Text = tempstr;
					//调用配置的当文件被拖动进来时的回调函数
					if (filter != null && filter(tempstr))
					{
						//在控件中显示该文件
						if (handler != null)
						{
							handler(tempstr);
						}
					}
				}
			};
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void BindEvent_DragFileList(this DevExpress.XtraEditors.MemoEdit memo, Func<List<string>, bool> filter, Action<List<string>> handler)
		{
			memo.AllowDrop = true;
			memo.DragEnter += (sender, e) =>
			{
				e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Link : DragDropEffects.None;
			};
			memo.DragDrop += (sender, e) =>
			{
				if (!memo.Enabled) return;
				string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
				if (files == null || files.Length == 0) return;
				List<string> temparr = files.ToList();
				// One folder or missing path among the dropped items rejects the whole drop, and
				// this binder never changes the memo text.
				if (temparr.All(p => System.IO.File.Exists(p)))
				{
					if (filter != null && filter(temparr))
					{
						if (handler != null)
						{
							handler(temparr);
						}
					}
				}
			};
		}
	}
}
