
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

        public static string BuildImageName(string i, string b, string third = "")
        {
            return null;
		}

        public bool StartDownSafe(string asset, string vis, string helper, string token2, out string reg3)
        {
            reg3 = null;
            return true;
        }
        public bool StartDown(string value, string visitor,string serv, string attr2,out string instance3 )
        {
            instance3 = null;
            return true;
        }
    }
}
