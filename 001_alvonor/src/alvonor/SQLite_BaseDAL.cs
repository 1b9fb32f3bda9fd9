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
        /// <param name="config"></param>
        /// <param name="ord"></param>
        /// <returns></returns>
        public int Add(T config, string ord, ERetunType field = ERetunType.ReturnNormal)
        {
            return Add<T>(config, ord, field);
        }
        /// <summary>
        /// Add对象添加model，返回影响行或自增ID
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="pol"></param>
        /// <param name="template"></param>
        /// <returns></returns>
        public int Add<M>(M instance, string pol, ERetunType res = ERetunType.ReturnNormal)
        {
            SQLite_SqlModel sqlModel = SQLite_CreateSql.GetInsertSqlModel<M>(instance, pol, res);
            int rows=res == ERetunType.ReturnAutoInc ? System.Convert.ToInt32(ExecuteNonQueryScalarBySql(sqlModel.InsertSql, sqlModel.Parameters)) : ExecuteNonQueryBySql(sqlModel.InsertSql, sqlModel.Parameters);
            
            return rows;
        }
        /// <summary>
        /// 添加类列表
        /// </summary>
        /// <param name="res"></param>
        /// <param name="b"></param>
        public bool AddList(List<T> res, string b)
        {
            if (res.Count == 0) return false;

            SQLiteHelper.SQLiteHelper helper = WarehouseAssignment();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = helper.Connection();
            SQLiteTransaction togIn = cmd.Connection.BeginTransaction();

            try
            {
                foreach (var item in res)
                {
                    SQLite_SqlModel model = SQLite_CreateSql.GetInsertSqlModel(item, b);
                    cmd.CommandText = model.InsertSql;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(model.Parameters);
                    cmd.ExecuteNonQuery();
                }

                togIn.Commit();
                return true;
            }
            catch
            {
                togIn.Rollback();
                return false;
            }
            finally
            {
                cmd.Dispose();
                helper.Disconnect();
            }
        }
        #endregion

        #region 更新的改操作的各方法

        /// <summary>
        /// Update更新model
        /// </summary>
        /// <param name="config"></param>
        /// <param name="visitor"></param>
        /// <returns></returns>
        public bool Update(T config, string visitor)
        {
            return Update<T>(config, visitor);
        }

        /// <summary>
        /// Update更新对象model
        /// </summary>
        /// <param name="def"></param>
        /// <param name="cust"></param>
        /// <returns></returns>
        public bool Update<M>(M def, string cust)
        {
            SQLite_SqlModel sqlmodel = SQLite_CreateSql.GetUpdateSqlModel(def, cust, "");
            int value=ExecuteNonQueryBySql(sqlmodel.InsertSql, sqlmodel.Parameters);
            return value > 0;
        }
        /// <summary>
        /// Update带where条件更新model
        /// </summary>
        /// <param name="asset"></param>
        /// <param name="cust"></param>
        /// <param name="tag"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public bool Update(T asset,string cust,string tag,params SQLiteParameter[] paras)
        {
            string strSql = "update {0}.{1} set {2} where {3}";
            strSql = strSql.FormatWith(base.GetDbName(), base.GetTableName(), GetUpdateFields(asset), tag);
            List<SQLiteParameter> lstParam = new List<SQLiteParameter>();
            if (cust != null && cust.ToString() != "")
            {
                lstParam = GetAllSqlPar(asset);
            }
            lstParam.AddRange(paras);
            return ExecuteNonQueryBySql(strSql, lstParam.ToArray()) > 0;

        }

        /// <summary>
        /// Update带where条件更新对象model
        /// </summary>
        /// <param name="setup"></param>
        /// <param name="ivk"></param>
        /// <param name="role"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public bool Update<M>(M setup, string ivk, string role,params SQLiteParameter[] paras)
        {
            string strSql = "update {0} set {1} where {2}";
            strSql = strSql.FormatWith(ivk, GetUpdateFieldsByModel<M>(setup), role);
            List<SQLiteParameter> lstParam = new List<SQLiteParameter>();
            if (ivk != null && ivk.ToString() != "")
            {
                lstParam = GetAllSqlPar(setup);
            }
            lstParam.AddRange(paras);
            return ExecuteNonQueryBySql(strSql, lstParam.ToArray()) > 0;
        }
        /// <summary>
        /// 更新类列表
        /// </summary>
        /// <param name="value"></param>
        /// <param name="b"></param>
        /// <param name="template"></param>
        public bool UpdateList(List<T> value, string b, string template = "")
        {
            if (value.Count == 0) return false;
            SQLiteHelper.SQLiteHelper helper = WarehouseAssignment();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = helper.Connection();
            SQLiteTransaction config = cmd.Connection.BeginTransaction();

            try
            {
                foreach (var item in value)
                {
                    SQLite_SqlModel model = SQLite_CreateSql.GetUpdateSqlModel(item, b, template);
                    cmd.CommandText = model.InsertSql;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(model.Parameters);
                    cmd.ExecuteNonQuery();
                }
                config.Commit();
                return true;
            }
            catch
            {
                config.Rollback();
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
        /// <param name="key_end"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool Delete(int key_end, EDeleteType connection = EDeleteType.LogicalDelete)
        {
            if (connection == EDeleteType.LogicalDelete)
            {
                SQLite_SqlModel sqlModel = SQLite_CreateSql.GetLogicDeleteSqlModel<T>(key_end);
                return ExecuteNonQueryBySql(sqlModel.DeleteSql, sqlModel.Parameters) > 0;

            }
            else if (connection == EDeleteType.PhysicalDelete)
            {
                string strSql = SQLite_CreateSql.GetDeleteSql<T>("{0}=@{0}".FormatWith(GetPrimaryKeyName()));
                var value = new List<SQLiteParameter>();
                value.Add(new SQLiteParameter("@{0}".FormatWith(GetPrimaryKeyName()), key_end));
                return ExecuteNonQueryBySql(strSql, value.ToArray()) > 0;
            }
            return false;
            
        }
        /// <summary>
        /// Delete带where条件的physical删除
        /// </summary>
        /// <param name="i"></param>
        /// <param name="ivk"></param>
        /// <param name="control"></param>
        /// <returns></returns>
        public bool Delete(string i,SQLiteParameter[] ivk, EDeleteType control= EDeleteType.LogicalDelete)
        {
            string strSql = "";
            if (control == EDeleteType.LogicalDelete)
            {
                strSql = "update {0}.{1} set IsDeleted=1 where {2}".FormatWith(base.GetDbName(), base.GetTableName(), i);
                var value = new List<SQLiteParameter>();
                value.Add(new SQLiteParameter("@idDeleted", 1));
                value.AddRange(ivk);
                return ExecuteNonQueryBySql(strSql, value.ToArray()) > 0;

            }
            else if (control == EDeleteType.PhysicalDelete)
            {
                strSql = "delete from {0}.{1} where {2}".FormatWith(base.GetDbName(), base.GetTableName(),i);
                var value = new List<SQLiteParameter>();
                value.AddRange(ivk);
                return ExecuteNonQueryBySql(strSql, value.ToArray()) > 0;
            }
            return false;
        }
        /// <summary>
        /// Delete批量删除
        /// </summary>
        /// <param name="key"></param>
        /// <param name="cust"></param>
        /// <returns></returns>
        public bool DeleteList(List<int> key,EDeleteType cust)
        {
            if (key.Count == 0) return false;
            SQLiteHelper.SQLiteHelper helper = WarehouseAssignment();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = helper.Connection();
            SQLiteTransaction config = cmd.Connection.BeginTransaction();

            try {
                
                foreach (int item in key)
                {
                    bool changeState;
                    if (cust == EDeleteType.LogicalDelete)
                    {
                        SQLite_SqlModel sqlModel = SQLite_CreateSql.GetLogicDeleteSqlModel<T>(item);
                        cmd.CommandText = sqlModel.DeleteSql;

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddRange(sqlModel.Parameters);
                        changeState = cmd.ExecuteNonQuery() > 0;

                    }
                    else if(cust == EDeleteType.PhysicalDelete)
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

                    if (!changeState)
                    {
                        config.Rollback();
                        return false;
                    }
                }
                config.Commit();
                return true;
            }
            catch
            {
                config.Rollback();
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
        /// <param name="spec"></param>
        /// <param name="cont"></param>
        /// <returns></returns>
        public bool SetRecordActive(T spec, int cont)
        {
            string strSql = "update {0}.{1} set {2} where {3}";
            strSql = strSql.FormatWith(base.GetDbName(), base.GetTableName(), GetUpdateFields(spec), "Id=@Id");
            List<SQLiteParameter> lstParam = GetAllSqlPar(spec);
            lstParam.Add(new SQLiteParameter("@Id",cont));
            
            return ExecuteNonQueryBySql(strSql,lstParam.ToArray()) > 0;
        }
        #endregion

    }
}
