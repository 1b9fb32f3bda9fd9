/*
 * Small wrappers that pass a file or directory path to the system to be opened. OpenDataDir adds
 * no logic and simply forwards to OpenFile.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    /// <summary>
    /// 封装Win32操作的类
    /// </summary>
    public class Win32Helper
    {
        /// <summary>
        /// 打开数据目录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenDataDir(string dir)
        {
            OpenFile(dir);
        }
        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="path"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenFile(string path)
        {
            // Nothing is caught here, so any exception Process.Start throws, such as for a missing
            // path, propagates to the caller.
            Process.Start(path);
        }
    }
}
