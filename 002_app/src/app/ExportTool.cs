/*
 * Exports the stored rows of a task to a file on the desktop whose name is the local time plus the
 * extension. ExportSaveAsync reads the field list and caption config from
 * CrossPageData.jsnCaptions and logs a start message. It then awaits SaveDataAsync, which counts
 * the rows, runs a BackgroundWorker and writes xls, xlsx, json or xml output from a DataTable once
 * the worker completes. For .csv the caller instead streams reader rows into the file in buffered
 * chunks. CrossPageData, including its actLog callback, must be set before exporting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Drawing;
using System.Linq;
using bstlib;
using DataCollect.Models;
using log4net;

using ixnotia.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DataCollect.CCL;

namespace app
{
    public class ExportTool
    {
        public SCrossPageData CrossPageData { get; set; }
        private A1688LinkBLL m_CollectionBLL = new A1688LinkBLL();

        public async Task ExportSaveAsync(string task, string strExtName = ".xlsx")
        {
            ILog log = LogManager.GetLogger(typeof(ExportTool));
            // body.fields must be a JSON array of strings, and its order sets the column order for
            // both the csv lines and the Excel output.
            var ShowFieldList = this.CrossPageData.jsnCaptions["body"]["fields"].ToObject<List<string>>();
            var jsnCaptionConf = this.CrossPageData.jsnCaptions["conf"] as JObject;
            string strTypeName = "";
            // Only this task name adds a label to the log messages; any other task leaves the
            // label empty.
            switch (task)
            {
                case "ExportTool.1688.Handle":
                    strTypeName = "Master ";
                    break;
            }
            string strFileName = DateTime.Now.ToString("yyyy_MM_dd_HHmmss") + strExtName;
            // The desktop path is joined with a backslash, a Windows path separator.
            string strSaveFile = Utils.GetDesktopPath() + "\\" + strFileName;
            //获取表头格式
            string strShowFieldList = string.Join("|", ShowFieldList);

            // Index 0 is logged before saving starts and index 1 once the file is written.
            string[] strMessages = { "exporting " + strExtName + " " + strTypeName + "file ...", "exported " + strExtName + " " + strTypeName + "file (" + strSaveFile + ")." };
            this.CrossPageData.actLog(strMessages[0], Color.Black);
            // For .csv this writes nothing, because SaveDataAsync has no case for that extension;
            // the lines below produce the file.
            await SaveDataAsync(task, ShowFieldList, jsnCaptionConf, strSaveFile);

            if (strExtName == ".csv")
            {
                // The header is "OK|" followed by the field names joined with "|".
                string content = "OK|" + strShowFieldList + "\r\n";
                SQLiteDataReader reader = DBInterface.GetDataReaderFromDB(task, null);
                // A buffer of 2048 characters is written out when the next line would overflow it.
                // With 2000 buffered characters and a 100-character line, 2100 > 2048, so the 2000
                // are appended and the buffer restarts with that line. A single line longer than
                // 2048 is still kept whole.
                int capacity = 2048;
                try
                {
                    while (reader != null && reader.Read())
                    {
                        // Column 4 is expected to hold the record as JSON text.
                        JObject jsnBrdInfo = (JObject)JsonConvert.DeserializeObject(reader.GetString(4));
                        string  strField = ExportUtils.GetCSVFileLine(jsnBrdInfo,ShowFieldList);
                        if (content.Length + strField.Length > capacity)
                        {
                            ExportUtils.AppendText(strSaveFile, content);
                            content = "";
                        }
                        content += strField;
                    }
                }
                finally
                {
                    // The reader may be null when the query returns nothing, so only the header line
                    // is written. Closing it, also after a row that fails to parse, closes its
                    // connection.
                    reader?.Close();
                }
                // Writes whatever is left in the buffer, which is only the header when no rows
                // were read.
                ExportUtils.AppendText(strSaveFile, content);
                content = null;
            }
            this.CrossPageData.actLog(strMessages[1], Color.Black);
        }

        private async Task SaveDataAsync(string task, List<string> ShowFieldList, JObject jsnCaptionConf, string strSaveFile)
        {
            // The total is used only to build the progress messages.
            int nTotal = await this.m_CollectionBLL.GetDataCount(task);
            BackgroundWorker worker = new BackgroundWorker
            {
                WorkerSupportsCancellation = true,
                WorkerReportsProgress = true
            };
            worker.ProgressChanged += delegate (object sender, ProgressChangedEventArgs e)
            {
                // UserState is read as a zero-based index, and the log shows it one-based.
                int nCurrent = Convert.ToInt32(e.UserState);
                this.CrossPageData.actLog("loading " + (nCurrent + 1).ToString() + "/" + nTotal.ToString(), Color.Black);
            };

            // The TaskCompletionSource lets the event-based completion be awaited. Passing
            // exceptions to it makes them surface at the await rather than being lost in the async
            // handler.
            var done = new TaskCompletionSource<bool>();
            worker.RunWorkerCompleted += async delegate (object sender, RunWorkerCompletedEventArgs e)
            {
                try
                {
                    // The table is loaded even when the worker was cancelled.
                    DataTable dataTable = await DBInterface.GetDataSetFromDB(task, null);
                    if (e.Cancelled)
                    {
                        this.CrossPageData.actLog("canceled", Color.Black);
                    }
                    else if (e.Error == null)
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(strSaveFile));
                        // Any other extension, .csv included, writes nothing here.
                        switch (Path.GetExtension(strSaveFile))
                        {
                            case ".xls":
                            case ".xlsx":
                                dataTable.WriteXls(strSaveFile, ShowFieldList, jsnCaptionConf);
                                break;

                            case ".json":
                                dataTable.WriteJson(strSaveFile);
                                break;
                            case ".xml":
                                dataTable.WriteXml(strSaveFile);
                                break;
                        }
                    }
                    done.TrySetResult(true);
                }
                catch (Exception ex)
                {
                    done.TrySetException(ex);
                }
            };
            worker.RunWorkerAsync();
            await done.Task;
        }

        public ExportTool()
        {
        }

        /// <summary>
        /// Shared state that the caller fills in: the captions JSON and the log callback.
        /// RefreshPageAction is not called in this file.
        /// </summary>
        public class SCrossPageData
        {
            public JObject jsnCaptions { get; set; }
            public Action<string, Color> actLog { get; set; }
            public Action RefreshPageAction { get; set; }

            public SCrossPageData()
            {
            }
        }
    }
}
