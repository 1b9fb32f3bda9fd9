/*
 * Adds a SettingActions extension to RepositoryItemButtonEdit that accepts two callbacks taking an
 * object, and a static constructor that runs four setup calls once, before the class is first
 * used. As shown, SettingActions returns without reading item, result or comp, so neither callback
 * is ever invoked from here.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;

namespace dalmetia
{
    public static class RepositoryPlug_ButtonEdit_SettingActions
    {
        /// <summary>
        /// 设置编辑器按钮事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SettingActions(this RepositoryItemButtonEdit item, Action<object> result, Action<object> comp)
        {
             
        }


        /// <summary>
        /// The runtime runs this once per application domain, before the first call into the class.
        /// The calls run in the written order, from PrototypeStructStruct.MoveClass to
        /// PagePoolConfig.DestroyListener, and an exception from any of them makes every later use
        /// of the class throw TypeInitializationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static RepositoryPlug_ButtonEdit_SettingActions()
        {
            dalmetia.Structs.PrototypeStructStruct.MoveClass();
            OrderTask();
            ViewTask();
            dalmetia.Configurations.PagePoolConfig.DestroyListener();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void OrderTask() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ViewTask() { }
        /// <summary>
        /// CountTask returns true on every call, so a caller branching on it always takes the true
        /// path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CountTask() { return true; }
    }
}
