/*
 * Declares a spider type deriving from SpiderBase whose members return fixed values as written:
 * the Conf getter and every Task-returning method return null, every bool helper returns true,
 * object and holder factories return null or default, and void members have empty bodies. Only the
 * static constructors of the outer type and its nested types do anything. Each first calls
 * PredicateMapperTemplate.AwakeVisitor, then PredicateMapperTemplate.ResolveVisitor, one of its
 * own static helpers, or both. The outer static constructor also assigns SpiderName from
 * PrintConfiguration(10118), which yields null.
 */
using LinkApp.Templates;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace app
{
    /// <summary>
    /// The collect methods below return null instead of a Task. A caller that awaits one gets a
    /// NullReferenceException, so any change that makes them real tasks also changes how callers
    /// see failure.
    /// </summary>
    public class A1688LinkSpider : SpiderBase
    {
        /// <summary>
        /// Static and shared by all instances. The getter returns null every time, so code reading
        /// Conf.SomeMember throws NullReferenceException.
        /// </summary>
        public static SpiderConf Conf
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        /// <summary>
        /// The constructor body is empty; any setup comes from the SpiderBase constructor and the
        /// static constructor, which runs before the first instance is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public A1688LinkSpider() { }

        /// <summary>
        /// Neither keywords nor vis is read, so a null or empty list behaves the same as a full
        /// one. The result is always null, and awaiting it throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task DoCollectByKeywordAsync(List<string> keywords, string vis)
        {
            return null;
        }

        /// <summary>
        /// page is not read, and the method returns null whatever the input. Awaiting the result
        /// throws just as with the keyword variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task DoCollectByPageDirectAsync(string page)
        {
            return null;
        }

        /// <summary>
        /// This private method returns null without looking at asset or indexconnection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task VerifyAnnotation(string asset, int indexconnection)
        {
            return null;
        }

        /// <summary>
        /// Returns null and ignores item and indexOf_pol.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task ResolveAnnotation(string item, int indexOf_pol)
        {
            return null;
        }

        /// <summary>
        /// All five arguments are ignored, and the method returns a null Task.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task AddAnnotation(string res, int index_ivk, int positionthird, string item2, string extra)
        {
            return null;
        }

        /// <summary>
        /// Returns default(int), which is 0, for any three strings, including null ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        int PrepareAnnotation(string res, string pol, string control)
        {
            return default;
        }

        /// <summary>
        /// Runs once per application domain, before the first static member access or first
        /// instance. The calls run in order: both visitor calls, then the two empty configuration
        /// helpers, then the SpiderName assignment. An exception from any of them surfaces as
        /// TypeInitializationException, and the type stays unusable afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static A1688LinkSpider()
        {
            PredicateMapperTemplate.AwakeVisitor();
            PredicateMapperTemplate.ResolveVisitor();
            ViewConfiguration();
            PopConfiguration();
            // PrintConfiguration returns null here, and a cast of null to string is a valid
            // reference conversion, so SpiderName becomes null without throwing. A non-string
            // result would throw InvalidCastException inside the static constructor.
            SpiderName = (string)PrintConfiguration(10118);
        }

        /// <summary>
        /// paramPosition is ignored, and the result is always null. With 10118 from the static
        /// constructor it therefore gives a null SpiderName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PrintConfiguration(int paramPosition)
        {
            return null;
        }

        /// <summary>
        /// Returns true unconditionally, so a branch on it always takes the true path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FindConfiguration()
        {
            return true;
        }

        /// <summary>
        /// Always returns null rather than an instance, so callers must not dereference the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static A1688LinkSpider CompareConfiguration()
        {
            return null;
        }

        /// <summary>
        /// Empty body, so the static constructor's call to it has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ViewConfiguration()
        {
        }

        /// <summary>
        /// Also empty. It is called right after ViewConfiguration, and swapping the two changes
        /// nothing today.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PopConfiguration()
        {
        }

        /// <summary>
        /// This and the following (object sender, object args) members have the event-handler
        /// shape. Every one of them has an empty body, so attaching them to an event has no effect
        /// and null arguments are harmless.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitConfiguration(object sender, object args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogoutConfiguration(object sender, object args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InsertConfiguration(object sender, object args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrepareConfiguration(object sender, object args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectConfiguration(object sender, object args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ConcatConfiguration(object sender, object args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteConfiguration(object sender, object args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ComputeConfiguration(object sender, object args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeConfiguration(object sender, object args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveConfiguration(object sender, object args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PushConfiguration(object sender, object args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateConfiguration(object sender, object args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartConfiguration(object sender, object args)
        {
        }

        /// <summary>
        /// Same as the handlers above: both arguments are ignored and nothing happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RestartConfiguration(object sender, object args)
        {
        }

        /// <summary>
        /// value is not read, and the result is null for any input, including null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NewConfiguration(object value)
        {
            return null;
        }

        /// <summary>
        /// Nested holder whose instance constructor does nothing. Its static constructor runs on
        /// first use and calls AwakeVisitor before the empty ChangePool.
        /// </summary>
        private sealed class PoolHolder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public PoolHolder()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static PoolHolder()
            {
                PredicateMapperTemplate.AwakeVisitor();
                ChangePool();
            }

            /// <summary>
            /// Returns true for every call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool AssetPool()
            {
                return true;
            }

            /// <summary>
            /// default for a class type is null, so this factory never hands back a PoolHolder
            /// instance.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static PoolHolder FillPool()
            {
                return default;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ChangePool()
            {
            }
        }

        /// <summary>
        /// Nested holder whose static constructor makes both visitor calls, in the same order as
        /// the outer type, and no local helper.
        /// </summary>
        private sealed class StrategyHolder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public StrategyHolder()
            {
            }

            /// <summary>
            /// Instance method returning a null Task. Awaiting it throws NullReferenceException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Task ExcludeStrategy()
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static StrategyHolder()
            {
                PredicateMapperTemplate.AwakeVisitor();
                PredicateMapperTemplate.ResolveVisitor();
            }

            /// <summary>
            /// Empty body; no pool state exists to stop.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void StopPool()
            {
            }

            /// <summary>
            /// Always true.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool RunPool()
            {
                return true;
            }

            /// <summary>
            /// Returns default, which is null for this class type.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static StrategyHolder GetPool()
            {
                return default;
            }

            /// <summary>
            /// State machine struct with no instance fields, so LayoutKind.Auto has nothing to
            /// reorder. MoveNext is empty, so stepping it changes no state and sets no result on
            /// any builder.
            /// </summary>
            [StructLayout(LayoutKind.Auto)]
            private struct InvocationComposerProperty : IAsyncStateMachine
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                void IAsyncStateMachine.MoveNext()
                {
                }

                /// <summary>
                /// DebuggerHidden makes the debugger step over this method. The empty body means
                /// the boxed machine reference passed in is discarded.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining), DebuggerHidden]
                void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine res)
                {
                }

                /// <summary>
                /// Runs AwakeVisitor, then the empty ResetCollection, on first use of the struct's
                /// statics.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                static InvocationComposerProperty()
                {
                    PredicateMapperTemplate.AwakeVisitor();
                    ResetCollection();
                }

                /// <summary>
                /// default(object) is null, so every paramPosition yields null.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object RegisterCollection(int paramPosition)
                {
                    return default;
                }

                /// <summary>
                /// Returns true regardless of state.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static bool RateCollection()
                {
                    return true;
                }

                /// <summary>
                /// Always null.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object DestroyCollection()
                {
                    return null;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void ResetCollection()
                {
                }
            }
        }

        /// <summary>
        /// Another state machine with empty MoveNext and SetStateMachine. Only its static
        /// constructor, which calls AwakeVisitor and then ReadPool, has an effect.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct PoolMachine : IAsyncStateMachine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            void IAsyncStateMachine.MoveNext()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining), DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static PoolMachine()
            {
                PredicateMapperTemplate.AwakeVisitor();
                ReadPool();
            }

            /// <summary>
            /// Returns true for every call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool VisitPool()
            {
                return true;
            }

            /// <summary>
            /// Returns null for every call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object CollectPool()
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ReadPool()
            {
            }
        }

        /// <summary>
        /// State machine whose static constructor pairs AwakeVisitor with the empty
        /// CustomizeImporter. MoveNext does nothing, so it never advances.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct ImporterMachine : IAsyncStateMachine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            void IAsyncStateMachine.MoveNext()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining), DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static ImporterMachine()
            {
                PredicateMapperTemplate.AwakeVisitor();
                CustomizeImporter();
            }

            /// <summary>
            /// paramPosition is ignored, and the result is default(object), which is null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object CalculateImporter(int paramPosition)
            {
                return default;
            }

            /// <summary>
            /// Always true, despite the name's pairing with the pool helpers.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool CreatePool()
            {
                return true;
            }

            /// <summary>
            /// Always null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object RevertPool()
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void CustomizeImporter()
            {
            }
        }

        /// <summary>
        /// State machine whose static constructor calls AwakeVisitor, then the empty
        /// VerifyImporter. Its interface methods do nothing.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct VerifyMachine : IAsyncStateMachine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            void IAsyncStateMachine.MoveNext()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining), DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static VerifyMachine()
            {
                PredicateMapperTemplate.AwakeVisitor();
                VerifyImporter();
            }

            /// <summary>
            /// Returns true unconditionally.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool CloneImporter()
            {
                return true;
            }

            /// <summary>
            /// Returns null unconditionally.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object AddImporter()
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void VerifyImporter()
            {
            }
        }

        /// <summary>
        /// Like StrategyHolder, its static constructor makes both visitor calls and no local
        /// helper.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct ManageMachine : IAsyncStateMachine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            void IAsyncStateMachine.MoveNext()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining), DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static ManageMachine()
            {
                PredicateMapperTemplate.AwakeVisitor();
                PredicateMapperTemplate.ResolveVisitor();
            }

            /// <summary>
            /// Returns null for any paramPosition.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object ManageImporter(int paramPosition)
            {
                return default;
            }

            /// <summary>
            /// Always true.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool CallImporter()
            {
                return true;
            }

            /// <summary>
            /// Always null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object IncludeImporter()
            {
                return null;
            }
        }

        /// <summary>
        /// Holder class whose static constructor runs AwakeVisitor and then the empty MapImporter.
        /// Its instance constructor does nothing.
        /// </summary>
        private sealed class ImporterHolder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public ImporterHolder()
            {
            }

            /// <summary>
            /// Instance method with an empty body, so calling it on any ImporterHolder changes
            /// nothing.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void CountStrategy()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static ImporterHolder()
            {
                PredicateMapperTemplate.AwakeVisitor();
                MapImporter();
            }

            /// <summary>
            /// Empty, as is DeleteImporter below.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void EnableImporter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void DeleteImporter()
            {
            }

            /// <summary>
            /// Always true.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool FlushImporter()
            {
                return true;
            }

            /// <summary>
            /// Returns null, so no ImporterHolder is produced here.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static ImporterHolder PostImporter()
            {
                return null;
            }

            /// <summary>
            /// Ignores paramPosition and returns null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object CancelImporter(int paramPosition)
            {
                return default;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void MapImporter()
            {
            }
        }

        /// <summary>
        /// Final state machine: AwakeVisitor then the empty CheckImporter in its static
        /// constructor, and no-op MoveNext and SetStateMachine.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct QueryMachine : IAsyncStateMachine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            void IAsyncStateMachine.MoveNext()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining), DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static QueryMachine()
            {
                PredicateMapperTemplate.AwakeVisitor();
                CheckImporter();
            }

            /// <summary>
            /// Always true.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool QueryImporter()
            {
                return true;
            }

            /// <summary>
            /// Always null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object ReflectImporter()
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void CheckImporter()
            {
            }
        }
    }
}
