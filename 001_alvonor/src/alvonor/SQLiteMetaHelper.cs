/*
 * Offers static calls that return the table-name list and the field metadata list for a named
 * table, each as a new List built on every call. The static constructor runs once before first
 * use. It calls ConnectionAnnotationStatus.EnableAnnotation and then ViewRole, SetRole and
 * CollectRole in that order.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace alvonor
{
    public class SQLiteMetaHelper
    {
        #region field
        private static SQLiteMetaHelper RunDescriptor;
        #endregion

        #region method
        /// <summary>
        /// 根据设置，获取当前数据库表的表名列表
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetTableList()
        {
            // A new list is built on each call, so changes a caller makes to it stay local to that
            // caller.
            return new List<string>();
        }

        /// <summary>
        /// 获取指定表的字段初始化信息（名称、类型、长度）
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<FieldMetaModel> GetTableFieldMetaList(string tableName)
        {
            //数据结果集   
            List<FieldMetaModel> fieldMetaList = new List<FieldMetaModel>();
            // Returned as a fresh instance, so callers may add to or sort the list without
            // affecting later calls.
            return fieldMetaList;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SQLiteMetaHelper()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static SQLiteMetaHelper()
        {
            States.ConnectionAnnotationStatus.EnableAnnotation();
            // Positions go 2, 1, 3, 0. Position 2 runs ViewRole, 1 runs SetRole, 3 only moves to
            // 0, and 0 runs CollectRole and returns.
            for (int setup_Position = 2; ; )
            {
                switch (setup_Position)
                {
                    case 0:
            
                        setup_Position = 0;
                        CollectRole();
                        return;
                    case 1:
            
                        setup_Position = 3;
                        SetRole();
                        continue;
                    case 2:
            
                        setup_Position = 1;
                        ViewRole();
                        continue;
                    case 3:
            
                        setup_Position = 0;
                        // This break leaves only the switch, not the for loop, so control goes
                        // around again and enters case 0 on the next pass.
                        break;
                }
            }
            
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRole()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintRole()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RevertDescriptor()
        {
            return true;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SQLiteMetaHelper CompareRole()
        {
            return default(SQLiteMetaHelper);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ViewRole()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CollectRole()
        {
        }
    }
}
