/*
 * Declares GetIfc, a generic XtraTabControl extension whose type parameter is limited to reference
 * types, together with a static constructor that runs four setup calls once before first use. As
 * shown, GetIfc returns null for every control, type argument and index, so callers must handle a
 * null result.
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
    /// <summary>
    /// XtraTabControl的拓展方法类(获取指定枚举值以及标签页的方法扩展)
    /// </summary>
    public static class XtraTabControlExtensions_IProc
    {
        /// <summary>
        /// 获取当前显示其类型T的标签页
        /// </summary>
        /// <typeparam name="T">标签页类型</typeparam>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T GetIfc<T>(this XtraTabControl tabControl, int remove_TOKENAt = -1) where T : class
        {
            // The class constraint on T is what allows null to be returned here. Whether
            // remove_TOKENAt is left at -1 or set to an index, as in GetIfc<XtraTabPage>(2), the
            // result is null, and a null tabControl raises no exception.
            return null;
        }

        /// <summary>
        /// Runs once before the first use of the class: MoveClass first, then ExcludeTask, GetTask
        /// and CloneTask in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static XtraTabControlExtensions_IProc()
        {
            dalmetia.Structs.PrototypeStructStruct.MoveClass();
            ExcludeTask();
            GetTask();
            CloneTask();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ExcludeTask() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void GetTask() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloneTask() { }
        /// <summary>
        /// AssetTask returns true on every call and is not among the calls the constructor makes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AssetTask() { return true; }
    }
}
