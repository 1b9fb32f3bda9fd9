/*
 * Provides Setting, a SplitContainerControl extension with an empty body, and a static constructor
 * that makes four external calls in order: MoveClass, TestClass, FindClass, then
 * PagePoolConfig.DestroyListener. The first call to Setting triggers that constructor unless some
 * other member of the class has been used already.
 */
using DevExpress.XtraEditors;

namespace dalmetia
{
    public static class SplitContainerControlExtensions
    {
        /// <summary>
        /// The splitContainer is not read, so a null receiver causes no exception and the control
        /// is unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Setting(this SplitContainerControl splitContainer)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static SplitContainerControlExtensions()
        {
            // The four calls run in this order exactly once, and an exception in any of them makes
            // the whole type unusable through TypeInitializationException.
            global::dalmetia.Structs.PrototypeStructStruct.MoveClass();
            global::dalmetia.Structs.PrototypeStructStruct.TestClass();
            global::dalmetia.Structs.PrototypeStructStruct.FindClass();
            global::dalmetia.Configurations.PagePoolConfig.DestroyListener();
        }

        /// <summary>
        /// This always returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FillInfo()
        {
            // Not called by the static constructor; it returns true.
            return true;
        }
    }
}
