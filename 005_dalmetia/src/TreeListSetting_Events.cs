/*
 * Adds three TreeList extension methods: one for drawing the row indicator, one for selecting
 * related nodes and one for the empty-list text. A static constructor runs four setup calls once.
 * As shown, the three methods return without touching treeList or their parameters. Their optional
 * defaults of 50, null and 没有数据! are compiled into each caller, so changing a default takes effect
 * only once callers are recompiled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;

namespace dalmetia
{
    public static class TreeListSetting_Events
    {
        /// <summary>
        /// startselection defaults to 50 and last to null; neither is read in the body, so any
        /// values give the same result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BindEvent_CustomDrawRowIndicator(this TreeList treeList, int startselection = 50, string last = null)
        {
        }

        /// <summary>
        /// Both callbacks are optional and default to null. The body invokes neither, so passing
        /// null or a delegate behaves the same.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BindEvent_AutoSelectRelNodes(this TreeList treeList, Action<TreeListNode, bool> nodeAction = null, Action<List<int>, bool> relAction = null)
        {
        }

        /// <summary>
        /// When text is omitted, the default text 没有数据! is used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BindEvent_CustomDrawEmptyForeground(this TreeList treeList, string text = "没有数据!")
        {
        }

        /// <summary>
        /// Runs once before the first use of the class: MoveClass first, then ChangeTask, SortTask
        /// and IncludeTask in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static TreeListSetting_Events()
        {
            dalmetia.Structs.PrototypeStructStruct.MoveClass();
            ChangeTask();
            SortTask();
            IncludeTask();
        }

        /// <summary>
        /// ValidateTask returns true on every call and is not one of the calls the constructor
        /// makes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ValidateTask() { return true; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ChangeTask() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SortTask() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void IncludeTask() { }
    }
}
