namespace app
{
	using ixnotia;
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Threading.Tasks;

	/// <summary>
	/// 图片下载服务：把评论图片下载到 images 目录，文件名为 key_序号
	/// </summary>
	public class ImageDownService
	{
		public ImageDowner Downer = new ImageDowner
		{
			CrossPageData = new ImageDowner.SCrossPageData { nMaxRetry = 3, sSavePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images") }
		};

		/// <summary>
		/// Returns at once: the downloads run on a pool thread, and a JSON error faults the
		/// returned task instead of throwing here.
		/// </summary>
		public Task SendTask(string json)
		{
			return Task.Run(() =>
			{
				foreach (var p in JsonConvert.DeserializeObject<List<ImageDownParam>>(json))
				{
					var urls = p.imgs.Split(',');
					// Files are named key_index; for example, key "g1" with imgs "u,v" gives g1_0
					// and g1_1.
					for (var i = 0; i < urls.Length; i++)
						Downer.StartDownSafe(urls[i], p.key + "_" + i, "", null, out _);
				}
			});
		}
	}
}
