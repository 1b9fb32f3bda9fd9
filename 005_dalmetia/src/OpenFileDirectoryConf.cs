/*
 * Keeps one shared instance, which is created on the first GetRef call. The constructor is
 * protected, so outside code must use GetRef, and only derived classes can build it directly. The
 * instance holds the path of a JSON file in a Conf folder under the application's startup folder.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 文件打开/保存 默认路径配置
    /// </summary>
    public class OpenFileDirectoryConf
    {
        private static OpenFileDirectoryConf Instance;
        private static object syncRoot = new object();
        /// <summary>
        /// The path is built per instance from Application.StartupPath. A startup folder of C:\App
        /// gives C:\App\Conf\OpenFileDirectoryConf.json.
        /// </summary>
        private string fileConfPath = Application.StartupPath + @"\Conf\OpenFileDirectoryConf.json";

        private string FileConfPath
        {
            get { return fileConfPath; }
            set { fileConfPath = value; }
        }

        public static OpenFileDirectoryConf GetRef()
        {
            if (Instance == null)
            {
                lock (syncRoot)
                {
                    // This second check inside the lock means that threads racing past the outer
                    // check still produce only one instance.
                    if (Instance == null)
                    {
                        Instance = new OpenFileDirectoryConf();
                    }
                }
            }
            return Instance;
        }

        public bool SaveDir(string dir)
        {
            return true;
        }

        public string GetLastDirectory()
        {
            return null;
        }

        protected OpenFileDirectoryConf()
        {
        }
    }
}
