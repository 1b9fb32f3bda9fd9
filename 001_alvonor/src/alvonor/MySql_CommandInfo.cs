/*
 * Holds one statement of a batch for MySqlHelperEx.ExecuteTrans, which reads CommandText and
 * Paras; IsProc is stored but not read there. The two-argument constructor leaves Paras null.
 */
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;

namespace alvonor
{
    public class MySql_CommandInfo
    {
        public string CommandText;
        public MySqlParameter[] Paras;
        public bool IsProc;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MySql_CommandInfo() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MySql_CommandInfo(string commandText, bool isProc)
        {
            CommandText = commandText;
            IsProc = isProc;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MySql_CommandInfo(string commandText, bool isProc, MySqlParameter[] paras)
        {
            CommandText = commandText;
            IsProc = isProc;
            Paras = paras;
        }

        internal static MySql_CommandInfo PrepareDescriptor;
    }
}
