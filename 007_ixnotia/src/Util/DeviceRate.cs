/*
 * Declares memory and process usage queries that compute nothing. The nullable numeric methods
 * return null, so HasValue is false on every result. The string methods return null whatever their
 * input. The static constructor calls ExpressionConsumerWatcher.DisableDic and then
 * CollectAttribute, SetAttribute and PublishAttribute in that order; those last three return
 * immediately, and no field is set along the way.
 */
using System.Runtime.CompilerServices;
using ixnotia.Watchers;

namespace ixnotia.Util
{
    /// <summary>
    /// 设备、系统使用率相关的
    /// </summary>
    public class DeviceRate
    {
#pragma warning disable CA1823, CS0169, CS0414, IDE0051, IDE0059
        internal static DeviceRate ReadObserver;
#pragma warning restore CA1823, CS0169, CS0414, IDE0051, IDE0059

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long? SetupSingleton()
        {
            // Returns a null long?, which callers see as no reading rather than zero.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double? PostSingleton()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static long? RemoveSingleton()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double? GetMemoryUsedRate()
        {
            // Returns a null double? rather than 0, so a caller writing rate ?? 0 gets 0, while
            // one reading rate.Value throws InvalidOperationException.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMemoryUsedRate2()
        {
            // Returns null instead of a formatted rate string.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string get_cur_proc_used_memory(string param)
        {
            // param is ignored; the result is null for any argument, including null.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DeviceRate()
        {
            ExpressionConsumerWatcher.DisableDic();
            CollectAttribute();
            SetAttribute();
            PublishAttribute();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RevertObserver(int idx_v)
        {
            // idx_v is not read, and the result is always null.
            return default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForgotAttribute(object b)
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool VisitObserver()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DeviceRate CustomizeObserver()
        {
            return default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool NewAttribute(object b, object c)
        {
            // Returns true for any pair of arguments, including two nulls.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttribute()
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SortAttribute()
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CollectAttribute()
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PublishAttribute()
        {
            return;
        }
    }
}
