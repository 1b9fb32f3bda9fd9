namespace app
{
	using alvonor;
	using DataCollect.CCL;
	using DataCollect.Models;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;

	/// <summary>
	/// 拼多多评论的本地存储（本地 SQLite 库的 PddComment 表）
	/// </summary>
	public class PddCommentService : SQLite_BaseBLL<PddCommentModel>
	{
		public PddCommentService()
		{
			// Sets the connection string to the same data.db path that Sqlite uses.
			HeaderCookies.ConnectStr = "Data Source=" + Sqlite.DbFile;
		}

		/// <summary>
		/// Loads every row and then filters in memory, so the cost grows with the table.
		/// </summary>
		public IEnumerable<PddCommentModel> Query(Func<PddCommentModel, bool> where) => GetModelList("").Where(where);

		/// <summary>
		/// 新增评论，失败返回 null
		/// </summary>
		public object Insert(PddCommentModel entity)
		{
			try { return Add(entity, null) ? entity : null; }
			catch (Exception e) { SpiderBase.logger.WriterError(e.Message, e); return null; }
		}

		/// <summary>
		/// 本地已存的同一条评论
		/// </summary>
		public Task<List<PddCommentModel>> QueryDetail(string content, string commentId, string goodsId, string source)
		{
			// content is not part of the match; a comment counts as stored when its id, product
			// and source all agree.
			return Task.FromResult(Query(s => s.sCommentId == commentId && s.sProductId == goodsId && s.cfg_source == source).ToList());
		}
	}
}
