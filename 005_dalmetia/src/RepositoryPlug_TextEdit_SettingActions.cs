/*
 * Supplies SettingValidActions for RepositoryItemTextEdit, which takes a required selection
 * callback and an optional control callback that defaults to null. Unlike its sibling classes this
 * one has no static constructor, and its two internal helpers either do nothing or return a
 * constant.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace dalmetia
{
    public static class RepositoryPlug_TextEdit_SettingActions
    {
        /// <summary>
        /// 设置编辑器按钮事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SettingValidActions(this RepositoryItemTextEdit item, Action<object> selection, Action<object> control = null)
        {
        }

        /// <summary>
        /// NewTask has an empty body, and DefineTask below returns true for every call, so neither
        /// depends on any state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void NewTask() {   }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DefineTask() {   return true;  }
    }
}
