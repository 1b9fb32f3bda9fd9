using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using alvonor.Annotations;
using alvonor.Definitions;

namespace alvonor
{
    /// <summary>
    /// 只读查询类：执行与反射部分
    /// </summary>
    public partial class SQLite_BQuery<T>
    {
        public string GetDbName()
        {
            return F.DBName;
        }

        public string GetPrimaryKeyName()
        {
            return F.GetPrimaryKeyName<T>();
        }

        /// <summary>
        /// 有 IsDeleted 字段时按查询类型加条件：全部不加，已删除 IsDeleted=1，其余（有效、产品）IsDeleted=0
        /// </summary>
        public string GetDeletedSql(string kw, EDataQueryType type)
        {
            // Returns "" when no filter applies, so callers can append the result unconditionally.
            // ("and", LogicDeletedData) gives " and IsDeleted=1".
            if (!ExistIsDeletedColumn() || type == EDataQueryType.AllData) return "";
            return " {0} IsDeleted={1}".FormatWith(kw, type == EDataQueryType.LogicDeletedData ? 1 : 0);
        }

        /// <summary>
        /// 取连接，并按模型建表（表已存在时不变；清空数据库后下次使用会重建）
        /// </summary>
        public SQLiteHelper.SQLiteHelper GetSQLiteHelper()
        {
            // Every call creates a new helper and runs the create statement, so each execute works
            // on its own newly opened connection.
            var helper = new SQLiteHelper.SQLiteHelper(HeaderCookies.ConnectStr);
            using (var cmd = new SQLiteCommand(RepositoryFilter.GetCreateTableSql<T>(), helper.Connection()))
            {
                cmd.ExecuteNonQuery();
            }
            return helper;
        }

        private SQLiteCommand NewCommand(SQLiteHelper.SQLiteHelper helper, string sql, CommandType type, SQLiteParameter[] paras)
        {
            var cmd = new SQLiteCommand(sql, helper.Connection()) { CommandType = type };
            // paras may be null.
            if (paras != null) cmd.Parameters.AddRange(paras);
            return cmd;
        }

        public int ExecuteNonQueryBySql(string sql, SQLiteParameter[] paras)
        {
            var helper = GetSQLiteHelper();
            // Disconnect runs in finally, so the connection is released even when the statement
            // throws.
            try { return NewCommand(helper, sql, CommandType.Text, paras).ExecuteNonQuery(); }
            finally { helper.Disconnect(); }
        }

        public object ExecuteNonQueryScalarBySql(string sql, SQLiteParameter[] paras)
        {
            var helper = GetSQLiteHelper();
            // ExecuteScalar returns the first column of the first row, or null when there are no
            // rows.
            try { return NewCommand(helper, sql, CommandType.Text, paras).ExecuteScalar(); }
            finally { helper.Disconnect(); }
        }

        public DataSet GetDataSetOrTable(string res, CommandType type, string sql, params SQLiteParameter[] paras)
        {
            var helper = GetSQLiteHelper();
            try
            {
                var ds = new DataSet();
                // The DataSet is filled before Disconnect and holds its own copy of the rows, so
                // it stays usable afterwards.
                new SQLiteDataAdapter(NewCommand(helper, sql, type, paras)).Fill(ds);
                return ds;
            }
            finally { helper.Disconnect(); }
        }

        public List<T> DataTableToModelList(string sql, CommandType type, SQLiteParameter[] paras)
        {
            // Each row becomes a model by matching column names to property names; unmatched
            // columns are ignored.
            return GetList(null, type, sql, paras).Rows.Cast<DataRow>().Select(r => TransitionSetterDef<T>.GetNewInstance(r)).ToList();
        }

        /// <summary>
        /// "a=@a,b=@b"，不含主键
        /// </summary>
        public string GetUpdateFields(T model)
        {
            return GetUpdateFieldsByModel<T>(model);
        }

        public string GetUpdateFieldsByModel<M>(M model)
        {
            // Key Id with Name and Age gives "Name=@Name,Age=@Age".
            return RepositoryFilter.GetColumns<M>(null).Select(p => "{0}=@{0}".FormatWith(p.Name)).PackingListToString();
        }

        /// <summary>
        /// 字段参数（与 GetUpdateFields 同一组字段）
        /// </summary>
        public List<SQLiteParameter> GetAllSqlPar(object model)
        {
            string pk = GetPrimaryKeyName();
            // Properties come from the runtime type, so a derived model adds its own properties as
            // parameters.
            return model.GetType().GetProperties().Where(p => p.Name != pk)
                .Select(p => new SQLiteParameter("@" + p.Name, p.GetValue(model, null))).ToList();
        }
    }
}
