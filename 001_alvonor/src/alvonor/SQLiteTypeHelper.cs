/*
 * Maps SQLite column type names to .NET type names. Only NVARCHAR, in any letter case, is
 * rewritten, and every other name is returned unchanged. The static constructor runs once before
 * first use. It calls ConnectionAnnotationStatus.EnableAnnotation and then ExcludeRole,
 * ResolveRole and ListRole in that order.
 */
using System;
using System.Runtime.CompilerServices;
using alvonor.Definitions;

namespace alvonor
{
    public class SQLiteTypeHelper
    {
        #region
        /// <summary>
        /// 将SQLite数据库表的字段类型转换成相应的.NET类型
        /// </summary>
        /// <param name="typeName">SQLite数据库表的字段类型</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ChangeToCSharpType(string typeName)
        {
            // ToUpper is used only for the comparison. For example, "nvarchar" yields "STRING",
            // while "integer" comes back as "integer", not upper-cased. A null typeName throws
            // NullReferenceException.
            return typeName.ToUpper() == "NVARCHAR" ? "STRING" : typeName;
        }
        #endregion
        private static SQLiteTypeHelper StopRole;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SQLiteTypeHelper()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SQLiteTypeHelper()
        {
            States.ConnectionAnnotationStatus.EnableAnnotation();
            // Positions go 2, 1, 3, 0. Position 2 runs ExcludeRole, 1 runs ResolveRole, 3 runs
            // ListRole and 0 returns.
            for (int setup_Position = 2; ; )
            {
                switch (setup_Position)
                {
                    case 0:
                    // The default label shares case 0, so any position outside the listed cases
                    // ends the constructor at once.
                    default:
            
                        return;
                    case 1:
            
                        setup_Position = 3;
                        ResolveRole();
                        continue;
                    case 2:
            
                        setup_Position = 1;
                        ExcludeRole();
                        continue;
                    case 3:
            
                        setup_Position = 0;
                        ListRole();
                        continue;
                }
            }
            
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static uint ConcatRole(object b)
        {
            return default(uint);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object VerifyRole(int setup_Position)
        {
            return default(object);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RemoveRole()
        {
            return true;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SQLiteTypeHelper CalculateRole()
        {
            return default(SQLiteTypeHelper);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResolveRole()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExcludeRole()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ListRole()
        {
        }
    }
}
