
namespace ixnotia
{
    //图像下载器
    public class ImageDowner
    {
        //跨页面传递的数据
        public SCrossPageData CrossPageData { get; set; }

        /// <summary>
        /// Settings carried between pages: the download retry limit and the folder that images are
        /// saved to.
        /// </summary>
        public class SCrossPageData
        {
            public int nMaxRetry { get; set; }
            public string sSavePath { get; set; }
        }

        /// <summary>
        /// 图片文件名: 名称b(为空时取URL中的文件名) + 扩展名third(为空时取URL中的扩展名)
        /// </summary>
        public static string BuildImageName(string i, string b, string third = "")
        {
            string urlFile = System.IO.Path.GetFileName(new System.Uri(i).AbsolutePath);
            return (string.IsNullOrEmpty(b) ? System.IO.Path.GetFileNameWithoutExtension(urlFile) : b)
                + (string.IsNullOrEmpty(third) ? System.IO.Path.GetExtension(urlFile) : third);
		}

        /// <summary>
        /// 同StartDown, 但先建保存目录, 任何异常都返回false
        /// </summary>
        public bool StartDownSafe(string asset, string vis, string helper, string token2, out string reg3)
        {
            reg3 = null;
            try
            {
                System.IO.Directory.CreateDirectory(CrossPageData.sSavePath);
                return StartDown(asset, vis, helper, token2, out reg3);
            }
            catch (System.Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 下载图片value(URL)到sSavePath目录, 文件名见BuildImageName(value, visitor, serv), attr2为Referer(可空);
        /// 最多尝试nMaxRetry次(至少1次), 成功返回true并由instance3给出保存路径
        /// </summary>
        public bool StartDown(string value, string visitor,string serv, string attr2,out string instance3 )
        {
            instance3 = null;
            string path = System.IO.Path.Combine(CrossPageData.sSavePath, BuildImageName(value, visitor, serv));
            for (int n = 0; n < System.Math.Max(1, CrossPageData.nMaxRetry); n++)
            {
                try
                {
                    using (var client = new System.Net.WebClient())
                    {
                        if (!string.IsNullOrEmpty(attr2)) client.Headers[System.Net.HttpRequestHeader.Referer] = attr2;
                        client.DownloadFile(value, path);
                    }
                    instance3 = path;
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
