/*
 * Provides ShowHintEx, a ToolTipController extension that takes hint text and an optional caption,
 * with internal helpers. ShowHintEx has an empty body, so it reads neither argument and shows
 * nothing. The static constructor runs once, calling MoveClass, IncludeInfo, CallInfo and
 * ReadInfo.
 */
using DevExpress.Utils;

namespace dalmetia
{
    public static class ToolTipContainerExtensions
    {
        /// <summary>
        /// When caption is left out, the caption defaults to the string literal given here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowHintEx(this ToolTipController toolTipController, string text, string caption = "温馨提示")
        {
        }
        /// <summary>
        /// Optional parameter defaults are compiled into each call site, so changing the caption
        /// default affects a calling assembly only after that assembly is recompiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ToolTipContainerExtensions()
        {
            // Order: the external MoveClass call first, then three local routines with empty
            // bodies.
            global::dalmetia.Structs.PrototypeStructStruct.MoveClass();
            IncludeInfo();
            CallInfo();
            ReadInfo();
        }

        /// <summary>
        /// Not called by the static constructor; it returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ChangeInfo()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void IncludeInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CallInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReadInfo()
        {
        }
    }
}
