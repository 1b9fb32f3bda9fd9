/*
 * Partial class whose static constructor calls alvonor.starter.DbSetting and then MapSchema,
 * BampSchema, BindSchema and SetupSchema, once before the type is first used. The two static
 * object fields have no initializers and start as null. Its other static helpers return constants
 * or do nothing.
 */
using System.Runtime.CompilerServices;

namespace DataCollect.Producers
{
    internal partial class DescriptorObserverProducer
    {
        internal static object prototype;
        internal static object ConcatSchema;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DescriptorObserverProducer()
        {
        }

        /// <summary>
        /// 静态构造函数
        /// </summary>

        static DescriptorObserverProducer()
        {
            // alvonor.starter.DbSetting runs first, before the schema steps in this static
            // constructor.
            alvonor.starter.DbSetting();
            // These steps run only after DbSetting has returned. If any step throws, the type
            // stays unusable for the rest of the process, because a failed static constructor
            // leaves every later access throwing TypeInitializationException.
            MapSchema();
            BampSchema();
            BindSchema();
            SetupSchema();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReflectState(int typemdt)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool VisitSchema()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DescriptorObserverProducer UpdateSchema()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ViewSchema()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CompareSchema()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetupSchema()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InstantiateSchema()
        {
        }
    }
}
