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
        private SHeaderCookies m_List;
        /// <summary>
        /// 进行实体操作时的缓冲列表，只有设置启用缓冲该列表才起作用
        /// </summary>
        public SHeaderCookies HeaderCookies 
        {
            get { return m_List ?? (m_List = new SHeaderCookies()); }
            set { m_List = value; }

        }
        /// <summary>
        /// 设定缓冲列表
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual bool SetHeadCookies(SHeaderCookies key) {
            if (key == null) return false;

            this.m_List = key;
            return true;
        }
        /// <summary>
        /// /清除缓冲列表
        /// </summary>
        public void ClearHeaderCookies() {
            lock (HeaderCookies)
            {
                if (HeaderCookies != null) HeaderCookies.Clear();
            }
        }

        /// <summary>
        /// 得到数据集方法
        /// </summary>
        /// <param name="res"></param>
        /// <param name="cfg">命令类型</param>
        /// <param name="serv">（CommandType.Text）命令（CommandType.StoredProcedure）存储过程名称</param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public DataTable GetList(string res, CommandType cfg, string serv, params SQLiteParameter[] paras)
        {
            return GetDataSetOrTable(res, cfg, serv,paras).Tables[0];
        }

        /// <summary>
        /// 得到数量
        /// </summary>
        /// <param name="task"></param>
        /// <param name="pred"></param>
        /// <param name="proc"></param>
        /// <returns></returns>
        public int GetCount(string task,  SQLiteParameter[] pred, EDataQueryType proc = EDataQueryType.ValidData)
        {
            string column=GetPrimaryKeyName();
            string strSql = "select count({0}) from {1}.{2} ".FormatWith(column, GetDbName(), GetTableName()) + task + GetDeletedSql("and",proc);
            object o = ExecuteNonQueryScalarBySql(strSql, pred);
            if (o == null)
            {
                return 0;
            }
            else
            {
                return Int32.Parse(o.ToString());
            }
        }
        public bool Exist(string info, SQLiteParameter[] token,EDataQueryType third = EDataQueryType.ValidData)
        {
            string strSql = "select count(Id) from {0}.{1} where {2} ".FormatWith(GetDbName(), GetTableName(), info) + GetDeletedSql("and", third);
            object o = ExecuteNonQueryScalarBySql(strSql, token);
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
        /// <param name="res"></param>
        /// <param name="b"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        public bool ExistByName(string res, string b, EDataQueryType role = EDataQueryType.ValidData)
        {
            string strSql = "select count(Id) from {0}.{1} where {2} ".FormatWith(GetDbName(),GetTableName(), res) + GetDeletedSql("and",role);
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
        /// <param name="info"></param>
        /// <param name="counter"></param>
        /// <returns></returns>
        public bool ExistButIsDeleted(string info, string counter)
        {
            if (!ExistIsDeletedColumn()) return false;
            string strSql = "select count(Id) from {0}.{1} where {2} and IsDeleted=1".FormatWith(GetDbName(), GetTableName(), info);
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
        /// <param name="def"></param>
        /// <param name="cfg"></param>
        /// <returns></returns>
        public EDataExistType GetExistType(string def, string cfg)
        {
            bool existValidData = false;
            bool existDeletedData = false;
            
            if (Exist(def,CommonHelper.EmptySqlParameter))
            {
                existValidData = true;
            }
            if (ExistButIsDeleted(def, null))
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
        /// <param name="ident"></param>
        /// <param name="attr"></param>
        /// <param name="dir"></param>
        /// <param name="x2"></param>
        /// <returns></returns>
        public List<T> GetModelListByProc(string ident, CommandType attr, SQLiteParameter[] dir,string x2)
        {
            return DataTableToModelList(ident,attr,dir);
        }


        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary by sql
        /// </summary>
        /// <param name="param"></param>
        /// <param name="caller"></param>
        /// <param name="comp"></param>
        /// <param name="cust2"></param>
        /// <param name="item3"></param>
        /// <returns></returns>
        public List<T> GetModelList(string param, string caller, string comp, SQLiteParameter[] cust2, EDataQueryType item3 = EDataQueryType.ValidData)
        {
            string strSql = "select * from {0}.{1} ".FormatWith(GetDbName(), GetTableName()) + param + GetDeletedSql("and", item3);
            return DataTableToModelList(strSql, CommandType.Text, cust2); ;
        }

        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary by proc display some kind of data
        /// </summary>
        /// <param name="res"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public List<T> GetModelList(string res, EDataQueryType token = EDataQueryType.ValidData)
        {
            string strSql = "select * from {0}.{1} ".FormatWith(GetDbName(), GetTableName()) + GetDeletedSql("where", token);
            return DataTableToModelList(strSql, CommandType.Text, new SQLiteParameter[] { }); ;
        }
        /// <summary>
        /// order by element or something else order by
        /// </summary>
        /// <param name="res"></param>
        /// <param name="b"></param>
        /// <param name="dic"></param>
        /// <returns></returns>
        public List<T> GetModelListByDirectSql(string res, string b, SQLiteParameter[] dic)
        {
            return DataTableToModelList(res, CommandType.Text, dic);
        }
        /// <summary>
        /// SQLDataReader to entity
        /// </summary>
        /// <param name="task"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public List<T> GetModelListByReader(SQLiteDataReader task, string token)
        {
            List<T> modelList = new List<T>();

            while (task.Read())
            {
                T model=TransitionSetterDef<T>.GetNewInstance(task);
                modelList.Add(model);
            }

            task.Close();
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
        /// <param name="var1"></param>
        /// <param name="ord"></param>
        /// <param name="consumer"></param>
        /// <param name="setup2"></param>
        /// <returns></returns>
        public List<T> GetRowsModelList(string var1, string ord, SQLiteParameter[] consumer, EDataQueryType setup2 = EDataQueryType.ValidData)
        {
            string strSql = SQLite_CreateSql.GetRowsSelectSql<T>(GetDeletedSql("and",setup2),var1);
            return DataTableToModelList(strSql, CommandType.Text, consumer); ;
        }

        #endregion

        #region 返回model的操作

        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary by proc
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ivk"></param>
        /// <param name="role"></param>
        /// <param name="pred2"></param>
        /// <returns></returns>
        public T GetModelByProc(string info, CommandType ivk, SQLiteParameter[] role, string pred2)
        {
            DataTable dt= GetList(info,ivk,pred2,role);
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
        /// <param name="item"></param>
        /// <param name="vis"></param>
        /// <param name="third"></param>
        /// <param name="config2"></param>
        /// <returns></returns>
        public T GetModel(string item, string vis, SQLiteParameter[] third, EDataQueryType config2 = EDataQueryType.ValidData)
        {
            List<T> models = GetModelList(item, vis, "=", third, config2);
            return models.Count > 0 ? models[0] : default(T);
        }

        public M GetModel<M>(string value, string cfg, SQLiteParameter[] control, EDataQueryType cfg2 = EDataQueryType.ValidData)
        {
            List<T> models = GetModelList(value, cfg, "=", control, cfg2);

            return ObjectConvert.ConvertModel<M, T>(models.Count > 0 ? models[0] : default(T));

        }
        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary by sql
        /// </summary>
        /// <param name="init"></param>
        /// <param name="cont"></param>
        /// <returns></returns>
        public T GetModelById(int init,string cont)
        {
            string strsql = "select * from {0}.{1} where {2}=@{2}".FormatWith(GetDbName(), GetTableName(), GetPrimaryKeyName());
            List<SQLiteParameter>lstParams=new List<SQLiteParameter>();
            lstParams.Add(new SQLiteParameter("@{0}".FormatWith(GetPrimaryKeyName()), init));
            List<T> models=DataTableToModelList(strsql, CommandType.Text, lstParams.ToArray());
            return models.Count > 0 ? models[0] : default(T);
            
        }
        /// <summary>
        /// Linq Datatable to entity from table sys_datadictionary which had deleted
        /// </summary>
        /// <param name="info"></param>
        /// <param name="vis"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public T GetLogicDeletedModel(string info, string vis, SQLiteParameter[] state)
        {
            List<T> models = GetModelList(info, vis, "=", state, EDataQueryType.DeletedData);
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
        /// <param name="asset"></param>
        /// <returns></returns>
        public object GetPrimaryKeyValue(T asset)
        {
           return RepositoryFilter.GetPrimaryKeyValue<T>(asset);
        }

        #endregion
    }
}
