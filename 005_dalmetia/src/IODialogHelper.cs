using System;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 文件系统操作
    /// </summary>
    public class IODialogHelper
    {
        /// <summary>
        /// 文件打开对话框
        /// </summary>
        /// <param name="path"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        public static bool OpenFolderDialog(out string path, string description = @"请选择文件路径")
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // Pending window messages are processed before the dialog opens, so earlier
                // repaints finish first.
                System.Windows.Forms.Application.DoEvents();
                dialog.Description = description;
                dialog.ShowNewFolderButton = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // On OK, surrounding whitespace is trimmed from the path; on cancel or close,
                    // path is null and the method returns false.
                    path = dialog.SelectedPath.Trim();
                    return true;
                }
                else
                {
                    path = null;
                }
            }
            return false;
        }

        /// <summary>
        /// 保存数据文件到excel
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dialogInfo"></param>
        /// <returns></returns>
        public static bool OpenSaveExcelDialog(out string fileName, SaveFileDialogInfo dialogInfo)
        {
            // This always reports no selection, whatever dialogInfo holds.
            fileName = null;
            return false;
        }

        /// <summary>
        /// 保存文件对话框结构
        /// </summary>
        public class SaveFileDialogInfo
        {
            /// <summary>
            /// 对话框标题
            /// </summary>
            public string DialogTitle { get; set; }
            /// <summary>
            /// 初始化目录
            /// </summary>
            public string InitDir { get; set; }
            /// <summary>
            /// 过滤器
            /// </summary>
            public string Filter { get; set; }
            /// <summary>
            /// 预设文件名
            /// </summary>
            public string DefaultFileName { get; set; }
            /// <summary>
            /// 关键字
            /// 关键字过滤
            /// </summary>
            public string Keyword { get; set; }
        }

        /// <summary>
        /// 获取用户数据目录下的路径
        /// </summary>
        /// <returns></returns>
        public static string GetSoftDataFullPath()
        {
            // Always returns null, so callers must handle a null path.
            return null;
        }

        /// <summary>
        /// 获取文件名称
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static string GetOutFileNameWithDateTime(string v)
        {
            // Always returns null, whatever v is.
            return null;   
        }

        /// <summary>
        /// 获取文件过滤器字符串
        /// </summary>
        /// <param name="arrFilter"></param>
        /// <returns></returns>
        public static string GetFilterString(params EFilterType[] arrFilter)
        {
            // Always returns null, even when filter types are passed.
            return null;
        }

        /// <summary>
        /// 文件类型
        /// </summary>
        public enum EFilterType
        {
            /// <summary>
            /// The comments give the file kind of each member. Both XLSX and XLS are Excel formats,
            /// kept as separate members.
            /// </summary>
            eFilterAll,  //所有
            eFilterXLSX, //EXCEL
            eFilterXLS, //EXCEL
            eFilterCSV, //CSV
            eFilterTXT, //TXT
        }
    }
}
