using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using app;
using DataCollect.Models;
using Newtonsoft.Json.Linq;
using NPOI.SS.UserModel;
using Xunit;

namespace tests
{
    public class A1688ExportTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own empty database file.
        /// </summary>
        readonly string m_Db = Path.Combine(Path.GetTempPath(), "h7_" + Guid.NewGuid().ToString("N") + ".db");
        /// <summary>
        /// DbFile is static and program-wide, so Dispose puts the old path back.
        /// </summary>
        readonly string m_OldDb = DataCollect.CCL.Sqlite.DbFile;
        readonly A1688LinkBLL m_Bll;

        // the program reads its grid config beside the executable (under the test host that is the host's folder)
        static readonly string ConfPath = Path.Combine(Application.StartupPath, "config", "LinkApp", "GridSetting.conf");
        static readonly string Shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", "LinkApp", "GridSetting.conf");
        static readonly string ConfDir = Path.Combine(Application.StartupPath, "config");
        /// <summary>
        /// Field initialisers run before the constructor creates the folder, so this records
        /// whether the folder existed beforehand, and Dispose removes only what the test made.
        /// </summary>
        readonly bool m_MadeConfDir = !Directory.Exists(ConfDir);

        class GridConf : A1688Link_Default_GridConf { }

        public A1688ExportTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfPath));
            File.Copy(Shipped, ConfPath, true);
            DataCollect.CCL.Sqlite.DbFile = m_Db;
            m_Bll = new A1688LinkBLL();
        }

        public void Dispose()
        {
            if (m_MadeConfDir) Directory.Delete(ConfDir, true);
            else File.Delete(ConfPath);
            DataCollect.CCL.Sqlite.DbFile = m_OldDb;
            // Pooled connections keep the database file open, and the delete below would then
            // fail.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            File.Delete(m_Db);
        }

        static A1688LinkModel Link(string title, string price) => new A1688LinkModel { sMd5Id = title + "md5", sTitle = title, sPrice = price };

        // runs the program's export and returns the file it wrote (named in the last log line), which must
        // already hold its whole content when that line is logged
        static async Task<string> Export(string ext, string task)
        {
            var log = new List<string>();
            string logged = null;
            var tool = new ExportTool { CrossPageData = new ExportTool.SCrossPageData {
                jsnCaptions = JObject.Parse("{body:{fields:['sTitle','sPrice']},conf:{sTitle:{caption:'标题'}}}"),
                actLog = (m, c) => { log.Add(m); string f = Regex.Match(m, @"\((.*)\)\.$").Groups[1].Value; if (f != "") logged = File.Exists(f) ? File.ReadAllText(f) : null; } } };
            await tool.ExportSaveAsync(task, ext);
            string path = Regex.Match(log.Last(), @"\((.*)\)\.$").Groups[1].Value;
            Assert.Equal(File.ReadAllText(path), logged);
            return path;
        }

        [Fact]
        public void Bll_AddCountQueryDeleteAll()
        {
            Assert.True(m_Bll.Add(Link("t1", "1.5")));
            Assert.True(m_Bll.Add(Link("t2", "2.5")));
            Assert.Equal(2, m_Bll.GetRecordCount());
            Assert.Equal(new[] { "t1", "t2" }, m_Bll.GetRecordDataTable(null, 1, 10).Rows.Cast<DataRow>().Select(r => (string)r["sTitle"]));
            // Pages are 1-based: page 2 with size 1 holds only the second row.
            Assert.Equal(new[] { "t2" }, m_Bll.GetRecordDataTable(null, 2, 1).Rows.Cast<DataRow>().Select(r => (string)r["sTitle"]));
            Assert.True(m_Bll.LoadProductIds());
            Assert.Equal(2, m_Bll.GetDataCount("").Result);
            Assert.True(m_Bll.RemoveAll());
            Assert.Equal(0, m_Bll.GetRecordCount());
        }

        [Fact]
        public void Bll_CountTakesEveryRow()
        {
            m_Bll.Add(Link("t0", "1"));
            using (var conn = new DataCollect.CCL.Sqlite().Open())
                new System.Data.SQLite.SQLiteCommand("with recursive n(i) as (select 1 union all select i + 1 from n where i < 1000) insert into A1688Link(sMd5Id, sTitle, sPrice) select 'm' || i, 't' || i, '1' from n", conn).ExecuteNonQuery();
            Assert.Equal(1001, m_Bll.GetRecordCount());
        }

        [Fact]
        public void Bll_AddRejectsFieldOverLimit()
        {
            // A 101-character title must be refused, and nothing may be stored.
            Assert.False(m_Bll.Add(Link(new string('x', 101), "1")));
            Assert.Equal(0, m_Bll.GetRecordCount());
        }

        [Theory]
        [InlineData(".csv")]
        [InlineData(".xlsx")]
        [InlineData(".xls")]
        [InlineData(".json")]
        [InlineData(".xml")]
        public async Task Export_WritesStoredRows(string ext)
        {
            m_Bll.Add(Link("t1", "1.5"));
            m_Bll.Add(Link("t2", "2.5"));
            string path = await Export(ext, "ExportTool.1688.Handle");
            try
            {
                string[][] rows;
                switch (ext)
                {
                    case ".csv":
                        rows = File.ReadAllLines(path).Select(l => l.Split('|')).ToArray();
                        // The CSV header is "OK", then the field names; the spreadsheet header
                        // uses the caption from jsnCaptions instead.
                        Assert.Equal(new[] { "OK", "sTitle", "sPrice" }, rows[0]);
                        rows = rows.Skip(1).ToArray();
                        break;
                    case ".json":
                        rows = JArray.Parse(File.ReadAllText(path)).Select(o => new[] { (string)o["sTitle"], (string)o["sPrice"] }).ToArray();
                        break;
                    case ".xml":
                        var ds = new DataSet();
                        ds.ReadXml(path);
                        rows = ds.Tables[0].Rows.Cast<DataRow>().Select(r => new[] { (string)r["sTitle"], (string)r["sPrice"] }).ToArray();
                        break;
                    default:
                        ISheet sheet;
                        using (var fs = File.OpenRead(path)) sheet = WorkbookFactory.Create(fs).GetSheetAt(0);
                        Assert.Equal("标题", sheet.GetRow(0).GetCell(0).StringCellValue);
                        // LastRowNum is the index of the last row, and row 0 holds the header; two
                        // data rows give LastRowNum 2, so the range is rows 1 and 2.
                        rows = Enumerable.Range(1, sheet.LastRowNum).Select(i => sheet.GetRow(i).Cells.Select(c => c.StringCellValue).ToArray()).ToArray();
                        break;
                }
                Assert.Equal(new[] { new[] { "t1", "1.5" }, new[] { "t2", "2.5" } }, rows);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public async Task Export_EmptyTableWritesHeaderOnly()
        {
            string path = await Export(".csv", "");
            // With nothing stored, the file still holds the header line.
            Assert.Equal(new[] { "OK|sTitle|sPrice" }, File.ReadAllLines(path));
            File.Delete(path);
        }

        [Fact]
        public async Task GridConf_ResumesSavesAndLoadsBack()
        {
            var conf = new GridConf();
            JArray arr = conf.ResumeConf();
            Assert.Equal("id", (string)arr[0]["name"]);
            Assert.Equal(arr.Count, conf.GetShownFieldList().Count);
            // The field list holds lower-cased names, while GetAllFieldJson keeps the original
            // case as its keys.
            Assert.Contains("stitle", conf.GetAllFieldList());
            Assert.Equal("sTitle", (string)conf.GetAllFieldJson()["sTitle"]["name"]);
            Assert.True(await conf.CheckConfValid());
            Assert.Equal(-1m, conf.GetConfVersion());

            // ResumeConf hands back the array the conf saves, so this edit is what gets written.
            // Turning off the second entry hides sMd5Id.
            arr[1]["flag"] = false;
            Assert.True(await conf.SaveCustomConfAsync());
            var back = new GridConf();
            Assert.Equal(arr.ToString(), back.ResumeConf().ToString());
            Assert.DoesNotContain("sMd5Id", back.GetShownFieldList());
        }

        [Fact]
        public async Task GridConf_LoadAddsIdColumnAndSaves()
        {
            // The file has no "id" entry; loading appends it at the end and keeps the saved flags.
            File.WriteAllText(ConfPath, "[{\"name\":\"sTitle\"},{\"name\":\"sLink\",\"flag\":false}]");
            var conf = new GridConf();
            conf.LoadCustomConf();
            Assert.True(await conf.SaveCustomConfAsync());
            var saved = JArray.Parse(File.ReadAllText(ConfPath));
            Assert.Equal(new[] { "sTitle", "sLink", "id" }, saved.Select(x => (string)x["name"]));
            Assert.False((bool)saved[1]["flag"]);
        }

        [Fact]
        public async Task GridConf_MissingOrInvalidFile()
        {
            // An entry without a name makes the whole file invalid.
            File.WriteAllText(ConfPath, "[{\"name\":\"sTitle\"},{\"flag\":true}]");
            Assert.False(await new GridConf().CheckConfValid());
            File.Delete(ConfPath);
            var conf = new GridConf();
            // With no file at all, nothing can be resumed or saved.
            Assert.Null(conf.ResumeConf());
            Assert.False(await conf.SaveCustomConfAsync());
        }
    }
}
