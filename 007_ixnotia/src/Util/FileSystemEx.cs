/*
 * Static helpers for reading and writing UTF-8 text files, testing whether files and directories
 * exist, splitting backslash-separated path strings into folder, base name and extension, picking
 * a free numbered .cs file name, and listing folder contents. Reads and writes open the file,
 * convert the whole content between a string and UTF-8 bytes in a single buffer, and close it
 * again, so no state is kept between calls. Path splitting uses only the last backslash and the
 * last dot, so these helpers expect Windows-style separators; GetFormattedPath can first turn
 * forward slashes into backslashes. GetFileList filters with a wildcard pattern, the other listing
 * methods filter with a regular expression.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace ixnotia.Util
{
    #region 文件系统实用类

    /// <summary>
    /// 文件系统实用类
    /// </summary>
    public class FileSystemEx
    {
        #region 方法
        /// <summary>
        /// 以字符串形式从磁盘文件读取内容
        /// 异步
        /// </summary>
        /// <param name="fname">文件全路径名</param>
        /// <returns>文件内容字符串</returns>
        public static async Task<string> ReadFileAsync(string fname)
        {
            // Stays null when the file does not exist, so callers must tell a missing file (null)
            // apart from an empty one (empty string).
            string content = null;

            if (File.Exists(fname) == true)
            {
                using (FileStream fs = File.OpenRead(fname))
                {
                    // The buffer is sized to the whole file and filled by a single read, so the
                    // entire content is held in memory at once; a 3-byte file gives a 3-byte
                    // array.
                    byte[] contentBinary = new byte[fs.Length];
                    int readNum = await fs.ReadAsync(contentBinary, 0, (int)fs.Length);
                    // GetString does not strip a UTF-8 byte order mark, so a file saved with one
                    // yields a string that starts with U+FEFF.
                    content = Encoding.UTF8.GetString(contentBinary);
                }
            }

            return content;
        }

        /// <summary>
        /// 以字符串形式将内容写入磁盘文件
        /// 异步
        /// </summary>
        /// <param name="fname">文件全路径名</param>
        /// <returns>true-成功，false-失败</returns>
        public static async Task<bool> WriteFileAsync(string fname, string content)
        {
            // Create truncates an existing file, so no tail of the previous content is left.
            using (FileStream fs = File.Create(fname))
            {
                // A null content throws here, after File.Create has already created or emptied the
                // file.
                byte[] contentBinary = Encoding.UTF8.GetBytes(content);
                await fs.WriteAsync(contentBinary, 0, contentBinary.Length);
            }
            // Reached only on success; an I/O failure surfaces as an exception from the awaited
            // task, not as a false result.
            return true;
        }

        /// <summary>
        /// 判断指定文件是否存在
        /// </summary>
        /// <param name="fullFileName"></param>
        /// <returns>true-文件存在，false-文件不存在</returns>
        public static bool FileExist(string fullFileName)
        {
            return File.Exists(fullFileName);
        }

        /// <summary>
        /// 判断指定文件是否存在
        /// </summary>
        /// <param name="fullFileName"></param>
        /// <returns>true-文件不存在，false-文件存在</returns>
        public static bool FileNotExist(string fullFileName)
        {
            return !File.Exists(fullFileName);
        }

        /// <summary>
        /// 判断目录是否存在
        /// </summary>
        /// <param name="fullPath"></param>
        /// <returns></returns>
        public static bool DirExist(string fullPath)
        {
            return Directory.Exists(fullPath);
        }

        /// <summary>
        /// 判断目录是否不存在
        /// </summary>
        /// <param name="fullPath"></param>
        /// <returns></returns>
        public static bool DirNotExist(string fullPath)
        {
            return !Directory.Exists(fullPath);
        }

        /// <summary>
        /// 按照.Net 平台的标准，格式化文件夹路径
        /// </summary>
        /// <param name="srcPath">需要格式化的路径</param>
        /// <returns></returns>
        public static string GetFormattedPath(string srcPath)
        {
            // Only forward slashes change, so out/gen/a.cs becomes out\gen\a.cs; a null srcPath
            // throws.
            return srcPath.Replace("/", "\\");
        }

        /// <summary>
        /// 隐藏文件
        /// </summary>
        /// <param name="file"></param>
        public static void HideFile(string file)
        {
            // Adds Hidden to the existing attributes, so flags such as ReadOnly or Archive stay.
            File.SetAttributes(file, File.GetAttributes(file) | FileAttributes.Hidden);
        }

        /// <summary>
        /// 仅取基础名
        /// </summary>
        /// <param name="fullFileName"></param>
        /// <returns></returns>
        public static string GetOnlyBase(string fullFileName)
        {
            var positionSep = fullFileName.LastIndexOf("\\");
            var positionDot = fullFileName.LastIndexOf(".");
            // Takes the text between the last backslash and the last dot: for C:\dir\a.txt, sep is
            // 6 and dot is 8, giving Substring(7, 1) = a. With no dot, or with a dot only in a
            // folder name before the last backslash, the length is negative and Substring throws
            // ArgumentOutOfRangeException.
            return fullFileName.Substring(positionSep + 1, positionDot - positionSep - 1);
        }

        /// <summary>
        /// 仅取路径名
        /// </summary>
        /// <param name="fullFileName"></param>
        /// <returns></returns>
        public static string GetOnlyPath(string fullFileName)
        {
            var positionSep = fullFileName.LastIndexOf("\\");
            // The trailing backslash is kept, so C:\dir\a.txt gives C:\dir\; with no backslash,
            // sep is -1 and the result is an empty string.
            return fullFileName.Substring(0, positionSep + 1);
        }

        /// <summary>
        /// 仅取文件名
        /// </summary>
        /// <param name="fullFileName"></param>
        /// <returns></returns>
        public static string GetOnlyFileName(string fullFileName)
        {
            var positionSep = fullFileName.LastIndexOf("\\");
            var positionDot = fullFileName.LastIndexOf(".");
            // Same computation as GetOnlyBase, so it also drops the extension and throws when no
            // dot follows the last backslash.
            return fullFileName.Substring(positionSep + 1, positionDot - positionSep - 1);
        }

        /// <summary>
        /// 仅取扩展名
        /// </summary>
        /// <param name="fullFileName"></param>
        /// <returns></returns>
        public static string GetOnlyExt(string fullFileName)
        {
            var positionDot = fullFileName.LastIndexOf(".");
            // The dot is kept, so a.tar.gz gives .gz; with no dot the index is -1 and Substring
            // throws.
            return fullFileName.Substring(positionDot);
        }

        /// <summary>
        /// 从全路径名称得到不包含扩展名的文件名称
        /// </summary>
        /// <param name="srcPath">源文件全路径</param>
        /// <returns>
        /// 结果:
        /// null -- 传入的路径不是文件全路径，即不包含扩展名；
        /// 字符串 -- 表示从所给路径获得的不包含扩展名的文件名称
        /// </returns>
        public static string GetStdIOName(string srcPath)
        {
            int srcPosition = srcPath.LastIndexOf("\\");
            string result = null;
            // Without any backslash the method returns null, even for a plain name such as a.txt.
            if (srcPosition >= 0)
            {
                result = srcPath.Substring(srcPosition + 1);
                int rstPosition = result.LastIndexOf(".");
                if (rstPosition < 0)
                {
                    result = null;
                }
                else
                {
                    result = result.Substring(0, rstPosition);
                }
            }
            return result;
        }

        /// <summary>
        /// 从全路径名称得到不包含扩展名的文件名称(改进版)。
        /// 改进后不再局限于包含有扩展名的“文件全路径名称”。
        /// </summary>
        /// <param name="originPathName">原始的文件路径名称</param>
        /// <returns>将原始的文件路径名称逻辑分析后，如包含扩展名则除去扩展名后的文件名称，如不包含则返回原始的文件路径名称</returns>
        public static string GetStdIONameEx(string originPathName)
        {
            // Adding 1 turns a missing separator (-1) into 0, so a bare name is kept whole instead
            // of giving null as GetStdIOName does.
            int posSep = originPathName.LastIndexOf("\\") + 1;
            originPathName = originPathName.Substring(posSep);

            // C:\dir\a.b.txt gives a.b, and C:\dir\README stays README because no dot is found.
            int posExt = originPathName.LastIndexOf(".");
            if (posExt >= 0)
            {
                originPathName = originPathName.Substring(0, posExt);
            }

            return originPathName;
        }

        /// <summary>
        /// 获取按照有序文件名（序号后带.缀的文件名）
        /// </summary>
        /// <param name="dirPath">输出目录</param>
        /// <param name="fileName">文件名</param>
        /// <returns></returns>
        public static string GetOrderedFileName(string dirPath, string fileName)
        {
            // dirPath is joined by plain concatenation, so it must already end with a separator.
            string fullFileName = dirPath + fileName + ".cs";

            if (FileSystemEx.FileNotExist(fullFileName) == true)
            {
                //不存在，直接用
            }
            else
            {
                //存在，序号自增
                foreach (int i in Enumerable.Range(0, 128))
                {
                    // Two-digit zero padding: 0 gives 00 and 7 gives 07, while 100 to 127 give
                    // three digits, so Foo.cs is followed by Foo00.cs, Foo01.cs and so on.
                    string tail = String.Format("{0:00}", i);
                    fullFileName = dirPath + fileName + tail + ".cs";
                    if (FileSystemEx.FileNotExist(fullFileName) == true)
                    {
                        //不存在，可以用
                        break;
                    }
                }
            }
            // If Foo.cs and all 128 numbered candidates exist, the loop ends without a break and
            // the last candidate, Foo127.cs, is returned even though it exists.
            return fullFileName;
        }

        /// <summary>
        /// 写内容到文件
        /// 同步
        /// fname，文件全路径名称（写入的文件一定是存在的）
        /// content，文件内容(字符串，已抽象)
        /// </summary>
        /// <param name="fname">文件全路径名称</param>
        /// <param name="content">文件内容(字符串，已抽象)</param>
        public static void WriteFile(string fname, string content)
        {
            // Like WriteFileAsync, this truncates the file first.
            using (FileStream fs = File.Create(fname))
            {
                byte[] contentBinary = Encoding.UTF8.GetBytes(content);
                fs.Write(contentBinary, 0, contentBinary.Length);
            }
        }

        /// <summary>
        /// 追加内容到文件
        /// 同步
        /// fname，文件全路径名称（写入的文件一定是存在的）
        /// content，文件内容(字符串，已抽象)
        /// </summary>
        /// <param name="fname">文件全路径名称</param>
        /// <param name="content">文件内容(字符串，已抽象)</param>
        public static void AppendToFile(string fname, string content, bool isutil = false)
        {
            // Append mode writes after the end of an existing file; a missing file is created by
            // OpenWrite. No line break is added between appended pieces.
            using (FileStream fs = File.Exists(fname) == true ? File.Open(fname, FileMode.Append) : File.OpenWrite(fname))
            {
                byte[] contentBinary = Encoding.UTF8.GetBytes(content);
                fs.Write(contentBinary, 0, contentBinary.Length);
            }
        }

        /// <summary>
        /// Synchronous counterpart of ReadFileAsync, with the same null result for a missing file
        /// and the same whole-file UTF-8 decode.
        /// </summary>
        public static string ReadFile(string fname)
        {
            string content = null;

            if (File.Exists(fname) == true)
            {
                using (FileStream fs = File.OpenRead(fname))
                {
                    byte[] contentBinary = new byte[fs.Length];
                    int readNum = fs.Read(contentBinary, 0, (int)fs.Length);
                    content = Encoding.UTF8.GetString(contentBinary);
                }
            }

            return content;
        }

        /// <summary>
        /// 按指定排序方法完成文件列表获取
        /// </summary>
        /// <param name="path">文件目录</param>
        /// <param name="sortBy">目录文件列表按照指定方式排序</param>
        /// <returns></returns>
        public static List<string> GetFileList(string path, string pattern, FileSortBy sortBy = FileSortBy.SortByName)
        {
            try
            {
                var di = new DirectoryInfo(path);
                if (FileSortBy.SortByName == sortBy)
                {
                    // pattern is a wildcard such as *.json, not a regular expression, and only the
                    // top folder is searched.
                    var files = di.GetFiles(pattern, SearchOption.TopDirectoryOnly);//加载
                    // Names sort from Z to A, so a.cs and b.cs come back as b.cs then a.cs.
                    var fileList = from o in files
                                   orderby o.Name descending
                                   select o.Name;
                    return fileList.ToList();
                }
                else if(FileSortBy.SortByCreated == sortBy)
                {
                    var files = di.GetFiles(pattern, SearchOption.TopDirectoryOnly);//加载
                    // Newest creation time comes first.
                    var fileList = from o in files
                                   orderby o.CreationTime descending
                                   select o.Name;
                    return fileList.ToList();
                }
                else
                {
                    // Reached only for a value outside the two enum members; GetFiles(pattern)
                    // also searches only the top folder, so the result matches the name branch.
                    var files = di.GetFiles(pattern);//加载
                    var fileList = from o in files
                                   orderby o.Name descending
                                   select o.Name;
                    return fileList.ToList();
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing folder or an invalid pattern, gives null rather
                // than an empty list, so callers must check for null.
                return null;
            }
        }

        /// <summary>
        /// 获取文件列表(用正则表达式方式)
        /// </summary>
        /// <param name="path">文件目录路径</param>
        /// <param name="pattern">文件名称筛选正则表达式</param>
        /// <returns></returns>
        public static List<string> GetFileListByRegex(string path, string pattern = @".*?.*?")
        {
            // CreateDirectory creates a missing folder and returns it, so a missing path gives an
            // empty list instead of an exception.
            DirectoryInfo dir = Directory.CreateDirectory(path);
            var reg = new Regex(pattern);
            // Match is not anchored, so the pattern may hit anywhere in the name, and the default
            // pattern matches every name. Only names are returned, in the order GetFiles yields
            // them.
            var fileList = from fi in dir.GetFiles()
                          let res = reg.Match(fi.Name)
                          where res.Success
                          select fi.Name;
            return fileList.ToList();
        }

        /// <summary>
        /// 获取指定文件夹下所有子目录及文件
        /// </summary>
        /// <param name="fullPath"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        public static List<string> GetFileTreeList(string fullPath, string pattern = @".*?.*?")
        {
            var di = new DirectoryInfo(fullPath);
            var reg = new Regex(pattern);
            // Searches all subfolders; the regex tests only the file name, but full paths are
            // returned, sorted from Z to A. A missing folder throws DirectoryNotFoundException.
            var files = from o in di.GetFiles("*", SearchOption.AllDirectories)
                        let res = reg.Match(o.Name)
                        where res.Success
                        orderby o.FullName descending
                        select o.FullName;
            return files.ToList();
        }

        /// <summary>
        /// 带有包含匹配条件反检出，即匹配成功时输出
        /// 所以这儿需要对传入的参数进行一次反转。这样就保障了首次调用可以检出文件列表。
        /// </summary>
        /// <param name="fullPath">半全路径</param>
        /// <param name="pattern">检出排除指定的正则表达式</param>
        /// <returns></returns>
        public static List<string> GetFileTreeListNotMatched(string fullPath, string pattern)
        {
            var di = new DirectoryInfo(fullPath);
            var reg = new Regex(pattern);
            // Unlike GetFileTreeList, the regex is tested on the full path and matching files are
            // dropped, so a pattern matching \bin\ removes every file below a bin folder.
            var files = from o in di.GetFiles("*", SearchOption.AllDirectories)
                        let res = reg.Match(o.FullName)
                        where !res.Success
                        orderby o.FullName descending
                        select o.FullName;
            return files.ToList();
        }
        #endregion

        #region 内部成员
        internal static FileSystemEx CalculateFacade;

        internal static bool PushFacade()
        {
            return true;
        }

        internal static FileSystemEx ViewFacade()
        {
            return null;
        }

        internal static bool RemoveFacade(bool paramstop)
        {
            return true;
        }

        internal static bool ReflectFacade(bool validateconfig)
        {
            return true;
        }

        internal static object SearchFacade(int idx_v)
        {
            return null;
        }

        internal static object InterruptFacade(object b, object c, object e)
        {
            return null;
        }

        internal static object CalcFacade(object b)
        {
            return null;
        }

        internal static void PopFacade()
        {
        }

        internal static void UpdateFacade()
        {
        }
        #endregion
    }

    #endregion
}

namespace ixnotia.Util
{
    /// <summary>
    /// GetFileList sorts both orders descending: names from Z to A, creation time newest first.
    /// </summary>
    public enum FileSortBy { SortByName, SortByCreated }
}
