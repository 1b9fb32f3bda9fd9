/*
 * Adds behavior to DevExpress TextEdit controls through event subscriptions. Pressing Enter hands
 * the typed text to a callback and clears the box. File drag-and-drop filters each path, as on
 * SimpleButton. A third method subscribes to the Enter event and then requests focus. Each call
 * adds handlers again.
 */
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
		public static void BindEvent_EnterDoSomething(this DevExpress.XtraEditors.TextEdit edit, Action<string> handler)
        {
            edit.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Marking the key handled stops the control's own processing of this Enter
                    // press.
                    e.Handled = true;
                    // The text is captured before the box is cleared, so the callback receives
                    // what was typed and the field is empty for the next entry.
                    var text = edit.Text;
                    edit.Text = null;

                    // handler is invoked without a null check, so it must not be null.
                    handler(text);
                }
            };
        }

        public static void BindEvent_DragFile(this DevExpress.XtraEditors.TextEdit edit, Func<string, bool> filter, Action<string> handler)
        {
            edit.DragEnter += (sender, e) =>
            {
                if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
                    e.Effect = DragDropEffects.All;
                else

                    e.Effect = DragDropEffects.None;
            };

            edit.DragDrop += (sender, e) =>
            {
                if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
                {
                    foreach (string fileloc in (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop)) // 多个文件
                    {
                        // A rejection stops the whole loop, not just this path. Files after the
                        // first rejected one are never passed to the handler.
                        if (filter(fileloc) == false)
                            break;

                        // A null handler is allowed.
                        handler?.Invoke(fileloc);
                    }
                }
            };
        }

        public static void BindEvent_SwitchToEnglishInput(this DevExpress.XtraEditors.TextEdit edit)
        {
            edit.Enter += (sender, e) =>
            {
            };

            // Focus is requested right at bind time. If focus actually moves to the control, that
            // raises the Enter event subscribed just above.
            edit.Focus();
        }
    }
}
