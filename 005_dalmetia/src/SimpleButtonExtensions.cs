/*
 * Provides SetLayoutItemVisible, a SimpleButton extension that takes a LayoutControl and a
 * visibility flag, with internal helpers. It reads none of its arguments and returns true. The
 * static constructor runs once, calling MoveClass, ConnectInfo, FlushInfo, then
 * PagePoolConfig.DestroyListener.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class SimpleButtonExtensions
    {
        /// <summary>
        /// This always returns true, whatever the visible flag is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetLayoutItemVisible(this SimpleButton button, LayoutControl layoutControl, bool visible)
        {
            // The button, layoutControl and visible arguments are not read, so nothing in the
            // layout changes and null arguments cause no exception.
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static SimpleButtonExtensions()
        {
            // Order: MoveClass first, then the two local routines with empty bodies, then the
            // external DestroyListener call last.
            global::dalmetia.Structs.PrototypeStructStruct.MoveClass();
            ConnectInfo();
            FlushInfo();
            global::dalmetia.Configurations.PagePoolConfig.DestroyListener();
        }

        /// <summary>
        /// Not called by the static constructor; it returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InitInfo()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ConnectInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FlushInfo()
        {
        }
    }
}
