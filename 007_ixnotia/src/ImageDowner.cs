
/*
 * Downloads an image URL into the CrossPageData.sSavePath directory, naming the file from the
 * caller's name and extension or, when those are empty, from the URL path. StartDownSafe creates
 * that directory, then calls StartDown and turns any exception into false; StartDown retries only
 * WebException failures. CrossPageData must be assigned before either download method runs.
 */
namespace ixnotia
{
    //图像下载器
    public class ImageDowner
    {
        //跨页面传递的数据
        public SCrossPageData CrossPageData { get; set; }

        public class SCrossPageData
        {
            public int nMaxRetry { get; set; }
            public string sSavePath { get; set; }
        }

        /// <summary>
        /// 图片文件名: 名称name(为空时取URL中的文件名) + 扩展名ext(为空时取URL中的扩展名)
        /// </summary>
        public static string BuildImageName(string url, string name, string ext = "")
        {
            string urlFile = System.IO.Path.GetFileName(new System.Uri(url).AbsolutePath);
            return (string.IsNullOrEmpty(name) ? System.IO.Path.GetFileNameWithoutExtension(urlFile) : name)
                + (string.IsNullOrEmpty(ext) ? System.IO.Path.GetExtension(urlFile) : ext);
		}

        /// <summary>
        /// 同StartDown, 但先建保存目录, 任何异常都返回false
        /// </summary>
        public bool StartDownSafe(string url, string name, string ext, string referer, out string savedPath)
        {
            savedPath = null;
            try
            {
                System.IO.Directory.CreateDirectory(CrossPageData.sSavePath);
                return StartDown(url, name, ext, referer, out savedPath);
            }
            catch (System.Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 下载图片url到sSavePath目录, 文件名见BuildImageName(url, name, ext), referer为Referer(可空);
        /// 最多尝试nMaxRetry次(至少1次), 成功返回true并由savedPath给出保存路径
        /// </summary>
        public bool StartDown(string url, string name,string ext, string referer,out string savedPath )
        {
            // savedPath stays null unless a download completes.
            savedPath = null;
            string path = System.IO.Path.Combine(CrossPageData.sSavePath, BuildImageName(url, name, ext));
            // A zero or negative nMaxRetry still makes one attempt; 3 allows three.
            for (int n = 0; n < System.Math.Max(1, CrossPageData.nMaxRetry); n++)
            {
                try
                {
                    using (var client = new System.Net.WebClient())
                    {
                        if (!string.IsNullOrEmpty(referer)) client.Headers[System.Net.HttpRequestHeader.Referer] = referer;
                        // Exceptions other than WebException leave the loop at once without retry;
                        // StartDownSafe catches them.
                        client.DownloadFile(url, path);
                    }
                    savedPath = path;
                    return true;
                }
                catch (System.Net.WebException)
                {
                }
            }
            return false;
        }
    }
}
