/*
 * Builds the SQL text and parameter arrays used by the query and write classes for entity type T,
 * using reflection over T's properties and attributes through RepositoryFilter and F. The insert,
 * update and logical-delete builders return a SQLite_SqlModel, with inserts and updates in
 * InsertSql and deletes in DeleteSql. The select, delete and paged-select builders return plain
 * strings. GetParameters creates the parameters from every public property of the model's runtime
 * type, so they can cover more than the columns the statement names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using alvonor.Annotations;
using System.Data;
using System.Data.SQLite;


namespace alvonor
{
    /// <summary>
    /// 数据库常用sql语句拼接类
    /// </summary>
    public class SQLite_CreateSql
    {

        /// <summary>
        /// 创建一个Select语句
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="v"></param>
        /// <param name="selection"></param>
        /// <returns></returns>
        public static string GetSelectSql<T>(string v, string selection)
        {
            // Only an exact empty string skips the join; v "Age>3" with selection "Sex=1" gives
            // "Age>3 and Sex=1".
            v = (v == string.Empty) ? selection: v + " and " + selection;
            string strSql = "select * from {0}.{1} where {2}".FormatWith_Extension(F.DBName, F.GetTableName<T>(), v);
           return strSql;
        }

        /// <summary>
        /// 创建一个Insert语句,不自增返回第一个参数；自增，返回sql与params的model类型，
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        /// <param name="hint"></param>
        /// <param name="returnType"></param>
        /// <returns></returns>
        public static SQLite_SqlModel GetInsertSqlModel<T>(T model,string hint, ERetunType returnType = ERetunType.ReturnNormal)
        {
            IEnumerable<PropertyInfo> propertyInfos = RepositoryFilter.GetColumns<T>(hint);
            // With no columns the result is an empty SQLite_SqlModel whose InsertSql and
            // Parameters stay unset.
            if (propertyInfos.Count() == 0) return new SQLite_SqlModel();

            string strSql = "insert into {0}.{1}({2}) values({3})";
            string tableName = F.GetTableName<T>();
            string fields = propertyInfos.Select(p1 => "" + p1.Name + "").PackingListToString(true);
            string fieldValues = propertyInfos.Select(p => "@" + p.Name).PackingListToString(true);

            string strIdentitySql = "";
            PropertyInfo pkPropInfo = RepositoryFilter.GetPrimaryKeyProperty<T>();
            if (pkPropInfo != null)
            {
                // The identity branch is taken only when the key property carries
                // SQLite_PrimaryKey with IsIdentity set.
                if (pkPropInfo.GetCustomAttributes(typeof(SQLite_PrimaryKey), true).Length > 0 && (pkPropInfo.GetCustomAttributes(typeof(SQLite_PrimaryKey), true)[0] as SQLite_PrimaryKey).IsIdentity)
                {
                    if (fields.Length == 0)
                    {
                        strIdentitySql = "set IDENTITY_INSERT {0}.{1} ON".FormatWith(F.DBName, tableName);
                        // With no other fields the insert names only the key column with the
                        // literal value 0, prefixed by the statement built above.
                        strSql = strIdentitySql + " " + string.Format(strSql, F.DBName, tableName, pkPropInfo.Name, "0");
                    }
                    else
                    {
                        strSql = string.Format(strSql, F.DBName, tableName, fields, fieldValues);
                    }
                    if (returnType == ERetunType.ReturnAutoInc)
                    {
                        // Appended only in this identity branch, so ReturnAutoInc on a
                        // non-identity key gets no id query.
                        strSql += ";select last_insert_rowid()";
                    }
                }
                else
                {
                    if (fields.Length != 0)
                    {
                        strSql = strSql.FormatWith(F.DBName, tableName, fields, fieldValues);
                    }
                }
            }
            else
            {
                strSql = strSql.FormatWith(F.DBName, tableName, fields, fieldValues);
            }
            SQLite_SqlModel sqlModel = new SQLite_SqlModel();
            
            // Each parameter is named after its property, which matches the @Name placeholders in
            // values(...).
            SQLiteParameter[] parameters = GetParameters<T>(model, p => {
               return new SQLiteParameter("@" + p.Name, p.GetValue(model, null));
            });
            

            sqlModel.InsertSql = strSql;
            sqlModel.Parameters = parameters;

            return sqlModel;
        }
        /// <summary>
        /// 产生一个修改实体语句
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        /// <param name="selection"></param>
        /// <param name="template"></param>
        /// <returns></returns>
        public static SQLite_SqlModel GetUpdateSqlModel<T>(T model, string selection, string template)
        {
            string strSql = "";
            SQLiteParameter whereParameter = null;

            string whereString = selection.Left("WHERE");
            string head = selection.Replace(whereString, "");

            // If removing whereString from selection leaves nothing, the head is taken from the
            // lowercase marker instead.
            if (head == "") head = selection.Left("where");

            // A head of "update" marks selection as a complete statement used as is; any other
            // head selects the columns to set.
            if (head.Trim() != "update")
            {
                IEnumerable<PropertyInfo> list = RepositoryFilter.GetColumns<T>(head);
                object whereValue = model.GetPropertyValue("Id".FormatWith_String("when you forget primarykey, you must to define"));
                // A missing key value is bound as an empty string, so the parameter always has a
                // value.
                whereParameter = new SQLiteParameter("@WhereValue", whereValue ?? "");
                // whereString becomes the column compared with @WhereValue, giving for example
                // "set Name=@Name ... where Id=@WhereValue".
                strSql = "update {0}.{1} set {2} where {3}=@WhereValue".FormatWith(F.DBName, F.GetTableName<T>(), list.Select(p => "{0}=@{0}".FormatWith(p.Name)).PackingListToString(), whereString);
            }
            else
            {
                strSql = selection;
            }
            ///参数列表
            SQLite_SqlModel sModal = new SQLite_SqlModel();
            SQLiteParameter[] paras = GetParameters<T>(model, p => {
                return new SQLiteParameter("@" + p.Name, model.GetPropertyValue(p.Name));
             });
            if (whereParameter != null)
            {
                // @WhereValue is appended after all the property parameters.
                paras = paras.Concat(new SQLiteParameter[] { whereParameter }).ToArray();
            }

            sModal.InsertSql = strSql;
            sModal.Parameters = paras;

            return sModal;

        }

        /// <summary>
        /// Sql Delete Server Script
        /// </summary>
        /// <returns></returns>
        public static string GetDeleteSql<T>(string condition)
        {
            string strSql = "delete from {0}.{1} where {2}";
            // condition is inserted verbatim; callers pass either literal conditions such as "1=1"
            // or placeholder forms that they bind separately.
            strSql = strSql.FormatWith_Extension(F.DBName, F.GetTableName<T>(), condition);
            return strSql;
        }
        /// <summary>
        /// 进行一个逻辑删除操作，如果该表有IsDeleted字段记得喔isDeleted为1
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id"></param>
        /// <param name="isDeleted"></param>
        /// <returns></returns>
        public static SQLite_SqlModel GetLogicDeleteSqlModel<T>(int id, int isDeleted = 1)
        {
            string strSql = "update [{0}].[{1}] set [{2}]=@{2} where {3}=@{3}";
            // For a key named Id and id 5 this gives "... set [IsDeleted]=@IsDeleted where Id=@Id"
            // with @IsDeleted = 1 and @Id = 5.
            strSql = strSql.FormatWith_Extension(F.DBName, F.GetTableName<T>(), "IsDeleted", F.GetPrimaryKeyName<T>());
            SQLite_SqlModel sqlModel = new SQLite_SqlModel();
            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                new SQLiteParameter("@IsDeleted", isDeleted), 
                new SQLiteParameter("@{0}".FormatWith(F.GetPrimaryKeyName<T>()), id) 
            };
            
            sqlModel.DeleteSql = strSql;
            sqlModel.Parameters = parameters;
            return sqlModel;
        }

        /// <summary>
        /// Sql Rows Select Server Script
        /// </summary>
        /// <returns></returns>
        public static string GetRowsSelectSql<T>(string condition, string pageIndex)
        {
            string rowNum = condition.Left(" order ").Left(" where ").GetNumberInString();
            // If GetNumberInString finds no number in the text Left leaves, there is no page size
            // and an empty string is returned.
            if (rowNum == string.Empty) return "";
            // Only the first occurrence of the size digits is removed, which leaves the filter and
            // ordering text.
            condition = condition.Remove(condition.IndexOf(rowNum, StringComparison.Ordinal), rowNum.Length);

            string order = condition.Substring(condition.Left(" order by ").Length);
            condition = condition.Left(" order by ");

            // The order text becomes the OVER clause, the filter follows "key is not null", and
            // rows after (pageIndex-1)*rowNum are taken; rowNum 10 with pageIndex "3" skips 20
            // rows and returns rows 21 to 30. A non-numeric pageIndex makes int.Parse throw.
            string strSql = "select * from (select *,ROW_NUMBER() OVER({1}) as rowNum from {2}.{3} where {4} {5}) b where rowNum>{6} order by rowNum limit {0}".FormatWith(rowNum, order, F.DBName, F.GetTableName<T>(), F.GetPrimaryKeyName<T>() + " is not null", condition, (int.Parse(pageIndex) - 1) * int.Parse(rowNum));
            return strSql;
        }

        #region 转化

        private static SQLiteParameter[] GetParameters<T>(object model, Func<PropertyInfo, SQLiteParameter> toParameter)
        {
            // Uses model.GetType(), so an instance of a derived type contributes its extra
            // properties; toParameter sets each name and value.
            return model.GetType().GetProperties().Select(p => toParameter(p)).ToArray();
        }

        #endregion

        
    }
}
