namespace app
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Net.Http;
	using System.Security.Cryptography;
	using System.Text;
	using System.Threading.Tasks;

	/// <summary>
	/// 拼多多评论接口的查询参数
	/// </summary>
	public class PddCommentParam
	{
		public string goods_id { get; set; }
		public string cursor { get; set; }
	}

	/// <summary>
	/// 交给图片下载服务的一组图片
	/// </summary>
	public class ImageDownParam
	{
		public string imgs { get; set; }
		public string key { get; set; }
		public string user_key { get; set; }
	}

	public static class HttpUtils
	{
		/// <summary>
		/// One client shared by every call, so requests reuse its connections.
		/// </summary>
		private static readonly HttpClient m_Client = new HttpClient();

		public static async Task<string> HttpPostJson(string url, string json)
		{
			var res = await m_Client.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json"));
			// A non-success status throws HttpRequestException before the body is read.
			return await res.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
		}

		/// <summary>
		/// GetStringAsync also throws on a non-success status.
		/// </summary>
		public static Task<string> HttpGet(string url) => m_Client.GetStringAsync(url);
	}

	public static class DataConvert
	{
		public static string ToMd5(string s)
		{
			// The result is always 32 lowercase hex characters, whatever the input length.
			using (var md5 = MD5.Create())
				return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));
		}
	}

	public static class SpiderExtensions
	{
		public static string StringJoin(this IEnumerable<string> s, string separator) => string.Join(separator, s);
		/// <summary>
		/// An extension call works on a null string and returns true.
		/// </summary>
		public static bool IsNullOrEmpty(this string s) => string.IsNullOrEmpty(s);
	}
}
