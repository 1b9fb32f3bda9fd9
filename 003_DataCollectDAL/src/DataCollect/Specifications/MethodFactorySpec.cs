using DataCollect.Attributes;
using DataCollect.DAL.Mappers;
using System.Runtime.CompilerServices;

namespace DataCollect.Specifications
{
    /// <summary>
    /// Holds the library's start-up steps, which the static constructor runs once, before the first
    /// use of this type.
    /// </summary>
    class MethodFactorySpec
    {
        private static bool product;
        private static object RestartWorker;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RevertWorker()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MethodFactorySpec()
        {
            PrepareWorker();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static MethodFactorySpec()
        {
            // The order of these calls is the start-up order. Each call runs its step when this
            // type is first touched.
            TagClientAttribute.GetIndexer();
            PrintWorker();
            PrepareWorker();
            RemoveWorker();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrepareWorker()
        {
            TagClientAttribute.ReflectIndexer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ResolveWorker()
        {
            // True while RestartWorker has not been set. Nothing shown here assigns it.
            return RestartWorker == null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MethodFactorySpec FindWorker()
        {
            // The cast throws InvalidCastException if RestartWorker holds some other type. It
            // returns null while unset.
            return (MethodFactorySpec)RestartWorker;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintWorker()
        {
            TagClientAttribute.VerifyIndexer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveWorker()
        {
            StructWriterMapper.SelectMethod();
        }
    }
}
