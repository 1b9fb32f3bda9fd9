/*
 * Defines two holders for an SQLite command. SQLite_CommandInfo keeps command text, an
 * SQLiteParameter array and an IsProc flag in public fields set by its constructors.
 * SQLite_SqlModel keeps text, a CommandType and parameters behind properties, filled in one step
 * by Setting. InsertSql, DeleteSql and Parameters are aliases over those same fields, and Print
 * writes debug output. Each type's static constructor runs once, calling
 * ConnectionAnnotationStatus methods and its own setup methods in a fixed order.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Diagnostics;
using System.Data;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace alvonor
{
    public class SQLite_CommandInfo
    {
        #region
        //执行SQL
        public string CommandText;

        //执行SQL时，使用的参数
        public SQLiteParameter[] Paras;
        // <summary>
        // 指示 CommandText 属性是否为存储过程名称.
        // </summary>
        public bool IsProc;
        #endregion

        /// <summary>
        /// 清空CommandInfo类的当中的CommandText和Paras属性
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SQLite_CommandInfo()
        {
            // IsProc keeps its default of false, so an object from this constructor describes an
            // empty plain-text command until its fields are set.
            this.CommandText = null;
            this.Paras = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SQLite_CommandInfo(string commandText, bool isProc)
        {
            this.CommandText = commandText;
            this.Paras = null;
            // Paras stays null here, so code that runs this command must accept a null parameter
            // array.
            this.IsProc = isProc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SQLite_CommandInfo(string commandText, bool isProc, SQLiteParameter[] paras)
        {
            this.CommandText = commandText;
            this.IsProc = isProc;
            // The array reference is stored as given, so later changes to the caller's array
            // elements show up in this object.
            this.Paras = paras;
        }
        private static SQLite_CommandInfo DestroyRole;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SQLite_CommandInfo()
        {
            States.ConnectionAnnotationStatus.EnableAnnotation();
            // Positions go 3, 2, 0, 1. Position 3 runs PublishAnnotation, 2 runs AwakeAnnotation,
            // 0 runs InitRole and 1 returns.
            for (int setup_Position = 3; ; )
            {
                switch (setup_Position)
                {
                    case 0:
                    // The default label shares case 0, so an unexpected position would still run
                    // InitRole and then exit through case 1.
                    default:
            
                        setup_Position = 1;
                        InitRole();
                        continue;
                    case 1:
            
                        return;
                    case 2:
            
                        setup_Position = 0;
                        States.ConnectionAnnotationStatus.AwakeAnnotation();
                        continue;
                    case 3:
            
                        setup_Position = 2;
                        States.ConnectionAnnotationStatus.PublishAnnotation();
                        continue;
                }
            }
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisableRole()
        {
        }

        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PushRole()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MapRole()
        {
            return true;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SQLite_CommandInfo PostRole()
        {
            return default(SQLite_CommandInfo);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitRole()
        {
        }
    }
    /// <summary>
    /// SQLite数据库的 Sql 模型类 v1.0.0.0（用于注入SQLServerBase类）
    /// </summary>
    public class SQLite_SqlModel
    {
        #region
        string m_CommandText;
        CommandType m_CommandType;
        private SQLiteParameter[] m_ParameterArray;
        #endregion

        /// <summary>
        /// 设置SQLite模型类
        /// </summary>
        /// <param name="commandText">存储过程名称或SQL语句</param>
        /// <param name="commandType">执行类型，枚举类型：StoredProcedure（相应的执行方式：存储过程，RunProc），Text（相应的执行方式：SQL语句，ExecuteSqlTran）注：RunProcTran：存储过程方式执行事务性的处理</param>
        /// <param name="parameterArray">参数列表,格式为：new Datas.SQLiteParameter("@ID", SqlDbType.Int,4)</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Setting(string commandText, CommandType commandType, params SQLiteParameter[] parameterArray)
        {
            // Trace.Assert is compiled only when TRACE is defined, so in builds without it an
            // empty commandText passes this line unchecked.
            Trace.Assert(!string.IsNullOrEmpty(commandText), "存储过程名称或SQL语句不能为空!");
            if (commandType == CommandType.StoredProcedure)
            {
                Trace.Assert(!string.IsNullOrEmpty(commandText), "当类型为存储过程时：存储过程名称不能为空！");
            }
            // This assignment goes through the CommandText property, which also changes what
            // InsertSql and DeleteSql return.
            this.CommandText = commandText;
            this.m_CommandType = commandType;
            // Because the parameter uses params, calling Setting with only text and type stores an
            // empty array, not null. Passing null explicitly stores null.
            this.m_ParameterArray = parameterArray;
        }
        #region
        /// <summary>
        /// 存储过程名称或SQL语句
        /// </summary>
        public string CommandText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_CommandText; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_CommandText = value; }
        }

        /// <summary>
        /// 执行类型，枚举类型：StoredProcedure（相应的执行方式：存储过程，RunProc），Text（相应的执行方式：SQL语句，ExecuteSqlTran）注：RunProcTran：存储过程方式执行事务性的处理
        /// </summary>
        public CommandType CommandType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_CommandType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_CommandType = value; }
        }

        /// <summary>
        /// 参数列表，格式为：new Datas.SQLiteParameter("@ID", SqlDbType.Int,4)
        /// </summary>
        public SQLiteParameter[] ParameterArray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_ParameterArray; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_ParameterArray = value; }
        }

        /// <summary>
        /// InsertSql and DeleteSql are not separate values; both read and write CommandText.
        /// Example: setting InsertSql to "INSERT ..." makes DeleteSql return "INSERT ..." too.
        /// </summary>
        public string InsertSql { get => CommandText; set => CommandText = value; }
        public string DeleteSql { get => CommandText; set => CommandText = value; }
        /// <summary>
        /// Parameters and ParameterArray share the single m_ParameterArray field, so writing either
        /// one replaces the other.
        /// </summary>
        public SQLiteParameter[] Parameters { get => ParameterArray; set => ParameterArray = value; }
        #endregion

        /// <summary>
        /// 打印SQLModel对象模型
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] [Conditional("DEBUG")] [Conditional("TRACE")]
        public void Print()
        {
            // Debug.WriteLine is compiled only with DEBUG. A build with TRACE alone keeps calls to
            // Print but drops these lines, so Print writes nothing.
            Debug.WriteLine(string.Format("formClass: {0}.CS", this.GetType().Name));
            Debug.WriteLine(string.Format("Time: {0:T}", DateTime.Now));
            Debug.WriteLine(string.Format("CommandText: {0}", this.CommandText));
            Debug.WriteLine(string.Format("CommandType: {0}", this.CommandType));
            Debug.WriteLine("");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SQLite_SqlModel()
        {
        }

        internal static SQLite_SqlModel RestartRole;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SQLite_SqlModel()
        {
            States.ConnectionAnnotationStatus.EnableAnnotation();
            // Positions go 1, 0, 3, 2. Position 1 runs PublishAnnotation, 0 runs ConnectRole, 3
            // runs FillRole and 2 returns.
            for (int setup_Position = 1; ; )
            {
                switch (setup_Position)
                {
                    case 0:
                    // The default label shares case 0, so an unexpected position would go on to
                    // ConnectRole and then FillRole.
                    default:
            
                        setup_Position = 3;
                        ConnectRole();
                        continue;
                    case 1:
            
                        setup_Position = 0;
                        States.ConnectionAnnotationStatus.PublishAnnotation();
                        continue;
                    case 2:
            
                        return;
                    case 3:
            
                        setup_Position = 2;
                        FillRole();
                        continue;
                }
            }
            
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IncludeRole()
        {
            return true;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SQLite_SqlModel WriteRole()
        {
            return default(SQLite_SqlModel);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResetRole(int setup_Position)
        {
            return default(object);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ConnectRole()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AssetRole()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FillRole()
        {
        }
    }
}
