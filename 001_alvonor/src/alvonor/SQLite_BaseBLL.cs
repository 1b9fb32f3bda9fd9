/*
 * Adds the write operations for entity type T on top of the read queries it inherits, handing each
 * add, update and delete to a SQLite_BaseDAL<T> created on first use. The DAL and this object
 * share one HeaderCookies instance, so both run with the same settings. Write methods return the
 * DAL's result and let its exceptions propagate unchanged. The helpers at the end combine the
 * inherited query methods with that DAL path.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ixnotia.Util;
using alvonor.Annotations;
using alvonor.Definitions;
using System.Data.SQLite;

namespace alvonor
{
    /// <summary>
    /// 数据访问基类，用于操作数据库
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class SQLite_BaseBLL<T> :SQLite_BQuery<T> where T :class 
    {
        #region 使用_BLL还是_DAL

        /// <summary>
        /// Null until the first write call; write methods fill it through the Dal property so that
        /// the cookie link is always set.
        /// </summary>
        private SQLite_BaseDAL<T> m_Dal;

        /// <summary>
        /// 数据访问对象，与本对象共用 HeaderCookies（含连接串）
        /// </summary>
        private SQLite_BaseDAL<T> Dal { get { return m_Dal; } set { m_Dal = value; m_Dal.HeaderCookies = HeaderCookies; } }


        #endregion

        #region 继承实现添加方法操作

        /// <summary>
        /// 继承实现添加的增，只返回bool类型.添加类型
        /// </summary>
        /// <param name="model"></param>
        /// <param name="hint"></param>
        /// <returns></returns>
        public bool Add(T model, string hint)
        {
            try
            {
                // Assigning through the property runs its setter on every call, even when the DAL
                // exists, so a HeaderCookies object replaced after the first write is copied onto
                // the DAL before this write runs.
                Dal = Dal ?? new SQLite_BaseDAL<T>();
                return Dal.Add(model, hint) > 0;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 继承实现添加的增，返回影响行数
        /// </summary>
        /// <param name="model"></param>
        /// <param name="hint"></param>
        /// <param name="returnType"></param>
        /// <returns></returns>
        public int Add<M>(M model, string hint, ERetunType returnType = ERetunType.ReturnNormal)
        {
            try
            {
                Dal = Dal ?? new SQLite_BaseDAL<T>();
                // With ReturnAutoInc the DAL returns the new row id read after the insert; with
                // ReturnNormal, the affected-row count.
                return Dal.Add(model, hint, returnType);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 继承实现添加的增，返回自增ID
        /// </summary>
        /// <param name="model"></param>
        /// <param name="hint"></param>
        /// <returns></returns>
        public int AddReturnId(T model, string hint)
        {
            // The id query is added to the insert only when T's primary key is marked as identity.
            return Add(model, hint, ERetunType.ReturnAutoInc);
        }

        /// <summary>
        ///  继承实现批量添加的方法
        /// </summary>
        /// <param name="models"></param>
        /// <param name="hint"></param>
        /// <returns></returns>
        public bool AddList(List<T> models, string hint)
        {
            try
            {
                Dal = Dal ?? new SQLite_BaseDAL<T>();
                // The list is written in one transaction; a failing row makes the DAL return false
                // instead of throwing, and an empty list also gives false.
                return Dal.AddList(models, hint);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 继承实现更新方法操作

        /// <summary>
        /// 继承实现更新的改
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ord"></param>
        /// <returns></returns>
        public bool Update(T model, string ord)
        {
            try
            {
                Dal = Dal ?? new SQLite_BaseDAL<T>();
                return Dal.Update(model, ord);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 继承实现对象更新的改
        /// </summary>
        /// <param name="model"></param>
        /// <param name="reg"></param>
        /// <returns></returns>
        public bool Update<M>(M model, string reg)
        {
            try
            {
                Dal = Dal ?? new SQLite_BaseDAL<T>();
                return Dal.Update(model, reg);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 继承实现带where条件更新的改
        /// </summary>
        /// <param name="model"></param>
        /// <param name="tableName"></param>
        /// <param name="condition"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public bool Update(T model, string tableName, string condition, params SQLiteParameter[] paras)
        {
            try
            {
                Dal = Dal ?? new SQLite_BaseDAL<T>();
                // This overload writes to T's own table; a non-empty tableName only makes the DAL
                // bind the model's property values in addition to paras.
                return Dal.Update(model, tableName, condition, paras);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 继承实现对象带where条件更新的改
        /// </summary>
        /// <param name="model"></param>
        /// <param name="tableName"></param>
        /// <param name="condition"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public bool Update<M>(M model, string tableName, string condition, params SQLiteParameter[] paras)
        {
            try
            {
                Dal = Dal ?? new SQLite_BaseDAL<T>();
                // Here tableName is put into the SQL as the table, with no database prefix.
                return Dal.Update<M>(model, tableName, condition, paras);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 继承实现的批量更新
        /// </summary>
        /// <param name="models"></param>
        /// <param name="pred"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool UpdateList(List<T> models, string pred, string state = "")
        {
            try
            {
                Dal = Dal ?? new SQLite_BaseDAL<T>();
                return Dal.UpdateList(models, pred, state);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 继承实现删除方法操作
        /// <summary>
        /// 继承实现删除的删
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(int id)
        {
            try
            {
                Dal = Dal ?? new SQLite_BaseDAL<T>();
                // Uses the DAL's default logical delete, which sets IsDeleted on the row whose
                // primary key equals id.
                return Dal.Delete(id);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 继承类使用的方法

        /// <summary>
        /// 添加前检查：带 CharsCountLimit(n)（n>0）的字段不超过 n 个字符
        /// </summary>
        public bool CheckAdd(T value)
        {
            // A null value fails; otherwise every public property must pass, so one over-long
            // field makes the result false.
            return value != null && typeof(T).GetProperties().All(p =>
            {
                var limit = p.GetCustomAttributes(typeof(CharsCountLimitAttribute), true).FirstOrDefault() as CharsCountLimitAttribute;
                // A missing attribute or a Count of zero or less means no limit, and a null value
                // counts as length 0; Count 5 with "abcdef" gives 6 <= 5, false.
                return limit == null || limit.Count <= 0 || (p.GetValue(value, null)?.ToString().Length ?? 0) <= limit.Count;
            });
        }

        /// <summary>
        /// 添加一条记录（主键由数据库分配）
        /// </summary>
        public bool DoAdd(T value)
        {
            return Add(value, null);
        }

        /// <summary>
        /// 物理删除全部记录，返回删除行数
        /// </summary>
        public int DoDeleteAll()
        {
            // The condition 1=1 matches every row whatever its IsDeleted value, so logically
            // deleted records are removed too.
            return ExecuteNonQueryBySql(SQLite_CreateSql.GetDeleteSql<T>("1=1"), null);
        }

        /// <summary>
        /// 按查询类型读出记录；target 有 DataSource 属性时绑定到它
        /// </summary>
        public DataTable DoDataBinding(object target, EDataQueryType type)
        {
            // GetDeletedSql is joined with "where" because the base select has no where clause of
            // its own.
            DataTable dt = GetList(null, CommandType.Text, "select * from {0}.{1}".FormatWith(GetDbName(), GetTableName()) + GetDeletedSql("where", type));
            // If target is null or has no DataSource property, nothing is bound; the table is
            // returned either way.
            target?.GetType().GetProperty("DataSource")?.SetValue(target, dt, null);
            return dt;
        }

        /// <summary>
        /// 分页查询：sql 为空时取有效记录，每页 @value_length 条，第 nPageIndex 页（从 1 起，参数 @value_index）
        /// </summary>
        public DataTable DoGetDTResult(string sql, int nPageIndex, SQLiteParameter[] paras)
        {
            // Only @value_index is added below, so @value_length must arrive in paras. With
            // @value_length 20 and page 3 the offset is (3-1)*20 = 40, giving rows 41 to 60.
            if (string.IsNullOrEmpty(sql))
                sql = "select * from {0}.{1}".FormatWith(GetDbName(), GetTableName()) + GetDeletedSql("where", EDataQueryType.ValidData) + " limit @value_length offset (@value_index-1)*@value_length";
            // A null paras is treated as empty, and @value_index is appended to caller-supplied
            // SQL as well.
            return GetList(null, CommandType.Text, sql, (paras ?? new SQLiteParameter[0]).Concat(new[] { new SQLiteParameter("@value_index", nPageIndex) }).ToArray());
        }

        /// <summary>
        /// 有效记录数；task 是任务名，不拼入 SQL
        /// </summary>
        public Task<int> GetDataCount(string task)
        {
            // Runs on a thread-pool thread; GetCount appends the valid-data filter after "where
            // 1=1".
            return Task.Run(() => GetCount("where 1=1", null));
        }
        #endregion
    }
}
