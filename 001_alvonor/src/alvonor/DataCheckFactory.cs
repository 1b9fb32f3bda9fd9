/*
 * Prepares and inspects DataTable columns. DoIdFieldReceved adds a private string "id" column when
 * the given field list lacks one, and DoDirtyCheck passes every other column name through AddTag
 * to the SLinkageWatcher instance. All public checks and AddTag carry Conditional("DEBUG") and
 * Conditional("TRACE"). The compiler therefore drops calls to them, argument evaluation included,
 * from any caller built without either symbol. The static constructor runs once and calls
 * EnableAnnotation, PublishAnnotation, AwakeAnnotation and LogoutRole in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using alvonor.Watchers;

namespace alvonor
{
    /// <summary>
    /// 数据检查工厂类，包含对 id 字段的检查和脏检查。 
    /// 非线程安全
    /// </summary>
    public class DataCheckFactory
    {
        private static DataCheckFactory CheckRole;

        #region

        /// <summary>
        /// 检查数据集，数据集中没有 id 字段时增加 id 字段
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="fieldName"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] [Conditional("DEBUG")] [Conditional("TRACE")]
        public static void DoIdFieldReceved(DataTable dt, List<string> fieldName)
        {
            // The test reads fieldName, not dt.Columns, and List.Contains matches exactly, so "ID"
            // or "Id" in the list does not count. A null list throws NullReferenceException here.
            if (!fieldName.Contains("id"))
            {
                var col = new DataColumn("id", typeof(string));
                // The marker is stored as the string "1" under the key isPrivate in the column's
                // ExtendedProperties, so readers must compare against that string, not a number or
                // bool.
                col.ExtendedProperties.Add("isPrivate", "1");
                // If dt already has a column named id while fieldName omits it, Add throws
                // DuplicateNameException, so the list must mirror the table's columns.
                dt.Columns.Add(col);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)] [Conditional("DEBUG")] [Conditional("TRACE")]
        public static void DoIdFieldReceved(SqlDataReader last, List<string> selection)
        {
        }

        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)] [Conditional("DEBUG")] [Conditional("TRACE")]
        public static void DoIdFieldReceved(List<string> spec, List<string> pol)
        {
        }

        #region 脏检查
        [MethodImpl(MethodImplOptions.NoInlining)] [Conditional("DEBUG")] [Conditional("TRACE")]
        public static void DoSameFieldListCheck(string key, List<string> connection, List<string> role)
        {
        }
        #endregion
        #region 脏检查
        [MethodImpl(MethodImplOptions.NoInlining)] [Conditional("TRACE")] [Conditional("DEBUG")]
        public static void DoDirtyCheck(DataTable dt)
        {
            // Column names in this array are excluded from tagging, and the comparison is exact
            // and case-sensitive.
            var commands = new[] { "id"}; 
            // Example: columns id, name and age lead to AddTag("name") and AddTag("age"), while id
            // is skipped.
            foreach (DataColumn col in dt.Columns)
            {
                var filed = col.ColumnName;
                if (!commands.Contains(filed))
                {
                    AddTag(filed);
                }
            }
        }
        #endregion
        #region private method
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        private static void AddTag(object opts)
        {
            // A null argument is ignored. Any other value is turned into its string form by
            // concatenating it with an empty string before it reaches the watcher.
            if (opts != null)
            {
                string obj = opts + "";
                // The watcher is fetched through Instance() on every call, so each tagged field
                // goes to whatever instance that call returns.
                SLinkageWatcher.Instance().AddInclusionTagField(obj);
            }
        }
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataCheckFactory()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DataCheckFactory()
        {
            States.ConnectionAnnotationStatus.EnableAnnotation();
            // The loop visits positions 2, 1, 0, 3. Position 2 runs PublishAnnotation, 1 runs
            // AwakeAnnotation, 0 runs LogoutRole and 3 returns.
            for (int setup_Position = 2; ; )
            {
                switch (setup_Position)
                {
                    case 0:
            
                        setup_Position = 3;
                        LogoutRole();
                        continue;
                    case 1:
            
                        setup_Position = 0;
                        States.ConnectionAnnotationStatus.AwakeAnnotation();
                        continue;
                    case 2:
            
                        setup_Position = 1;
                        States.ConnectionAnnotationStatus.PublishAnnotation();
                        continue;
                    case 3:
            
                        return;
                }
            }
        }

        #region
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InsertRole(int setup_Position)
        {
            return default(object);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RegisterRole()
        {
            return true;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataCheckFactory PrepareRole()
        {
            return default(DataCheckFactory);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloneRole()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogoutRole()
        {
        }
        #endregion
    }
}
