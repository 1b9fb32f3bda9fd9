/*
 * Gives access to a LiteDB file. GetRef hands the lookup to FactoryHelpers.GetRef with a file name
 * that defaults to default.ldb, and the Db property opens a new LiteDatabase every time it is
 * read. The constructor is protected, so outside code reaches instances only through GetRef or a
 * derived class. The generic record methods take the record type as T plus one optional string
 * argument.
 */
using LiteDB;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using alvonor.Pins;

namespace alvonor
{
    public class CSLiteTool
    {
        #region singleton
        #region v1
        private static CSLiteTool m_Model;
        private static object m_Wrapper = new object();

        /// <summary>
        /// DB连接
        /// </summary>
        private LiteDatabase _Adapter;

        internal static CSLiteTool MoveRole;

        /// <summary>
        /// Protected, so new CSLiteTool() does not compile outside this class and its subclasses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected CSLiteTool()
        {
        }
        #endregion
        #endregion


        #region attribute
        /// <summary>
        /// 实例方法（需要替换成例如：static方法调用）
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSLiteTool GetRef(string param= "default.ldb")
        {
            // The param value is passed straight to FactoryHelpers, and whatever instance it
            // returns is handed back unchanged.
            return FactoryHelpers.GetRef(param);
        }

        /// <summary>
        /// litedb数据库操作客户端
        /// 为了支持多线程并发，需要将集合对象的创建放在方法里面
        /// </summary>
        public LiteDatabase Db
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // BsonMapper.Global is the process-wide mapper, so any type mappings registered on
                // it elsewhere also apply to this database.
                var mapper = BsonMapper.Global;
                // Each read opens a separate LiteDatabase on the fixed file default.ldb, whatever
                // name was given to GetRef. LiteDatabase is IDisposable, so the caller owns each
                // returned object and should dispose it, for example with using (var db =
                // tool.Db).
                var db = new LiteDatabase("default.ldb", mapper);
                return db;
            }
        }
        #endregion

        #region #insert
        /// <summary>
        /// 插入单条记录
        /// 操作前判断是否是主键重复
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InsertRecord<T>(T record, string caller= "")
        {
        }
        #endregion

        #region #out
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<T> GetAllRecordList<T>(string reference= "")
        {
            // A new list is built on each call, so a caller can add to or clear the result without
            // affecting any other caller.
            return (new List<T>());

        }
        #endregion

        #region #count
        /// <summary>
        /// 获取记录条數
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetRecordCount<T>(string key = "")
        {
            return 0;
        }
        #endregion

        #region #delete
        /// <summary>
        /// 删除集合中所有对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int RemoveAll<T>(string i = "")
        {
            return 0;
        }
        #endregion

        #region #DataFilter
        /// <summary>
        /// 获取数据库 id 集合
        /// 主要为了在多线程过滤数据时减少 system.array 函数调用频率
        /// 因为多个线程过滤数据时都关闭了索引以提高效率，所以尽可能的只调用一次 system.array 函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HashSet<string> GetAllIdSet<T>(string v, string cfg = "")
        {
            // A new set is built on each call, so callers may fill or change it freely.
            return new HashSet<string>();
        }
        #endregion
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InstantiateRole()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FindRole()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DefineRole()
        {
            return true;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CSLiteTool CallRole()
        {
            return default(CSLiteTool);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CalcRole(int setup_Position)
        {
            return default(object);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InterruptRole()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateRole()
        {
        }
    }
}
