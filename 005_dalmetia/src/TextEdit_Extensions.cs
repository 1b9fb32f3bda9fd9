using DevExpress.LookAndFeel;
using System;
using DevExpress.XtraEditors.Repository;
using dalmetia;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;



namespace dalmetia
{
	public static class TextEdit_Extensions
    {
		/// <summary>
		/// On Enter, clears the box and passes the text it held to the handler.
		/// </summary>
		public static void BindEvent_EnterDoSomething(this DevExpress.XtraEditors.TextEdit config, Action<string> caller)
        {
            config.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Marks the key handled so the editor does not also react to Enter.
                    e.Handled = true;
                    // Text is read before clearing, because the box is emptied before the handler
                    // runs.
                    var text = config.Text;
                    config.Text = null;
                    e.Handled = true;

                    // caller is invoked without a null check, so it must not be null.
                    caller(text);
                }
            };
        }

        /// <summary>
        /// Same rules as the SimpleButton version: the first path the filter rejects ends the loop.
        /// </summary>
        public static void BindEvent_DragFile(this DevExpress.XtraEditors.TextEdit task, Func<string, bool> cont, Action<string> consumer)
        {
            task.DragEnter += (sender, e) =>
            {
                if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
                    e.Effect = DragDropEffects.All;
                else

                    e.Effect = DragDropEffects.None;
            };

            task.DragDrop += (sender, e) =>
            {
                if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
                {
                    foreach (string fileloc in (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop)) // 多个文件
                    {
                        if (cont(fileloc) == false)
                            break;

                        // A null consumer is allowed.
                        consumer?.Invoke(fileloc);
                    }
                }
            };
        }

        /// <summary>
        /// The Enter handler is empty, so the only effect is focusing the editor now.
        /// </summary>
        public static void BindEvent_SwitchToEnglishInput(this DevExpress.XtraEditors.TextEdit init)
        {
            init.Enter += (sender, e) =>
            {
            };

            init.Focus();
        }
    }
}
