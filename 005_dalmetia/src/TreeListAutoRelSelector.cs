/*
 * Defines a selector that keeps a DevExpress TreeList together with a per-node callback, a
 * callback taking a list of integer ids with a flag, and a set of integer ids, plus static
 * extension classes on TreeList. The constructor stores the tree list and both callbacks, calls
 * BindEvent_AutoSelectRelNodes, and only then creates the id set. The bind method and the private
 * node helpers have empty bodies, so construction attaches no handlers to the tree list. Every
 * extension method and internal static helper here either does nothing or returns a fixed value:
 * true, zero, null or default(T).
 */
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;

namespace dalmetia
{
    /// <summary>
    /// 关联树节点选择器
    /// </summary>
    public class TreeListAutoRelSelector
    {
        TreeList m_TreeList = null;

        Action<TreeListNode, bool> _NodeAction = null;

        Action<List<int>, bool> _RelAction = null;

        /// <summary>
        /// Public and mutable, so callers can read or replace the set directly; it is empty right
        /// after construction.
        /// </summary>
        public HashSet<Int32> _IdSet;

        /// <summary>
        /// Static, so it is shared by every instance; nothing in this class assigns it, so it stays
        /// null.
        /// </summary>
        internal static TreeListAutoRelSelector RemoveState;

        /// <summary>
        /// 树节点选择器
        /// </summary>
        public TreeListAutoRelSelector(TreeList treeList, Action<DevExpress.XtraTreeList.Nodes.TreeListNode, bool> nodeAction, Action<List<int>, bool> relAction)
        {
            this.m_TreeList = treeList;
            _NodeAction = nodeAction;
            _RelAction = relAction;
            // The binding call runs before _IdSet is assigned, so the set is still null while
            // BindEvent_AutoSelectRelNodes executes.
            this.BindEvent_AutoSelectRelNodes();
            _IdSet = new HashSet<int>();
        }

        public void BindEvent_AutoSelectRelNodes()
        {
        }

        private void AddStruct(DevExpress.XtraTreeList.Nodes.TreeListNode value, bool isattr)
        {
        }

        private void ExcludeStruct(DevExpress.XtraTreeList.Nodes.TreeListNode first, bool isb)
        {
        }

        private void SetStruct(DevExpress.XtraTreeList.Nodes.TreeListNode spec, bool isvisitor)
        {
        }

        private void RevertStruct(object init, DevExpress.XtraTreeList.NodeEventArgs e)
        {
        }

        internal static bool SelectState()
        {
            return true;
        }

        internal static TreeListAutoRelSelector SetState()
        {
            // Returns null, the default of a class type, so callers receive no instance.
            return default(TreeListAutoRelSelector);
        }

        internal static int StartState(object value)
        {
            return default(int);
        }

        internal static void AssetState(object value)
        {
        }

        internal static int RateState(object value)
        {
            return default(int);
        }

        internal static void ExcludeState()
        {
        }

        internal static void GetState()
        {
        }
    }

    public static class TreeListExtensions_BestFit
    {
        public static void BestShow(this TreeList treeList)
        {
        }


        /// <summary>
        /// Callers that omit the arguments get 400 and 30, but the body reads neither value.
        /// </summary>
        public static void BestFitEx(this TreeList treeList, int insert_ORDAt = 400, int remove_TAGAt = 30)
        {
        }

        /// <summary>
        /// The config argument is accepted but not read, and the tree list's columns are left as
        /// they are.
        /// </summary>
        public static void BestFitScale(this TreeList treeList, IGridConfBase config)
        {
        }

        internal static bool InsertState()
        {
            return true;
        }

        internal static object ForgotState(int configmax)
        {
            return default(object);
        }

        internal static bool CancelState(object first, object second, object third)
        {
            return true;
        }

        internal static bool ConcatState(object first, object second)
        {
            return true;
        }

        internal static void InvokeState()
        {
        }

        internal static void WriteState()
        {
        }
    }

    public static class TreeListExtensions_CheckboxSelectorColumn
    {
        public static void SetXPCheckboxSelectorColumn(this TreeList treeList)
        {
        }

        internal static void QueryState(object value)
        {
        }

        internal static bool AddState()
        {
            return true;
        }

        internal static void RegisterState()
        {
        }

        internal static void RevertState()
        {
        }
    }

    public static class TreeListExtensions_ClearSession
    {
        /// <summary>
        /// Returns 0 for any b_size and isstate and does not change the tree list.
        /// </summary>
        public static int ClearSession(this TreeList treeList, int b_size, bool isstate)
        {
            return default(int);
        }

        internal static int CalcInfo(object value)
        {
            return default(int);
        }

        internal static void AwakeInfo(int insertINITAt)
        {
        }

        internal static bool CheckInfo()
        {
            return true;
        }

        internal static void PostInfo()
        {
        }

        internal static void FindInfo()
        {
        }

        internal static void PopInfo()
        {
        }
    }

    public static class TreeListExtensions_Models
    {
        /// <summary>
        /// Yields default(T) regardless of which node has focus: null for reference types and a
        /// zero value for value types.
        /// </summary>
        public static T GetFocusedModelEx<T>(this TreeList treeList)
        {
            return default(T);
        }

        internal static void RunInfo()
        {
        }

        internal static void DeleteInfo()
        {
        }

        internal static bool EnableInfo()
        {
            return true;
        }
    }

    public static class TreeListExtensions_PreOrderScan
    {
        /// <summary>
        /// The callback col is never invoked, so no node of the tree list is visited.
        /// </summary>
        public static void PreOrderScan(this TreeList treeList, System.Action<TreeListNode, int, int> col)
        {
        }

        internal static void StopInfo()
        {
        }

        internal static void PushInfo()
        {
        }

        internal static void ResolveInfo()
        {
        }

        internal static bool ResetInfo()
        {
            return true;
        }
    }
}
