/*
 * Runs a fixed chain of setup calls the first time the class is touched, then offers two accessors
 * on a private static instance. The static constructor first calls TagClientAttribute.GetIndexer
 * and then walks a step switch. The switch calls VerifyIndexer, ReflectIndexer and
 * StructWriterMapper.SelectMethod in that order.
 */
using DataCollect.Attributes;
using System.Runtime.CompilerServices;

namespace DataCollect.DAL
{
    internal class Decorator
    {
        private static Decorator CalculateWorker;
        /// <summary>
        /// NoInlining keeps each method a distinct call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Decorator()
        {
            TagClientAttribute.GetIndexer();
            // The step order is 1, 0, 3, 2: reset, order, compare, return.
            var step = 1;
            while (true)
            {
                switch (step)
                {
                    case 1:
                        ResetWorker();
                        step = 0;
                        continue;
                    case 3:
                        CompareWorker();
                        step = 2;
                        continue;
                    case 2:
                        return;
                    case 0:
                        OrderWorker();
                        step = 3;
                        continue;
                }
                // Only reached for a step value with no case, which the sequence above never sets.
                break;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetWorker()
        {
            TagClientAttribute.VerifyIndexer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OrderWorker()
        {
            TagClientAttribute.ReflectIndexer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CompareWorker()
        {
            Mappers.StructWriterMapper.SelectMethod();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ExcludeWorker()
        {
            // True while the private instance is unset, which is its state from class load.
            return CalculateWorker == null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Decorator NewWorker()
        {
            return CalculateWorker;
        }
    }
}
