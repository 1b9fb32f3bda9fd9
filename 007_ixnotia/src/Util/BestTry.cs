using System;

namespace ixnotia.Util
{
    /// <summary>
    /// BestTry 最佳尝试
    /// </summary>
    public class BestTry
    {
        //尝试调用
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool @TryCall(Action @action)
        {
            // Every exception is caught and passed to Verify. The caller only sees false.
            try
            {
                @action();//执行方法
                return true;
            }
            catch (Exception ex)
            {
                ex.Verify();
                return false;
            }
        }
    }
}

namespace ixnotia.Util
{
    public static class BestTryExtensions
    {
        /// <summary>
        /// Receives the exception that TryCall caught; it is only traced.
        /// </summary>
        public static void Verify(this Exception ex)
        {
            System.Diagnostics.Trace.WriteLine(ex);
        }
    }
}
