using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dalmetia
{
    public static class SimpleButton_Extensions_Drag
    {
        public static void BindEvent_DragFile(this SimpleButton config, Func<string, bool> cust, Action<string> pool)
        {
            // Only file drops are accepted, so other dragged data shows the no-drop cursor.
            config.DragEnter += (sender, e) =>
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                    e.Effect = DragDropEffects.All;
                else

                    e.Effect = DragDropEffects.None;
            };

            config.DragDrop += (sender, e) =>
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    // The cast assumes FileDrop holds a string array, as the Windows shell
                    // supplies.
                    foreach (string fileloc in (string[])e.Data.GetData(DataFormats.FileDrop)) // 多个文件
                    {
                        // The filter stops the whole loop at the first rejected path, so later
                        // files are skipped, not just that one.
                        if (cust(fileloc) == false)
                            break;

                        // A null handler is allowed, so the filter can act as the only handler.
                        pool?.Invoke(fileloc);
                    }
                }
            };
        }

        /// <summary>
        /// Same drop handling as BindEvent_DragFile, but the handler gets all dropped paths in one
        /// list.
        /// </summary>
        public static void BindEvent_DragFileList(
            this SimpleButton reference,
            Func<List<string>, bool> token,
            Action<List<string>> template)
        {
            reference.DragEnter += (sender, e) =>
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                    e.Effect = DragDropEffects.All;
                else

                    e.Effect = DragDropEffects.None;
            };

            reference.DragDrop += (sender, e) =>
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    List<string> fileslist = new List<string>(
                         (string[])e.Data.GetData(DataFormats.FileDrop)
                         );

                    // The filter judges the batch as a whole, so one rejection drops every file.
                    if (token(fileslist) == false)
                        return;

                    template?.Invoke(fileslist);
                }
            };
        }
    }
}
