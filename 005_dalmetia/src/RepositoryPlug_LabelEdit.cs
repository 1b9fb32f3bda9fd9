/*
 * Extends RepositoryItemHypertextLabel with a SettingActions method that takes a parameterless
 * callback, and prepares the class through a static constructor. The constructor interleaves two
 * PrototypeStructStruct calls with two local empty methods, and as shown SettingActions neither
 * stores nor calls reg.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;
using DevExpress.Data;

namespace dalmetia
{
    public static class RepositoryPlug_LabelEdit
    {
        /// <summary>
        /// 设置编辑器按钮事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SettingActions(this RepositoryItemHypertextLabel item, Action reg)
        {
            
        }


        /// <summary>
        /// Runs once before the first use of the class, with MoveClass before MapTask and FindClass
        /// before LoginTask; a throw here leaves the type unusable for the rest of the application
        /// domain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static RepositoryPlug_LabelEdit()
        {
            dalmetia.Structs.PrototypeStructStruct.MoveClass();
            MapTask();
            dalmetia.Structs.PrototypeStructStruct.FindClass();
            LoginTask();
        }

        /// <summary>
        /// Returns true on every call and is not among the calls made by the static constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InstantiateTask() { return true; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void MapTask() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoginTask() { }
    }
}
