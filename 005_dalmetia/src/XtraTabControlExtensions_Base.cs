/*
 * Gives XtraTabControl a pair of extension methods for setting and reading whether tab headers are
 * shown, plus a static constructor that runs four setup calls on first use. The getter reports
 * true whatever the control's state, and the setter leaves the control as it was. Calling
 * SetTabHeaderVisibleEx(false) and then GetTabHeaderVisibleEx() therefore yields true.
 */
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using dalmetia;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace dalmetia
{
    public static class XtraTabControlExtensions_Base
    {
        /// <summary>
        /// The visible flag is accepted, but the body does not read it or change tabControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetTabHeaderVisibleEx(this XtraTabControl tabControl, bool visible)
        {
           
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetTabHeaderVisibleEx(this XtraTabControl tabControl)
        {
            // The result is a constant, and tabControl is never dereferenced, so even a null
            // tabControl gets true without an exception.
            return true;
        }

        /// <summary>
        /// Runs once before the first use of the class: MoveClass first, then RemoveTask,
        /// SelectTask and SetTask in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static XtraTabControlExtensions_Base()
        {
            dalmetia.Structs.PrototypeStructStruct.MoveClass();
            RemoveTask();
            SelectTask();
            SetTask();
        }

        /// <summary>
        /// ReadTask returns true on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReadTask() { return true; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveTask() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectTask() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTask() { }
    }


}
