/*
 * Wires file drag-and-drop onto a DevExpress SimpleButton. DragEnter accepts any drag that carries
 * the file-drop format. DragDrop passes the dropped paths through a caller-supplied filter before
 * handing them to a handler. One method works on each path in turn, the other on the whole list at
 * once. Every call adds new handlers, so binding twice runs both sets.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dalmetia
{
    public static class SimpleButton_Extensions_Drag
    {
        public static void BindEvent_DragFile(this SimpleButton button, Func<string, bool> filter, Action<string> handler)
        {
            button.DragEnter += (sender, e) =>
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                    e.Effect = DragDropEffects.All;
                else

                    e.Effect = DragDropEffects.None;
            };

            button.DragDrop += (sender, e) =>
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    foreach (string fileloc in (string[])e.Data.GetData(DataFormats.FileDrop)) // 多个文件
                    {
                        // The first path the filter rejects ends the loop, so later files are
                        // skipped even if they would pass. For a, b, c with b rejected, only a
                        // reaches the handler.
                        if (filter(fileloc) == false)
                            break;

                        handler?.Invoke(fileloc);
                    }
                }
            };
        }

        public static void BindEvent_DragFileList(
            this SimpleButton button,
            Func<List<string>, bool> filter,
            Action<List<string>> handler)
        {
            button.DragEnter += (sender, e) =>
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                    e.Effect = DragDropEffects.All;
                else

                    e.Effect = DragDropEffects.None;
            };

            button.DragDrop += (sender, e) =>
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    // The array is copied into a new List, which is the single instance passed to
                    // both the filter and the handler.
                    List<string> fileslist = new List<string>(
                         (string[])e.Data.GetData(DataFormats.FileDrop)
                         );

                    // The filter sees every path and can veto the whole drop. A false result means
                    // the handler gets none of the files.
                    if (filter(fileslist) == false)
                        return;

                    handler?.Invoke(fileslist);
                }
            };
        }
    }
}
