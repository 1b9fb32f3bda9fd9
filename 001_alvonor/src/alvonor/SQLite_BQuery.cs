using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using alvonor.Annotations;
using alvonor.InOutMapper;
using System.Data.SQLite;
using alvonor.Definitions;
using alvonor.InternalHelper;

namespace alvonor
{
    /// <summary>
    /// 只读查询类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public partial class SQLite_BQuery<T>
    {
        /// <summary>
        /// 进行实体操作时的缓冲列表，只有设置启用缓冲该列表才起作用
        /// </summary>
        private SHeaderCookies m_HeaderCookies;
        /// <summary>
        /// 进行实体操作时的缓冲列表，只有设置启用缓冲该列表才起作用
        /// </summary>
        public SHeaderCookies HeaderCookies 
        {
            // Created on first read, so the getter never returns null. A null assigned through the
            // setter is replaced by a new empty list on the next read.
            get { return m_HeaderCookies ?? (m_HeaderCookies = new SHeaderCookies()); }
            set { m_HeaderCookies = value; }

        }
        /// <summary>
        /// 设定缓冲列表
        /// </summary>
        /// <param name="headerCookies"></param>
        /// <returns></returns>
        public virtual bool SetHeadCookies(SHeaderCookies headerCookies) {
            // A null argument is refused and the current list stays in place, unlike the property
            // setter, which accepts null.
            if (headerCookies == null) return false;

            this.m_HeaderCookies = headerCookies;
            return true;
        }
        /// <summary>
        /// /清除缓冲列表
        /// </summary>
        public void ClearHeaderCookies() {
            // Reading through the property creates the list if needed, so the lock target is never
            // null.
            lock (HeaderCookies)
            {
                if (HeaderCookies != null) HeaderCookies.Clear();
            }
        }

        /// <summary>
        /// 得到数据集方法
        /// </summary>
        /// <param name="res"></param>
        /// <param name="commandType">命令类型</param>
        /// <param name="commandText">（CommandType.Text）命令（CommandType.StoredProcedure）存储过程名称</param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public DataTable GetList(string res, CommandType commandType, string commandText, params SQLiteParameter[] paras)
        {
            return GetDataSetOrTable(res, commandType, commandText,paras).Tables[0];
        }

        /// <summary>
        /// 得到数量
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="paras"></param>
        /// <param name="queryType"></param>
        /// <returns></returns>
        public int GetCount(string condition,  SQLiteParameter[] paras, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            // The count uses the primary key column. condition is appended raw after the table
            // name and the deleted-data filter is joined with "and", so when that filter applies,
            // condition must bring its own where clause, as GetDataCount does with "where 1=1".
            string column=GetPrimaryKeyName();
            string strSql = "select count({0}) from {1}.{2} ".FormatWith(column, GetDbName(), GetTableName()) + condition + GetDeletedSql("and",queryType);
            object o = ExecuteNonQueryScalarBySql(strSql, paras);
            // A null scalar is reported as zero rows. SQLite returns counts as 64-bit integers, so
            // the value is parsed from its text rather than cast.
            if (o == null)
            {
                return 0;
            }
            else
            {
                return Int32.Parse(o.ToString());
            }
        }
        /// <summary>
        /// Counts the literal Id column, so the table needs a column named Id whatever its primary
        /// key is. condition is placed after "where" and must not repeat it.
        /// </summary>
        public bool Exist(string condition, SQLiteParameter[] paras,EDataQueryType queryType = EDataQueryType.ValidData)
        {
            string strSql = "select count(Id) from {0}.{1} where {2} ".FormatWith(GetDbName(), GetTableName(), condition) + GetDeletedSql("and", queryType);
            object o = ExecuteNonQueryScalarBySql(strSql, paras);
            if (o == null)
            {
                return false;
            }
            else
            {
                return Int32.Parse(o.ToString()) > 0;
            }
        }
        /// <summary>
        /// 是否存在该记录，condition格式:'columnName='columnValue
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="b"></param>
        /// <param name="queryType"></param>
        /// <returns></returns>
        public bool ExistByName(string condition, string b, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            // condition is inlined with no parameters bound, so any values must already be
            // literals in its text.
            string strSql = "select count(Id) from {0}.{1} where {2} ".FormatWith(GetDbName(),GetTableName(), condition) + GetDeletedSql("and",queryType);
            object o = ExecuteNonQueryScalarBySql(strSql, CommonHelper.EmptySqlParameter);
            if (o == null)
            {
                return false;
            }
            else
            {
                return Int32.Parse(o.ToString()) > 0;
            }
        }

        /// <summary>
        /// 是否存在该记录，只查询已逻辑删除的数据
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="counter"></param>
        /// <returns></returns>
        public bool ExistButIsDeleted(string condition, string counter)
        {
            // Without an IsDeleted column there can be no logically deleted rows, so this answers
            // false without querying.
            if (!ExistIsDeletedColumn()) return false;
            string strSql = "select count(Id) from {0}.{1} where {2} and IsDeleted=1".FormatWith(GetDbName(), GetTableName(), condition);
            object o = ExecuteNonQueryScalarBySql(strSql, CommonHelper.EmptySqlParameter);
            if (o == null)
            {
                return false;
            }
            else
            {
                return Int32.Parse(o.ToString()) > 0;
            }
        }
        /// <summary>
        /// 获取某数据是不存在/存在有效部分/存在删除部分/既存在有效部分又存在已删除部分
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="cfg"></param>
        /// <returns></returns>
        public EDataExistType GetExistType(string condition, string cfg)
        {
            // Runs two separate count queries. For a table without an IsDeleted column the result
            // can only be NotExistAnyData or ExistValidData.
            bool existValidData = false;
            bool existDeletedData = false;
            
            if (Exist(condition,CommonHelper.EmptySqlParameter))
            {
                existValidData = true;
            }
            if (ExistButIsDeleted(condition, null))
            {
                existDeletedData = true;
            }
            if (!existValidData && !existDeletedData) return EDataExistType.NotExistAnyData;
            if (existValidData && !existDeletedData) return EDataExistType.ExistValidData;
            if (!existValidData && existDeletedData) return EDataExistType.ExistDeletedData;
            return EDataExistType.ExistValidData_ExistDeletedData;
        }

        #region 返回model list的操作

        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary by storage proc
        /// </summary>
        /// <param name="commandText"></param>
        /// <param name="commandType"></param>
        /// <param name="paras"></param>
        /// <param name="x2"></param>
        /// <returns></returns>
        public List<T> GetModelListByProc(string commandText, CommandType commandType, SQLiteParameter[] paras,string x2)
        {
            return DataTableToModelList(commandText,commandType,paras);
        }


        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary by sql
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="caller"></param>
        /// <param name="comp"></param>
        /// <param name="paras"></param>
        /// <param name="queryType"></param>
        /// <returns></returns>
        public List<T> GetModelList(string condition, string caller, string comp, SQLiteParameter[] paras, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            // condition goes directly after the table name and must carry its own where clause,
            // because the deleted-data filter is added with "and".
            string strSql = "select * from {0}.{1} ".FormatWith(GetDbName(), GetTableName()) + condition + GetDeletedSql("and", queryType);
            return DataTableToModelList(strSql, CommandType.Text, paras); ;
        }

        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary by proc display some kind of data
        /// </summary>
        /// <param name="res"></param>
        /// <param name="queryType"></param>
        /// <returns></returns>
        public List<T> GetModelList(string res, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            // With no condition, the deleted-data filter itself opens the where clause.
            string strSql = "select * from {0}.{1} ".FormatWith(GetDbName(), GetTableName()) + GetDeletedSql("where", queryType);
            return DataTableToModelList(strSql, CommandType.Text, new SQLiteParameter[] { }); ;
        }
        /// <summary>
        /// order by element or something else order by
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="b"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public List<T> GetModelListByDirectSql(string sql, string b, SQLiteParameter[] paras)
        {
            return DataTableToModelList(sql, CommandType.Text, paras);
        }
        /// <summary>
        /// SQLDataReader to entity
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public List<T> GetModelListByReader(SQLiteDataReader reader, string token)
        {
            List<T> modelList = new List<T>();

            // Reads every remaining row. The reader is closed here, so the caller must not read
            // from it afterwards.
            while (reader.Read())
            {
                T model=TransitionSetterDef<T>.GetNewInstance(reader);
                modelList.Add(model);
            }

            reader.Close();
            return modelList;
        }
        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary display the deleted data
        /// </summary>
        /// <param name="ident"></param>
        /// <returns></returns>
        public List<T> GetDeletedModelList(string ident)
        {
            return GetModelList(ident,EDataQueryType.DeletedData);
        }

        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary by sql
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="ord"></param>
        /// <param name="paras"></param>
        /// <param name="queryType"></param>
        /// <returns></returns>
        public List<T> GetRowsModelList(string pageIndex, string ord, SQLiteParameter[] paras, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            // pageIndex is parsed as an integer inside GetRowsSelectSql and counts from 1.
            string strSql = SQLite_CreateSql.GetRowsSelectSql<T>(GetDeletedSql("and",queryType),pageIndex);
            return DataTableToModelList(strSql, CommandType.Text, paras); ;
        }

        #endregion

        #region 返回model的操作

        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary by proc
        /// </summary>
        /// <param name="info"></param>
        /// <param name="commandType"></param>
        /// <param name="paras"></param>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public T GetModelByProc(string info, CommandType commandType, SQLiteParameter[] paras, string commandText)
        {
            DataTable dt= GetList(info,commandType,commandText,paras);
            // Only the first row is mapped. An empty result gives default(T), which is null for
            // reference types.
            if (dt.Rows.Count == 0)
            {
                return default(T);
            }
            else
            {
                return TransitionSetterDef<T>.GetNewInstance(dt.Rows[0]);
            }
        }


        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary by sql
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="vis"></param>
        /// <param name="paras"></param>
        /// <param name="queryType"></param>
        /// <returns></returns>
        public T GetModel(string condition, string vis, SQLiteParameter[] paras, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            // GetModelList places condition right after the table name, so it must include its own
            // where clause.
            List<T> models = GetModelList(condition, vis, "=", paras, queryType);
            return models.Count > 0 ? models[0] : default(T);
        }

        public M GetModel<M>(string condition, string cfg, SQLiteParameter[] paras, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            List<T> models = GetModelList(condition, cfg, "=", paras, queryType);

            return ObjectConvert.ConvertModel<M, T>(models.Count > 0 ? models[0] : default(T));

        }
        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary by sql
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cont"></param>
        /// <returns></returns>
        public T GetModelById(int id,string cont)
        {
            // The parameter is named after the primary key: a key "Id" gives "where Id=@Id" with
            // parameter "@Id". No deleted-data filter is added, so logically deleted rows are
            // returned too.
            string strsql = "select * from {0}.{1} where {2}=@{2}".FormatWith(GetDbName(), GetTableName(), GetPrimaryKeyName());
            List<SQLiteParameter>lstParams=new List<SQLiteParameter>();
            lstParams.Add(new SQLiteParameter("@{0}".FormatWith(GetPrimaryKeyName()), id));
            List<T> models=DataTableToModelList(strsql, CommandType.Text, lstParams.ToArray());
            return models.Count > 0 ? models[0] : default(T);
            
        }
        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary which had deleted
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="vis"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public T GetLogicDeletedModel(string condition, string vis, SQLiteParameter[] paras)
        {
            // Same lookup as GetModel, but only logically deleted rows are considered.
            List<T> models = GetModelList(condition, vis, "=", paras, EDataQueryType.DeletedData);
            return models.Count > 0 ? models[0] : default(T);
        }
        #endregion

        #region 通过反射得到SQL的一些常规Select查询
        /// <summary>
        /// 表名
        /// </summary>
        /// <returns></returns>
        public string GetTableName()
        {
          return   RepositoryFilter.GetTableName<T>();
        }
        /// <summary>
        /// 判断是否存在IsDeleted字段
        /// </summary>
        /// <returns></returns>
        public bool ExistIsDeletedColumn()
        {
            return RepositoryFilter.ExistIsDeletedColumn<T>();
        }
        /// <summary>
        /// 得到该实体的主键值
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public object GetPrimaryKeyValue(T model)
        {
           return RepositoryFilter.GetPrimaryKeyValue<T>(model);
        }

        #endregion
    }
}
