/*
 * Carries out inserts, updates and deletes for entity type T, turning SQL and parameters built by
 * SQLite_CreateSql, or built inline, into commands. Single-row methods use the inherited
 * ExecuteNonQueryBySql or ExecuteNonQueryScalarBySql and treat at least one affected row as
 * success. The list methods take a helper from GetSQLiteHelper, open one connection and
 * transaction, and reuse a single command for every item. They commit only after all items; an
 * exception rolls back and returns false, and the finally block disposes the command and
 * disconnects.
 */
using System.Collections.Generic;
using System.Linq;
using alvonor.Annotations;
using System.Data.SQLite;
using alvonor.Definitions;

namespace alvonor
{
    /// <summary>
    /// 基数据访问类，用于操作数据库
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class SQLite_BaseDAL<T> : SQLite_BQuery<T> where T : class
    {
        #region 添加的增操作的各方法

        /// <summary>
        /// Add添加model
        /// </summary>
        /// <param name="model"></param>
        /// <param name="hint"></param>
        /// <returns></returns>
        public int Add(T model, string hint, ERetunType returnType = ERetunType.ReturnNormal)
        {
            // Forwards with M = T, so T's own properties drive both the column list and the
            // parameters.
            return Add<T>(model, hint, returnType);
        }
        /// <summary>
        /// Add对象添加model，返回影响行或自增ID
        /// </summary>
        /// <param name="model"></param>
        /// <param name="hint"></param>
        /// <param name="returnType"></param>
        /// <returns></returns>
        public int Add<M>(M model, string hint, ERetunType returnType = ERetunType.ReturnNormal)
        {
            SQLite_SqlModel sqlModel = SQLite_CreateSql.GetInsertSqlModel<M>(model, hint, returnType);
            // With ReturnAutoInc the scalar result is converted to int, and a null result converts
            // to 0; otherwise the affected-row count is returned.
            return returnType == ERetunType.ReturnAutoInc ? System.Convert.ToInt32(ExecuteNonQueryScalarBySql(sqlModel.InsertSql, sqlModel.Parameters)) : ExecuteNonQueryBySql(sqlModel.InsertSql, sqlModel.Parameters);
        }
        /// <summary>
        /// 添加类列表
        /// </summary>
        /// <param name="models"></param>
        /// <param name="hint"></param>
        public bool AddList(List<T> models, string hint)
        {
            // An empty list returns false before any connection is opened.
            if (models.Count == 0) return false;

            SQLiteHelper.SQLiteHelper helper = GetSQLiteHelper();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = helper.Connection();
            // Every insert in the loop runs inside this transaction, so the batch commits or rolls
            // back as a whole.
            SQLiteTransaction transaction = cmd.Connection.BeginTransaction();

            try
            {
                foreach (var item in models)
                {
                    SQLite_SqlModel model = SQLite_CreateSql.GetInsertSqlModel(item, hint);
                    cmd.CommandText = model.InsertSql;
                    // The command is reused, so without clearing, the previous item's parameters
                    // would stay alongside this item's.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(model.Parameters);
                    cmd.ExecuteNonQuery();
                }

                transaction.Commit();
                return true;
            }
            catch
            {
                // Undoes every row already inserted in this batch; the exception is not rethrown,
                // so callers see only false.
                transaction.Rollback();
                return false;
            }
            finally
            {
                cmd.Dispose();
                // Runs on every path, so the helper's connection is released after both success
                // and failure.
                helper.Disconnect();
            }
        }
        #endregion

        #region 更新的改操作的各方法

        /// <summary>
        /// Update更新model
        /// </summary>
        /// <param name="model"></param>
        /// <param name="visitor"></param>
        /// <returns></returns>
        public bool Update(T model, string visitor)
        {
            return Update<T>(model, visitor);
        }

        /// <summary>
        /// Update更新对象model
        /// </summary>
        /// <param name="model"></param>
        /// <param name="cust"></param>
        /// <returns></returns>
        public bool Update<M>(M model, string cust)
        {
            // GetUpdateSqlModel stores the update statement in InsertSql, which is why it is read
            // from there.
            SQLite_SqlModel sqlmodel = SQLite_CreateSql.GetUpdateSqlModel(model, cust, "");
            return ExecuteNonQueryBySql(sqlmodel.InsertSql, sqlmodel.Parameters) > 0;
        }
        /// <summary>
        /// Update带where条件更新model
        /// </summary>
        /// <param name="model"></param>
        /// <param name="tableName"></param>
        /// <param name="condition"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public bool Update(T model,string tableName,string condition,params SQLiteParameter[] paras)
        {
            string strSql = "update {0}.{1} set {2} where {3}";
            // The table comes from GetDbName and GetTableName; tableName is never written into
            // this SQL.
            strSql = strSql.FormatWith(base.GetDbName(), base.GetTableName(), GetUpdateFields(model), condition);
            List<SQLiteParameter> lstParam = new List<SQLiteParameter>();
            // Only a non-empty tableName binds the model's property values; otherwise paras alone
            // must satisfy the set clause from GetUpdateFields.
            if (tableName != null && tableName != "")
            {
                lstParam = GetAllSqlPar(model);
            }
            // paras must not be null, since AddRange throws on a null collection; its entries
            // follow the model's parameters.
            lstParam.AddRange(paras);
            return ExecuteNonQueryBySql(strSql, lstParam.ToArray()) > 0;

        }

        /// <summary>
        /// Update带where条件更新对象model
        /// </summary>
        /// <param name="model"></param>
        /// <param name="tableName"></param>
        /// <param name="condition"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public bool Update<M>(M model, string tableName, string condition,params SQLiteParameter[] paras)
        {
            string strSql = "update {0} set {1} where {2}";
            // tableName is put into the SQL as given, so a null or empty value leaves the
            // statement without a table.
            strSql = strSql.FormatWith(tableName, GetUpdateFieldsByModel<M>(model), condition);
            List<SQLiteParameter> lstParam = new List<SQLiteParameter>();
            if (tableName != null && tableName != "")
            {
                lstParam = GetAllSqlPar(model);
            }
            lstParam.AddRange(paras);
            return ExecuteNonQueryBySql(strSql, lstParam.ToArray()) > 0;
        }
        /// <summary>
        /// 更新类列表
        /// </summary>
        /// <param name="models"></param>
        /// <param name="b"></param>
        /// <param name="template"></param>
        public bool UpdateList(List<T> models, string b, string template = "")
        {
            // Follows AddList: an empty list gives false, all updates share one transaction, and
            // any exception rolls back and returns false.
            if (models.Count == 0) return false;
            SQLiteHelper.SQLiteHelper helper = GetSQLiteHelper();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = helper.Connection();
            SQLiteTransaction transaction = cmd.Connection.BeginTransaction();

            try
            {
                foreach (var item in models)
                {
                    // Each item gets its own statement and where value, taken by GetUpdateSqlModel
                    // from that item's key property.
                    SQLite_SqlModel model = SQLite_CreateSql.GetUpdateSqlModel(item, b, template);
                    cmd.CommandText = model.InsertSql;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(model.Parameters);
                    cmd.ExecuteNonQuery();
                }
                transaction.Commit();
                return true;
            }
            catch
            {
                transaction.Rollback();
                return false;
            }
            finally
            {
                cmd.Dispose();
                helper.Disconnect();
            }
        }
        #endregion

        #region 删除的删操作的各方法

        /// <summary>
        /// Delete删除model
        /// </summary>
        /// <param name="id"></param>
        /// <param name="deleteType"></param>
        /// <returns></returns>
        public bool Delete(int id, EDeleteType deleteType = EDeleteType.LogicalDelete)
        {
            // Logical deletion, the default, updates the IsDeleted column instead of removing the
            // row.
            if (deleteType == EDeleteType.LogicalDelete)
            {
                SQLite_SqlModel sqlModel = SQLite_CreateSql.GetLogicDeleteSqlModel<T>(id);
                return ExecuteNonQueryBySql(sqlModel.DeleteSql, sqlModel.Parameters) > 0;

            }
            else if (deleteType == EDeleteType.PhysicalDelete)
            {
                // The primary key name is both column and parameter name; a key named Id yields
                // "where Id=@Id" bound to id.
                string strSql = SQLite_CreateSql.GetDeleteSql<T>("{0}=@{0}".FormatWith(GetPrimaryKeyName()));
                var value = new List<SQLiteParameter>();
                value.Add(new SQLiteParameter("@{0}".FormatWith(GetPrimaryKeyName()), id));
                return ExecuteNonQueryBySql(strSql, value.ToArray()) > 0;
            }
            // Reached only for a deleteType other than the two handled values; nothing is
            // executed.
            return false;
            
        }
        /// <summary>
        /// Delete带where条件的physical删除
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="paras"></param>
        /// <param name="deleteType"></param>
        /// <returns></returns>
        public bool Delete(string condition,SQLiteParameter[] paras, EDeleteType deleteType= EDeleteType.LogicalDelete)
        {
            string strSql = "";
            if (deleteType == EDeleteType.LogicalDelete)
            {
                // condition is spliced into the SQL text, so any placeholder it uses must be
                // supplied in paras; IsDeleted is set to the literal 1.
                strSql = "update {0}.{1} set IsDeleted=1 where {2}".FormatWith(base.GetDbName(), base.GetTableName(), condition);
                var value = new List<SQLiteParameter>();
                value.Add(new SQLiteParameter("@idDeleted", 1));
                value.AddRange(paras);
                return ExecuteNonQueryBySql(strSql, value.ToArray()) > 0;

            }
            else if (deleteType == EDeleteType.PhysicalDelete)
            {
                // No IsDeleted filter is added, so rows already logically deleted are removed too
                // if they match condition.
                strSql = "delete from {0}.{1} where {2}".FormatWith(base.GetDbName(), base.GetTableName(),condition);
                var value = new List<SQLiteParameter>();
                value.AddRange(paras);
                return ExecuteNonQueryBySql(strSql, value.ToArray()) > 0;
            }
            return false;
        }
        /// <summary>
        /// Delete批量删除
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="deleteType"></param>
        /// <returns></returns>
        public bool DeleteList(List<int> ids,EDeleteType deleteType)
        {
            // Same batch pattern as AddList: nothing runs for an empty list, and one transaction
            // covers every id.
            if (ids.Count == 0) return false;
            SQLiteHelper.SQLiteHelper helper = GetSQLiteHelper();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = helper.Connection();
            SQLiteTransaction transaction = cmd.Connection.BeginTransaction();

            try {
                
                foreach (int item in ids)
                {
                    bool changeState;
                    if (deleteType == EDeleteType.LogicalDelete)
                    {
                        SQLite_SqlModel sqlModel = SQLite_CreateSql.GetLogicDeleteSqlModel<T>(item);
                        cmd.CommandText = sqlModel.DeleteSql;

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddRange(sqlModel.Parameters);
                        changeState = cmd.ExecuteNonQuery() > 0;

                    }
                    else if(deleteType == EDeleteType.PhysicalDelete)
                    {
                        SQLite_SqlModel sqlModel=new SQLite_SqlModel();
                        sqlModel.DeleteSql = alvonor.SQLite_CreateSql.GetDeleteSql<T>("{0}=@{0}".FormatWith(GetPrimaryKeyName()));
                        List<SQLiteParameter> value=new List<SQLiteParameter>();
                        value.Add(new SQLiteParameter("@{0}".FormatWith(GetPrimaryKeyName()),item));
                        sqlModel.Parameters = value.ToArray();
                        cmd.CommandText = sqlModel.DeleteSql;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddRange(sqlModel.Parameters);
                        changeState=cmd.ExecuteNonQuery() > 0;
                    }
                    else { changeState = false; }

                    // An id that affects no row aborts the batch: for ids [3, 7] with no row 7,
                    // deleting 3 is undone and false is returned, while finally still disposes and
                    // disconnects.
                    if (!changeState)
                    {
                        transaction.Rollback();
                        return false;
                    }
                }
                transaction.Commit();
                return true;
            }
            catch
            {
                transaction.Rollback();
                return false;
            }
            finally
            {
                cmd.Dispose();
                helper.Disconnect();
            }
        }
        /// <summary>
        /// 将一个实体设置为激活
        /// </summary>
        /// <param name="model"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool SetRecordActive(T model, int id)
        {
            string strSql = "update {0}.{1} set {2} where {3}";
            // The where clause names the column Id literally rather than using the primary key
            // name.
            strSql = strSql.FormatWith(base.GetDbName(), base.GetTableName(), GetUpdateFields(model), "Id=@Id");
            // GetAllSqlPar supplies the set-clause values; @Id is added after them for the where
            // clause.
            List<SQLiteParameter> lstParam = GetAllSqlPar(model);
            lstParam.Add(new SQLiteParameter("@Id",id));
            
            return ExecuteNonQueryBySql(strSql,lstParam.ToArray()) > 0;
        }
        #endregion

    }
}
