/*
 * Provides string and file encode, decode, compress and decompress entry points whose bodies do no
 * work. EncodeString and DecodeString return null, EncodeFile and DecodeFile report true, and
 * CompressFile and DeCompressFile return without touching either path. The static constructor runs
 * once, before the first use of the type, and calls ExpressionConsumerWatcher.DisableDic, MapDic,
 * GetObserver and AwakeObserver in that order; GetObserver and AwakeObserver return at once. The
 * internal helpers return fixed values of null, true or nothing.
 */
using System.Runtime.CompilerServices;
using ixnotia.Watchers;

namespace ixnotia.Util
{
    /// <summary>
    /// 压缩解压缩的帮助类
    /// </summary>
    public class CompressHelper
    {
#pragma warning disable CA1823, CS0169, CS0414, IDE0051, IDE0059
        internal static CompressHelper EnableObserver;
#pragma warning restore CA1823, CS0169, CS0414, IDE0051, IDE0059

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeString(string text)
        {
            // Returns null for every input, including null or empty text, so a caller that reads
            // the result's Length throws NullReferenceException.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecodeString(string text)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool EncodeFile(string srcFile, string dstFile)
        {
            // Reports true without reading srcFile or writing dstFile, even when a path is null or
            // names no file.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static byte[] RegisterMock(object spec)
        {
            // Returns default(byte[]), which is null, whatever spec holds.
            return default;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DecodeFile(string srcFile, string dstFile)
        {
            // Same as EncodeFile: it reports true without opening either path.
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static byte[] LoginMock(object spec)
        {
            return default;
        }

        /// <summary>
        /// Returns at once, so dstFile is neither created nor changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CompressFile(string srcFile, string dstFile)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeCompressFile(string srcFile, string dstFile)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static CompressHelper()
        {
            // The static constructor's calls run in this fixed order, DisableDic first and MapDic
            // second, before any member of CompressHelper is used.
            ExpressionConsumerWatcher.DisableDic();
            ExpressionConsumerWatcher.MapDic();
            GetObserver();
            AwakeObserver();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StopObserver(object b)
        {
            return default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FillObserver()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CompressHelper ListObserver()
        {
            return default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConnectObserver(object b)
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveObserver(bool paramstop)
        {
            // Returns true whether paramstop is true or false.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResetObserver(object b)
        {
            return default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void IncludeObserver(object b, object c)
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ComputeObserver(object b)
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoginObserver(object b)
        {
            return default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GetObserver()
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResolveObserver()
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AwakeObserver()
        {
            return;
        }
    }
}
