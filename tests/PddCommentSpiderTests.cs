using app;
using DataCollect.Models;
using Newtonsoft.Json.Linq;
using stubs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace tests
{
	/// <summary>
	/// 拼多多评论采集：PddCommentSpider 对本机的评论接口替身（stubs.PddCommentApi）采集，评论存入本地 SQLite。
	/// </summary>
	public class PddCommentSpiderTests : IDisposable
	{
		private readonly PddCommentApi m_Api;
		/// <summary>
		/// xUnit builds a new instance per test, so this prefix keeps order and goods ids apart
		/// between tests.
		/// </summary>
		private readonly string m_Run = Guid.NewGuid().ToString("N").Substring(0, 8);
		/// <summary>
		/// JSON_URL and DbFile are static, so they are swapped here and restored in Dispose.
		/// </summary>
		private readonly string m_OldUrl = SpiderBase.JSON_URL, m_OldDb = DataCollect.CCL.Sqlite.DbFile;
		private readonly string m_Db = Path.Combine(Path.GetTempPath(), "pdd_" + Guid.NewGuid().ToString("N") + ".db");
		private readonly PddCommentService m_Store;

		public PddCommentSpiderTests()
		{
			// The stub serves pages of 4 comments.
			m_Api = new PddCommentApi(4);
			SpiderBase.JSON_URL = m_Api.Url;
			DataCollect.CCL.Sqlite.DbFile = m_Db;
			m_Store = new PddCommentService();
		}

		public void Dispose()
		{
			m_Api.Dispose();
			SpiderBase.JSON_URL = m_OldUrl;
			DataCollect.CCL.Sqlite.DbFile = m_OldDb;
			// Pooled connections can keep the database file open, so the pools are cleared before
			// deleting it.
			System.Data.SQLite.SQLiteConnection.ClearAllPools();
			File.Delete(m_Db);
		}

		private string Goods(string name) => m_Run + name;

		private JObject Review(string id, params string[] pics) => new JObject
		{
			["orderSN"] = m_Run + id,
			["content"] = "评论" + id,
			["identityInfo"] = new JObject { ["humansName"] = "用户" + id },
			["scoresInfo"] = new JObject { ["goalScore"] = 5, ["qualityScore"] = 4, ["serviceScore"] = 3 },
			["picURLlist"] = new JArray(pics),
			["timeStr"] = "2023-05-01 10:20:30"
		};

		private JObject[] Reviews(string prefix, int n) => Enumerable.Range(1, n).Select(i => Review(prefix + i)).ToArray();

		private List<PddCommentModel> Stored(string goods) => m_Store.Query(s => s.sProductId == Goods(goods)).ToList();

		private async Task<PddCommentSpider> Collect(bool rollback, params string[] goods)
		{
			var spider = new PddCommentSpider { _rollback = rollback };
			await spider.DoCollectAsync(goods.Select(Goods).ToList());
			return spider;
		}

		[Fact]
		public async Task Collect_TwoGoods_StoresTheirCommentsAndHandsPicturesOn()
		{
			string pic = m_Api.Url + "img/" + m_Run + ".jpg";
			m_Api.AddFile("img/" + m_Run + ".jpg", new byte[] { 1, 2, 3 });
			var a = new[] { Review("a1", pic), Review("a2"), Review("a3"), Review("a4"), Review("a5") };
			m_Api.Add(Goods("A"), a);
			m_Api.Add(Goods("B"), Review("b1"));
			string dir = Path.Combine(Path.GetTempPath(), "pddimg" + m_Run);
			var spider = new PddCommentSpider();
			spider.imgDownService.Downer.CrossPageData.sSavePath = dir;

			// The text after the comma is not part of the goods id; comments are stored under
			// Goods("A").
			await spider.DoCollectAsync(new List<string> { Goods("A") + ",x", Goods("B") });

			var stored = Stored("A").OrderBy(s => s.sCommentId).ToList();
			Assert.Equal(a.Select(r => (string)r["orderSN"]), stored.Select(s => s.sCommentId));
			var first = stored[0];
			Assert.Equal(("评论a1", "用户a1", "2023-05-01 10:20:30", pic), (first.sComment, first.sUserNick, first.sCommentTime, first.sImageList));
			Assert.Equal((5, 4, 3), (first.glod_score.Value, first.quality_score.Value, first.service_score.Value));
			Assert.Equal("CommentPddSpiderkey", first.cfg_source);
			Assert.Equal(new[] { m_Run + "b1" }, Stored("B").Select(s => s.sCommentId));
			// A picture is saved in the configured folder as the MD5 of its URL, then "_0", then
			// its extension.
			Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(dir, DataConvert.ToMd5(pic) + "_0.jpg")));
		}

		[Fact]
		public async Task Collect_StopsPagingAtTenCommentsPerGoods()
		{
			m_Api.Add(Goods("A"), Reviews("a", 16));
			m_Api.Add(Goods("B"), Reviews("b", 8));

			await Collect(false, "A", "B");

			// pages of 4: after 12 comments no further page is asked for; the count starts again for B
			Assert.Equal(12, Stored("A").Count);
			Assert.Equal(8, Stored("B").Count);
			// Three requests are made for A and two for B.
			Assert.Equal(5, m_Api.Requests.Count);
		}

		[Fact]
		public async Task Collect_WithRollback_SkipsStoredReview()
		{
			var old = Review("a1");
			// This row has the same id as the first served review. With rollback it is skipped and
			// counted in _skipnum.
			m_Store.Insert(new PddCommentModel { sCommentId = (string)old["orderSN"], sProductId = Goods("A"), sComment = "旧", cfg_source = "CommentPddSpiderkey" });
			m_Api.Add(Goods("A"), old, Review("a2"));

			var spider = await Collect(true, "A");

			Assert.Equal(new[] { "旧", "评论a2" }, Stored("A").Select(s => s.sComment).OrderBy(s => s));
			Assert.Equal((1, 0), (spider._skipnum, spider._errornum));
		}

		[Fact]
		public async Task Collect_RetriesAFailingPageUpToThreeTimes()
		{
			m_Api.Add(Goods("A"), Reviews("a", 6));
			// Page key "4" fails twice, then succeeds on the third try.
			m_Api.FailPage(Goods("A"), "4", 2);
			m_Api.Add(Goods("B"), Reviews("b", 2));
			m_Api.FailPage(Goods("B"), "", 3);

			await Collect(false, "A", "B");

			// A: the second page succeeds on its third try, the first page is not stored twice
			Assert.Equal(Enumerable.Range(1, 6).Select(i => m_Run + "a" + i), Stored("A").Select(s => s.sCommentId).OrderBy(s => s));
			// B: three failures, the goods is given up
			Assert.Empty(Stored("B"));
		}

		[Fact]
		public async Task Collect_NoGoods_StoresNothing()
		{
			m_Api.Add(Goods("A"), Reviews("a", 2));

			// An empty goods list makes no request at all.
			await Collect(false);

			Assert.Empty(m_Api.Requests);
			Assert.Empty(Stored("A"));
		}
	}
}
