/*
 * Detects a test run by checking whether a marker file is present next to the running program.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    /// <summary>
    /// 分析程序位置
    /// </summary>
    public class WhereAmI
    {



        /// <summary>
        /// 编码测试环境
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsCodingTestEnv()
        {
            // The file must sit in the AppDomain base directory, not the current working
            // directory, and it must be a file because File.Exists returns false for a directory
            // of that name.
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "where_am_i_test_pj")))
            {
                return true;
            }
            return false;
        }
    }
}
