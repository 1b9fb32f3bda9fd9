using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading.Tasks;
using ixnotia;
using ixnotia.Net;
using ixnotia.Util;
using Newtonsoft.Json.Linq;
using Xunit;

namespace tests
{
    public class IxnotiaTests
    {
        static string NewDir()
        {
            // Each call gets its own GUID-named folder, so tests never share files.
            string dir = Path.Combine(Path.GetTempPath(), "ixn_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public class CopyItem { public string Name { get; set; } public List<int> Nums { get; set; } }

        [Fact]
        public void JsonAndDeepCopyHelpers_CopyWithoutSharing()
        {
            var src = JObject.Parse("{\"a\":{\"b\":1},\"c\":[1,2]}");
            var copy = src.DeepCopy();
            // Writing into the copy must leave the source at 1, which shows nested objects were
            // copied rather than shared.
            copy["a"]["b"] = 9;
            Assert.Equal(1, (int)src["a"]["b"]);
            Assert.Equal(new List<int> { 1, 2 }, ((JArray)copy["c"]).ToInt32List());
            Assert.Equal(new List<string> { "x", "y" }, new List<string> { "x", "y" }.ToJArray().ToListEx<string>());

            var item = new CopyItem { Name = "n", Nums = new List<int> { 3 } };
            var byJson = DeepCopyHelper.DeepCopyByReflect(item);
            var byXml = DeepCopyHelper.DeepCopyByXml(item);
            // Adding to the copy's list must leave the original with its single element.
            byJson.Nums.Add(4);
            Assert.Single(item.Nums);
            Assert.Equal("n", byXml.Name);
        }

        [Fact]
        public void EnumDateListAndPasswordHelpers()
        {
            Assert.Equal(new List<string> { "Unknown", "XLSX", "XLS", "CSV", "TXT" }, EnumHelper.GetNameList(typeof(EExtType)));
            Assert.Equal(3, EnumHelper.GetEnumValue(typeof(EExtType), "CSV"));
            Assert.True(EnumHelper.ExistQueryType(typeof(EExtType), "txt"));

            DateSelectorHelper.GetDateSegment(EDateSelector.查看当前时间偏前6个月, out DateTime from, out DateTime to);
            // The range ends three days before today, and starts six months before that end.
            Assert.Equal(DateTime.Now.Date.AddDays(-3), to);
            Assert.Equal(to.AddMonths(-6), from);

            Assert.Equal(new List<int> { 1, 2, 3 }, ListEx.GetList(1, 2, 3));

            Assert.True(PasswordHelper.IsStdPassword("Abcdefg1"));
            Assert.False(PasswordHelper.IsStdPassword("abcdefg1"));
            // The same err variable is passed by ref to both IsTrustPassword calls, so the second
            // assertion sees only the second message.
            string err = null;
            Assert.False(PasswordHelper.IsTrustPassword("Abc1密码12", ref err));
            Assert.Contains("中文", err);
            Assert.False(PasswordHelper.IsStdPassword("ABCDEFG1"));
            Assert.False(PasswordHelper.IsTrustPassword("ABC123", ref err));
            Assert.Contains("大小", err);
        }

        [Fact]
        public void Aes_RoundTripsWithCallersKey()
        {
            // AES_KEY and AES_IV are static and shared by every test, so they are restored in
            // finally. Aes_WithoutKey_Throws expects a FormatException with the values left in
            // place.
            string oldKey = AesEncrypt.AES_KEY, oldIv = AesEncrypt.AES_IV;
            try
            {
                using (var aes = Aes.Create())
                {
                    AesEncrypt.AES_KEY = Convert.ToBase64String(aes.Key);
                    AesEncrypt.AES_IV = Convert.ToBase64String(aes.IV);
                }
                // The non-ASCII text checks that the round trip keeps every character.
                string enc = AesEncrypt.Encrypt("采集 data");
                Assert.NotEqual("采集 data", enc);
                Assert.Equal("采集 data", AesEncrypt.Decrypt(enc));
            }
            finally
            {
                AesEncrypt.AES_KEY = oldKey;
                AesEncrypt.AES_IV = oldIv;
            }
        }

        [Fact]
        public void Aes_WithoutKey_Throws()
        {
            Assert.Throws<FormatException>(() => AesEncrypt.Encrypt("x"));
        }

        [Fact]
        public void FileSystemAndFileType_WriteTruncatesAndTypesAreKnown()
        {
            string f = Path.Combine(NewDir(), "a.txt");
            FileSystemEx.WriteFile(f, "0123456789");
            // The second write is shorter than the first. Without truncation the file would read
            // "ab23456789c" instead of "abc".
            FileSystemEx.WriteFile(f, "ab");
            FileSystemEx.AppendToFile(f, "c");
            Assert.Equal("abc", FileSystemEx.ReadFile(f));
            // A missing file gives null rather than an exception.
            Assert.Null(FileSystemEx.ReadFile(f + ".none"));
            // Only bare file names are returned, not full paths.
            Assert.Equal(new List<string> { "a.txt" }, FileSystemEx.GetFileList(Path.GetDirectoryName(f), "*.txt"));
            // Spaces around the name and an upper-case extension still map to a type.
            Assert.Equal(EExtType.XLSX, ExtTypeHelper.GetExtType(" Report.XLSX "));
            Assert.Equal(EExtType.CSV, ExtTypeHelper.GetExtType("a.csv"));
        }

        [Fact]
        public void SysLogger_CreatesFolderAndWritesAboveLevel()
        {
            // The path is relative to the working directory and shared by every run.
            string path = Path.GetFullPath("log/file/fcsmp.log");
            var log = Logger.get_sys_logger();
            log.SetLevel(Logger.LogLevel.INFO);
            log.Debug("ixn hidden line");
            log.Error("shown line");
            log.Destroy();
            string text = File.ReadAllText(path);
            Assert.Contains(":ERROR] shown line", text);
            Assert.DoesNotContain("ixn hidden line", text);
        }

        [Fact]
        public void Dns_ResolvesLocalhost()
        {
            string ip = DnsHelper.GetDomainIp("localhost");
            Assert.True(IPAddress.IsLoopback(IPAddress.Parse(ip)));
        }

        [Fact]
        public void NameCounter_CountsPerName()
        {
            var nc = new NameCounter();
            // After clearing "b", a total of 2 means the null name was never counted.
            nc.Add("a"); nc.Add("a"); nc.Add("b"); nc.Add(null);
            nc.ClearName("b");
            Assert.Equal(2, nc.GetCount("a"));
            Assert.False(nc.Exist("b"));
            Assert.Equal(2, nc.GetTotalCount());
        }

        [Fact]
        public void JsonConfer_RewriteTruncatesAndReadsBack()
        {
            string f = Path.Combine(NewDir(), "conf.json");
            Assert.True(JsonConfer.WriteConf(f, JObject.Parse("{\"name\":\"a long value here\",\"n\":1}")));
            // The shorter second document must replace the first entirely, or leftover text would
            // break the JSON.
            Assert.True(JsonConfer.WriteConf(f, JObject.Parse("{\"n\":2}")));
            Assert.Equal(2, (int)JsonConfer.ReadConf(f)["n"]);
            Assert.False(JsonConfer.WriteConf(f, null));
            Assert.Null(JsonConfer.ReadConf(f + ".none"));
        }

        [Fact]
        public void ThreadEx_SleepLoop_RunsActionEachLoop()
        {
            int n = 0;
            ThreadEx.SleepLoop(3, 1, () => n++);
            Assert.Equal(3, n);
        }

        /// <summary>
        /// The first failFirst requests get status 500 with no body, and later ones get 200 with
        /// the body.
        /// </summary>
        static HttpListener Serve(int failFirst, byte[] body, out string baseUrl)
        {
            // Binding to port 0 gets a free port. The listener is stopped so that HttpListener can
            // take the port.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            baseUrl = "http://127.0.0.1:" + port + "/";
            var http = new HttpListener();
            http.Prefixes.Add(baseUrl);
            http.Start();
            Task.Run(() =>
            {
                for (int i = 0; http.IsListening; i++)
                {
                    HttpListenerContext ctx;
                    // GetContext throws once the listener is stopped or disposed, which ends the
                    // loop.
                    try { ctx = http.GetContext(); } catch { return; }
                    ctx.Response.StatusCode = i < failFirst ? 500 : 200;
                    if (i >= failFirst) ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
            });
            return http;
        }

        [Fact]
        public void ImageDowner_RetriesAndSavesPicture()
        {
            var png = new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 };
            using (var http = Serve(1, png, out string url))
            {
                var downer = new ImageDowner { CrossPageData = new ImageDowner.SCrossPageData { nMaxRetry = 3, sSavePath = Path.Combine(NewDir(), "img") } };
                // With one failure and nMaxRetry 3, the second attempt succeeds. The file is named
                // after the goods plus the extension from the URL path, without the query.
                Assert.True(downer.StartDownSafe(url + "pics/p1.png?x=1", "goods1", "", null, out string saved));
                Assert.Equal(Path.Combine(downer.CrossPageData.sSavePath, "goods1.png"), saved);
                Assert.Equal(png, File.ReadAllBytes(saved));
            }
        }

        [Fact]
        public void ImageDowner_GivesUpAfterMaxRetry()
        {
            // int.MaxValue makes every request fail.
            using (var http = Serve(int.MaxValue, new byte[0], out string url))
            {
                var downer = new ImageDowner { CrossPageData = new ImageDowner.SCrossPageData { nMaxRetry = 2, sSavePath = NewDir() } };
                Assert.False(downer.StartDown(url + "p.jpg", null, null, null, out string saved));
                Assert.Null(saved);
            }
        }
    }
}
