// Stand-in for the Pinduoduo (yangkeduo.com) goods comment API that PddCommentSpider posts to:
// POST JSON {goods_id, cursor} -> {goodsEvaList: [...], hasNext: bool, cursor: "..."}.
// An HttpListener on 127.0.0.1 (free port) serving the reviews it was given, paged by cursor,
// and (GET) the review pictures it was given, standing in for the marketplace's image server.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace stubs
{
	public class PddCommentApi : IDisposable
	{
		private readonly HttpListener m_Listener = new HttpListener();
		private readonly Dictionary<string, List<JObject>> m_Reviews = new Dictionary<string, List<JObject>>();
		private readonly Dictionary<string, byte[]> m_Files = new Dictionary<string, byte[]>();
		private readonly int m_PageSize;
		private readonly Dictionary<string, int> m_Fails = new Dictionary<string, int>();

		/// <summary>Address to post to.</summary>
		public string Url { get; }
		/// <summary>Bodies of the requests answered so far.</summary>
		public List<JObject> Requests { get; } = new List<JObject>();

		public PddCommentApi(int pageSize)
		{
			m_PageSize = pageSize;
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Url = "http://127.0.0.1:" + port + "/";
			m_Listener.Prefixes.Add(Url);
			m_Listener.Start();
			m_Listener.BeginGetContext(OnContext, null);
		}

		/// <summary>Reviews (in the API's review shape) to serve for a goods id.</summary>
		public void Add(string goodsId, params JObject[] reviews)
		{
			lock (m_Reviews)
			{
				if (!m_Reviews.ContainsKey(goodsId)) m_Reviews[goodsId] = new List<JObject>();
				m_Reviews[goodsId].AddRange(reviews);
			}
		}

		/// <summary>A picture served by GET at Url + path.</summary>
		public void AddFile(string path, byte[] bytes) { lock (m_Reviews) m_Files["/" + path] = bytes; }

		/// <summary>The next n requests for this page (cursor null = first page) are answered with HTTP 500.</summary>
		public void FailPage(string goodsId, string cursor, int n) { lock (m_Reviews) m_Fails[goodsId + "/" + cursor] = n; }

		private void OnContext(IAsyncResult ar)
		{
			HttpListenerContext ctx;
			try { ctx = m_Listener.EndGetContext(ar); m_Listener.BeginGetContext(OnContext, null); }
			catch (Exception) { return; } // listener closed
			string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
			string answer;
			lock (m_Reviews)
			{
				if (ctx.Request.HttpMethod == "GET")
				{
					m_Files.TryGetValue(ctx.Request.Url.AbsolutePath, out var file);
					ctx.Response.StatusCode = file == null ? 404 : 200;
					if (file != null) ctx.Response.OutputStream.Write(file, 0, file.Length);
					ctx.Response.Close();
					return;
				}
				var req = JObject.Parse(body);
				string page = req["goods_id"] + "/" + req["cursor"];
				if (m_Fails.TryGetValue(page, out var fails) && fails > 0)
				{
					m_Fails[page] = fails - 1;
					ctx.Response.StatusCode = 500;
					answer = "{}";
				}
				else
				{
					Requests.Add(req);
					m_Reviews.TryGetValue((string)req["goods_id"] ?? "", out var all);
					all = all ?? new List<JObject>();
					int start = int.TryParse((string)req["cursor"], out var c) ? c : 0;
					int next = start + m_PageSize;
					answer = new JObject
					{
						["goodsEvaList"] = new JArray(all.Skip(start).Take(m_PageSize)),
						["hasNext"] = next < all.Count,
						["cursor"] = next.ToString()
					}.ToString();
				}
			}
			byte[] bytes = Encoding.UTF8.GetBytes(answer);
			ctx.Response.ContentType = "application/json";
			ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
			ctx.Response.Close();
		}

		public void Dispose() { m_Listener.Close(); }
	}
}
