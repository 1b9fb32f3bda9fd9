using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;

namespace alvonor
{
    public class MySql_SqlModel
    {
        /// <summary>
        /// sql语句 
        /// </summary>
        public  string CommandText { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 语句类型
        /// </summary>
        public System.Data.CommandType CommandType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// sql语句需要参数的数组
        /// </summary>
        public MySqlParameter[] ParameterArray { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Replaces all three values at once; parameterArray may be empty but is never copied, so later
        /// changes to the array show in the model.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Setting(string commandText, System.Data.CommandType commandType, params MySqlParameter[] parameterArray)
        {
            CommandText = commandText;
            CommandType = commandType;
            ParameterArray = parameterArray; ;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("TRACE"), System.Diagnostics.Conditional("DEBUG")]
        public void Print()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MySql_SqlModel() { }

        private static MySql_SqlModel NewDescriptor;
    }

}
