/*
 * Collects product reviews from a shopping site and stores them through commentService.
 * DoCollectAsync walks the goods lines and hands each one to _DoCollectOneProduct. That method
 * posts a JSON request with the goods id, then follows the response cursor from page to page,
 * passing each comment array to SaveComments. SaveComments maps each comment to a PddCommentModel,
 * skips stored ones when _rollback is set, inserts the rest and queues image downloads. The
 * counters _countnum, _errornum and _skipnum, the flag _isNormalExist and the position _current
 * are shared across these calls.
 */
namespace app
{
	using DataCollect.Models;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;


	/// <summary>
	/// 拼多多评论采集
	/// </summary>
	public class PddCommentSpider : SpiderBase
	{
		/// <summary>
		/// The expression body builds a new SpiderConf on every read, so each use of Conf gets a
		/// fresh object.
		/// </summary>
		public static SpiderConf Conf => new SpiderConf
		{
			apiUrl = "http://www.yangkeduo.com",
			SpiderCode = "59d4e8c8-565f-43ad-9a7f-f430add766dc",
			SpiderSource = SpiderConf.GetCodeEnum(SpiderConf.Enums.CommentPddSpiderkey),
			SleepBase = 1,
			Cookies = "YOUR_COOKIES_HERE"
		};

		#region 采集用参数



		/// <summary>
		/// 采集
		/// </summary>
		/// <param name="goodsLines"></param>
		/// <returns></returns>
		public async Task DoCollectAsync(List<string> goodsLines)
		{
			_reset();
			// Products are numbered from 1, and that number becomes _current and the image
			// user_key.
			for (var i = 0; i < goodsLines.Count; i++)
			{
				// The stop flag is only checked between products, so a product already started
				// runs to its end.
				if (_hasStop) break;
				try
				{
					await this._DoCollectOneProduct(goodsLines[i], i + 1);
				}
				catch (Exception e)
				{
					// A failing product is logged and marks the run abnormal, but the loop goes on
					// to the next line.
					logger.WriterError(e.Message, e);
					_isNormalExist = false;
				}
			}
		}


		/// <summary>
		/// Collects one product, retrying up to three times; a retry asks again for the page that
		/// failed (the cursor is kept), and each failure calls NeedLogin before trying again.
		/// </summary>
		public async Task _DoCollectOneProduct(string goodsLine, int index)
		{
			this._current = index;
			this._action = "goods_id";
			// The goods id is the first non-empty piece of the line split on ALLOT_PATTERN, and it
			// is null for a line with no such piece.
			string goodsId = goodsLine.Split(ALLOT_PATTERN, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();

			int maxtry = 3;
			// Resetting the count per product makes the ten-comment limit below apply to each
			// product separately.
			this._countnum = 0;
			PddCommentParam param = new PddCommentParam();
			param.goods_id = goodsId;

			// The post-decrement allows exactly three passes, with maxtry going 3, 2, 1.
			while (maxtry-- > 0)
			{
				try
				{
					var requestJson = SetupJson(param);
					var content = await HttpUtils.HttpPostJson(JSON_URL, requestJson);

					var lres = JObject.Parse(content);
					var lblock = lres["goodsEvaList"] as JArray;
					if (lblock == null)
					{
						throw new Exception("评论块未找到" + nameof(lres) + content);
					}
					await this.SaveComments(lblock, goodsId);

					// Follows the cursor from each response until hasNext is not "True" or ten
					// comments have been counted for this product.
					while (true)
					{
						// The limit is checked before each new page, so the count can pass ten: a
						// first page of 20 counted comments ends at 20.
						if (this._countnum >= 10)
						{
							break;
						}

						var sblock = lres["hasNext"];

						// Json.NET writes a boolean true as "True", so any other value or form
						// ends paging.
						if (sblock.ToString() != "True")
						{
							break;
						}

						// The cursor is kept on param, so a retry after a failure resumes from
						// this page.
						param.cursor = lres["cursor"].ToString();
						requestJson = SetupJson(param);
						content = await HttpUtils.HttpPostJson(JSON_URL, requestJson);

						lres = JObject.Parse(content ?? throw new ArgumentNullException(nameof(content)));
						lblock = lres["goodsEvaList"] as JArray;
						await this.SaveComments(lblock, goodsId);

					}
					// Leaves the retry loop once paging ends without an exception.
					break;
				}
				catch (Exception e)
				{
					WriterError(e.Message, e);
					// After the last try the product is not collected, so the run is abnormal.
					if (maxtry <= 0)
					{
						_isNormalExist = false;
					}
					await NeedLogin();
					continue;
				}
			}
		}


		/// <summary>
		/// A failure on one comment is logged and counted in _errornum, and the remaining comments
		/// are still processed.
		/// </summary>
		private async Task SaveComments(JArray comments, string goodsId)
		{
			List<ImageDownParam> imageTasks = new List<ImageDownParam>();
			foreach (var p in comments)
			{
				try
				{
					PddCommentModel entity = new PddCommentModel();

					// orderSN serves as the comment id, which the duplicate check matches on.
					string comment_id = p["orderSN"].ToString();

					entity.cfg_source = GetSource();
					entity.sCommentId = comment_id;
					entity.sComment = p["content"].ToString();
					entity.sUserNick = p["identityInfo"]?["humansName"].ToString();
					entity.batchno = this._batch;
					entity.sProductId = goodsId;
					entity.glod_score = p["scoresInfo"]?["goalScore"].Value<int?>();
					entity.quality_score = p["scoresInfo"]?["qualityScore"].Value<int?>();
					entity.service_score = p["scoresInfo"]?["serviceScore"].Value<int?>();

					if (p["thumbURLlist"] != null)
					{
						// At most nine thumbnail URLs are kept, each passed through AdClearUrl and
						// joined with commas.
						entity.head_img = p["thumbURLlist"].Take(9).Select(x => AdClearUrl(x.ToString())).StringJoin(",");
					}

					if (p["picURLlist"] != null)
					{
						entity.sImageList = p["picURLlist"].Select(x => AdClearUrl(x.ToString())).ToArray().StringJoin(",");
					}

					string timeStr = p["timeStr"].Value<string>();
					entity.sCommentTime = StandardDateSolve(timeStr);

					// The detail query runs before the duplicate check, so it also runs for
					// comments already stored.
					await QueryCommentDetail(entity, null, goodsId);

					// Skipped comments still add to _countnum, so they count toward the
					// per-product limit of ten.
					if (this._rollback)
					{
						var hasRes = commentService.Query(s => s.sCommentId == entity.sCommentId && s.cfg_source == this.GetSource()).ToList();
						if (hasRes.Any())
						{
							this._countnum++;
							this._skipnum++;
							continue;//本地或已经存在
						}
					}

					// The task key is the MD5 of the joined image list.
					if (!entity.sImageList.IsNullOrEmpty())
					{
						//存储头像图片
						imageTasks.Add(new ImageDownParam
						{
							imgs = entity.sImageList,
							key = DataConvert.ToMd5(entity.sImageList),
							user_key = this._current.ToString()
						});
					}

					var insert = commentService.Insert(entity);

					if (insert != null)
					{
						WriterLog("新增评论成功");
						this._countnum++;
					}
					else
					{
						WriterLog("新增评论失败");
						this._errornum++;
					}
				}
				catch (Exception e)
				{
					logger.WriterError(e.Message, e);
					this._errornum++;
					_isNormalExist = false;

				}
			}

			try
			{
				// Errors from sending image tasks are ignored, so they never affect comment
				// counts.
				await this.SendImageTasks(imageTasks);
			}
			catch (Exception)
			{

			}
		}

		private async Task QueryCommentDetail(PddCommentModel entity, List<string> cfg, string goodsId)
		{
			await commentService.QueryDetail(entity.sComment, entity.sCommentId, entity.sProductId, entity.cfg_source);
		}

		private void CompleteUrl(string url, string host, string path)
		{
			var link = url;
			if (link.Contains("http"))
			{
				return;
			}
			url = $"http://{host}{path}";
		}

		public string _GetReviewUrl(string goodsId)
		{
			return $"{Conf.apiUrl}/review-list.html?id={goodsId}&flagsToken={this._current}&_pdd_fs=1&refer_page_el_sn=99893";
		}

		private string GetPageSource()
		{
			return this._driver.PageSource;
		}

		private async Task CollectEvaluationPages(string res)
		{
			var lres = JObject.Parse(res);
			var lblock = lres["evaluationList"] as JArray;
			var sblock = lres["page"] as JObject;

			if (lres == null || lblock == null)
			{
				logger.WriterLog("goods_id失效");
				return;
			}

			await this.SaveComments(lblock, null);

			//分页	
			int totals = sblock["total"].Value<int>();
			int current = sblock["page"].Value<int>();
			int pagesize = sblock["page_size"].Value<int>();
			// Example: a total of 95 with a page_size of 20 gives 5 pages.
			int pages = (int)Math.Ceiling(totals * 1.0 / pagesize);


			// Example with commnetmax 10: 15 pages become 10, and 25 pages become 20.
			if (pages >= Conf.commnetmax)
			{
				pages = pages > Conf.commnetmax * 2 ? Conf.commnetmax * 2 : Conf.commnetmax;
			}

			// Page 1 was already saved from res, so requests start at page 2.
			for (var page = 2; page <= pages; page++)
			{
				try
				{
					if (this._hasStop) break;

					var r = this._driver.PageSource;
					// The next request URL is built from the driver's current page source, with
					// the page number and start appended.
					var start = this.GetAttention(res, r) + 1;
					var t = GetResUrl(this._driver.PageSource) + "&page=" + page + "&start=" + start;
					var j = await HttpUtils.HttpGet(t);
					var o = JObject.Parse(j);
					var b = o["evaluationList"] as JArray;

					if (b == null || o == null)
					{
						logger.WriterLog("请求太频繁");
						break;
					}
					await this.SaveComments(b, null);
					NormalLogger("第" + page + "采集成功");
				}
				catch (Exception e)
				{
					logger.WriterError(e.Message, e);
					_isNormalExist = false;
					if (Conf.CreatePatient)
					{
						// Thread.Sleep blocks the thread for the configured delay before the next
						// page.
						Thread.Sleep(Conf.CreatePatientElevator);
					}
				}
			}
		}

		private async Task SendImageTasks(List<ImageDownParam> imageTasks)
		{
			// The whole batch goes out as one JSON array in a single SendTask call, even when it
			// is empty.
			var json = JsonConvert.SerializeObject(imageTasks);
			await imgDownService.SendTask(json);
		}
		#endregion





	}
}
