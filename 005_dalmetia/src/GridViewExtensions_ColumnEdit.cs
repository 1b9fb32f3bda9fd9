/*
 * Provides BindColumnEditEx, a DevExpress GridView extension that takes a field name and a
 * RepositoryItem editor, alongside internal helpers. BindColumnEditEx reads none of its arguments
 * and returns true, so its result does not report whether a column matched. The static constructor
 * runs once, calling MoveClass, then CalculateInfo, AddInfo and RestartInfo, whose bodies are
 * empty.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
    /// <summary>
    /// Extension that binds a repository item as the editor of a GridView column named by fieldName.
    /// </summary>
    public static class GridViewExtensions_ColumnEdit
    {
        /// <summary>
        /// This always returns true, even when no column matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool BindColumnEditEx(this GridView view, string fieldName, RepositoryItem editor)
        {
            // The view, fieldName and editor are not read, so a null view or editor does not cause
            // an exception here.
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static GridViewExtensions_ColumnEdit()
        {
            // Fixed initialization order: the external MoveClass call comes first, followed by the
            // three local routines.
            global::dalmetia.Structs.PrototypeStructStruct.MoveClass();
            CalculateInfo();
            AddInfo();
            RestartInfo();
        }

        /// <summary>
        /// Not called by the static constructor; it returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InvokeInfo()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CalculateInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RestartInfo()
        {
        }
    }
}
