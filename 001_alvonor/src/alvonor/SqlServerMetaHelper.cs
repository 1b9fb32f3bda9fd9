/*
 * Reads SQL Server catalog metadata through ADO.NET: names of scalar functions, stored procedures,
 * user tables, views and databases, the parameter names and definition text of modules, column
 * descriptions, and per-column type, length, nullability and key flags for tables and views.
 * Nearly every method opens its own connection from the given connection string, or hands that
 * string to a SqlDataAdapter. Each runs its query, fills a DataTable and maps the rows, so the
 * methods share no state and need no call order. The Exist methods and GetTableRemark build on the
 * list and dictionary methods and run those queries again on each call. Object names reach the
 * server as parameters resolved by OBJECT_ID, except in GetViewDefineDct, which quotes the name
 * into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using alvonor.Definitions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ixnotia.Cores;
using alvonor.States;

namespace alvonor
{
    public partial class SqlServerMetaHelper
    {
        #region 函数

        /// <summary>
        /// Lists scalar functions only, because xtype 'FN' leaves out inline and multi-statement
        /// table-valued functions ('IF', 'TF'). Names come without schema and in no set order, and
        /// a database with no such function gives an empty list.
        /// </summary>
        public static List<string> GetFuncList(string connectionString)
        {
            string sql = @"SELECT name FROM sysobjects WHERE xtype='FN'";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandType = CommandType.Text;
                List<string> list = new List<string>();
                DataTable rows = new DataTable();
                command.Dispose();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(rows);
                foreach (DataRow row in rows.Rows)
                {
                    list.Add((row["name"]).ToString());
                }
                return list;
            }
        }

        /// <summary>
        /// Fetches the full list again on every call and compares with ordinal, case-sensitive
        /// equality, so "foo" or "dbo.Foo" does not match a function listed as "Foo".
        /// </summary>
        public static bool ExistFuncName(string connectionString, string name)
        {
            return GetFuncList(connectionString).Any(p => p == name);
        }

        /// <summary>
        /// Returns the parameter names of the module that OBJECT_ID resolves the name to; the name
        /// may carry a schema, as in "dbo.GetTotal". An unknown name makes OBJECT_ID return NULL,
        /// so the join matches nothing and the list is empty. Names keep their '@' prefix. A scalar
        /// function's return value is a parameter row with id 0 and an empty name, so the list also
        /// holds "". The query sets no order.
        /// </summary>
        public static List<string> GetFuncParams(string name, string connectionString)
        {
            string sql = @"select B.name from sys.all_sql_modules as A 
                           inner join
                           sys.all_parameters as B on(A.object_id = B.object_id)
                           where A.object_id = OBJECT_ID(@name)";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandType = CommandType.Text;
                // A parameter whose Value is null counts as not supplied and the command fails, so
                // null is sent as '' and yields an empty list instead.
                command.Parameters.AddWithValue("@name", name ?? string.Empty);
                List<string> list = new List<string>();
                DataTable rows = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(rows);
                foreach (DataRow row in rows.Rows)
                {
                    list.Add((row["name"]).ToString());
                }
                return list;
            }
        }

        /// <summary>
        /// SQL Server stores a module's text in syscomments in chunks of up to 4000 characters, one
        /// row per chunk, and this gathers them. The joins to sys.all_sql_modules and
        /// sys.all_objects only limit the rows to modules. Each row is added with AppendLine, so a
        /// short function gives its text plus one trailing line break, and an unknown name gives an
        /// empty string.
        /// </summary>
        public static string GetFuncDefineText(string name, string connectionString)
        {
            string sql = @"select C.text from sys.all_sql_modules as A 
                            inner join 
                            sys.all_objects as B on(A.object_id = B.object_id)
                            inner join 
                            sys.syscomments as C on(B.object_id = C.id)
                            where A.object_id = OBJECT_ID(@name)";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@name", name ?? string.Empty);
                StringBuilder builder = new StringBuilder();
                //用DataTable的原因是，视图返回的行可以有多行(换行)
                DataTable rows = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(rows);
                foreach (DataRow row in rows.Rows)
                {
                    // row["text"] is read by name, so the query must keep the column named text.
                    builder.AppendLine((row["text"]).ToString());
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// Builds exactly the same string as GetFuncDefineText, trailing line breaks included, and
        /// returns MD5WithSQLite of it. The value changes whenever the stored text changes, and two
        /// functions with identical text give the same value.
        /// </summary>
        public static string GetFuncTextMd5Id(string name, string connectionString)
        {
            string sql = @"select C.text from sys.all_sql_modules as A 
                            inner join 
                            sys.all_objects as B on(A.object_id = B.object_id)
                            inner join 
                            sys.syscomments as C on(B.object_id = C.id)
                            where A.object_id = OBJECT_ID(@name)";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@name", name ?? string.Empty);
                StringBuilder builder = new StringBuilder();
                //用DataTable的原因是，视图返回的行可以有多行(换行)
                DataTable rows = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(rows);
                foreach (DataRow row in rows.Rows)
                {
                    builder.AppendLine((row["text"]).ToString());
                }
                return builder.ToString().MD5WithSQLite();
            }
        }

        #endregion

        #region 存储过程

        /// <summary>
        /// xtype 'P' covers T-SQL stored procedures; CLR ('PC') and extended ('X') procedures are
        /// not listed. Names come without schema.
        /// </summary>
        public static List<string> GetProcedureList(string connectionString)
        {
            string sql = @"SELECT name FROM sysobjects WHERE xtype='P'";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandType = CommandType.Text;
                List<string> list = new List<string>();
                DataTable rows = new DataTable();
                command.Dispose();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(rows);
                foreach (DataRow row in rows.Rows)
                {
                    list.Add((row["name"]).ToString());
                }
                return list;
            }
        }

        /// <summary>
        /// Works as ExistFuncName does: the full list is fetched again, and the match is ordinal
        /// and case-sensitive.
        /// </summary>
        public static bool ExistProcedureName(string connectionString, string name)
        {
            return GetProcedureList(connectionString).Any(p => p == name);
        }

        public static List<string> GetProcedureParams(string name, string connectionString)
        {
            string sql = @"select B.name from sys.all_sql_modules as A 
                           inner join
                           sys.all_parameters as B on(A.object_id = B.object_id)
                           where A.object_id = OBJECT_ID(@name)";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@name", name ?? string.Empty);
                List<string> list = new List<string>();
                DataTable rows = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(rows);
                foreach (DataRow row in rows.Rows)
                {
                    list.Add((row["name"]).ToString());
                }
                return list;
            }
        }

        /// <summary>
        /// Same chunk gathering as GetFuncDefineText, with one AppendLine per syscomments row.
        /// </summary>
        public static string GetProcedureDefineText(string name, string connectionString)
        {
            string sql = @"select C.text from sys.all_sql_modules as A 
                            inner join 
                            sys.all_objects as B on(A.object_id = B.object_id)
                            inner join 
                            sys.syscomments as C on(B.object_id = C.id)
                            where A.object_id = OBJECT_ID(@name)";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@name", name ?? string.Empty);
                StringBuilder builder = new StringBuilder();
                //用DataTable的原因是，视图返回的行可以有多行(换行)
                DataTable rows = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(rows);
                foreach (DataRow row in rows.Rows)
                {
                    builder.AppendLine((row["text"]).ToString());
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// Hashes the exact string that GetProcedureDefineText returns, so the two stay in step
        /// only while both read the same rows in the same way.
        /// </summary>
        public static string GetProcedureTextMd5Id(string name, string connectionString)
        {
            string sql = @"select C.text from sys.all_sql_modules as A 
                            inner join 
                            sys.all_objects as B on(A.object_id = B.object_id)
                            inner join 
                            sys.syscomments as C on(B.object_id = C.id)
                            where A.object_id = OBJECT_ID(@name)";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@name", name ?? string.Empty);
                StringBuilder builder = new StringBuilder();
                //用DataTable的原因是，视图返回的行可以有多行(换行)
                DataTable rows = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(rows);
                foreach (DataRow row in rows.Rows)
                {
                    builder.AppendLine((row["text"]).ToString());
                }
                return builder.ToString().MD5WithSQLite();
            }
        }

        #endregion

        #region 表结构

        /// <summary>
        /// Type 'U' limits sys.objects to user tables of the database the connection is in. SELECT
        /// * returns every column, but only name is read. Names lack schema, so two tables of one
        /// name in different schemas appear twice.
        /// </summary>
        public static List<string> GetTableList(string connectionString)
        {
            string sql = @"SELECT * FROM sys.objects WHERE type='U'";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandType = CommandType.Text;
                List<string> list = new List<string>();
                DataTable rows = new DataTable();
                command.Dispose();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(rows);
                foreach (DataRow row in rows.Rows)
                {
                    list.Add((row["name"]).ToString());
                }
                return list;
            }
        }


        /// <summary>
        /// The match is ordinal and case-sensitive, and it succeeds if a table of that name exists
        /// in any schema.
        /// </summary>
        public static bool ExistTableName(string connectionString, string name)
        {
            return GetTableList(connectionString).Any(p => p == name);
        }

        /// <summary>
        /// Maps every column of every user table to a JObject holding its table name, column name
        /// and description, keyed by table name, an underscore and column name. The left join keeps
        /// columns that have no extended property; their DBNull description becomes "" through
        /// ToString.
        /// </summary>
        public static JObject GetTableRemarkDct(string connectionString)
        {
            string sql = @"SELECT A.name AS table_name,
                              B.name AS column_name,
                              C.value AS column_description 
                              FROM sys.tables A 
                              INNER JOIN sys.columns B 
                              ON B.object_id = A.object_id 
                              LEFT JOIN sys.extended_properties C 
                              ON C.major_id = B.object_id AND C.minor_id = B.column_id";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandType = CommandType.Text;
                //用DataTable的原因是，视图返回的行可以有多行(换行)
                DataTable rows = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(rows);
                // Keys can collide: table "a_b" with column "c" and table "a" with column "b_c"
                // both give "a_b_c". A column with several extended properties also yields one row
                // per property under the same key.
                JObject dict_1 = new JObject();
                foreach (DataRow row in rows.Rows)
                {
                    JObject dict_2 = JObjectExtension.CreateFix();
                    dict_2["table_name"] = row["table_name"].ToString();
                    dict_2["column_name"] = row["column_name"].ToString();
                    dict_2["column_description"] = row["column_description"].ToString();
                    // For table Orders and column Id the key is "Orders_Id", which is the form
                    // GetTableRemark expects.
                    dict_1.NewtonSet(row["table_name"].ToString() + "_" + row["column_name"].ToString(), dict_2);
                }
                return dict_1;
            }
        }

        /// <summary>
        /// 获取表的备注
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        /// <param name="key">表名_字段名</param>
        /// <returns>备注</returns>
        public static string GetTableRemark(string connectionString, string key)
        {
            // The whole dictionary is rebuilt from the server on every call, so looking up many
            // columns repeats the full catalog query each time.
            JObject dict = GetTableRemarkDct(connectionString);
            if (dict.ContainsKeyNoCase(key) == true)
            {
                // The key is tested with ContainsKeyNoCase and read back with
                // NewtonGetFromNoKeyCase before column_description is taken.
                return dict.NewtonGetFromNoKeyCase(key)["column_description"].ToString();
            }
            else
            {
                // A key that is not in the dictionary gives an empty string, just as a column
                // without a description does.
                return "";
            }
        }

        /// <summary>
        /// 获取表字段结构
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="connectionString">连接字符串</param>
        /// <returns></returns>
        public static List<FieldMetaModel> GetTableFieldMetaList(string tableName, string connectionString)
        {
            // Returns one FieldMetaModel per column of the named object. Each carries its type
            // name, max_length, nullability and the isRemark code, from which IsKey and IsIdentity
            // are computed. An unknown or null name gives an empty list.
            List<FieldMetaModel> list = new List<FieldMetaModel>();
            // isRemark is 1 when the column name matches a primary-key column, 2 when it matches
            // an identity column, otherwise 0; both tests compare names only, without limiting
            // them to this object. The primary-key test is checked first, so a column that matches
            // both gives 1; the subquery calls its index columns IC, so b.name is the outer column.
            // A plain table has no sql module row, so the module join is a right join.
            string sql = @"select B.name as filedname,TYPE_NAME(C.user_type_id) AS typename ,
                          (CASE WHEN EXISTS(SELECT 1 FROM sys.indexes   A       
                          INNER JOIN   sys.index_columns IC      ON   A.index_id   =   IC.index_id   and   a.object_id   =   IC.object_id      And   A.is_primary_key   =   1 
                          INNER JOIN   SYS.COLUMNS            C       ON   IC.column_id =   C.column_id   AND   IC.object_id  =   C.object_id 
                         WHERE   C.name=b.name               AND   SYS.OBJECTPROPERTY(A.object_id,'ISMSShipped')=0)  THEN   1   
                         when  EXISTS(SELECT 1 FROM SYSCOLUMNS C WHERE    c.name=b.name AND COLUMNPROPERTY(c.id,c.name,'IsIdentity')=1)   THEN 2 
                         ELSE   0   END)  AS isRemark,
                         C.max_length as length,c.is_nullable as isnull from  sys.all_sql_modules as A 
                         right join 
                         sys.all_objects as D on(A.object_id = D.object_id)
                         inner join
                         sys.all_columns as C on(C.object_id = D.object_id)
                         left join
                         sys.columns as B on(B.object_id = D.object_id and C.column_id = B.column_id)
                         left join
                         sys.all_parameters as E on(E.object_id = D.object_id and E.parameter_id = C.column_id)
                         where D.object_id = OBJECT_ID(@name) and E.parameter_id is Null";
            // The filter E.parameter_id is Null drops every column whose column_id equals a
            // parameter id of the same object; a table has no parameters, so all its columns stay.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandType = CommandType.Text;
                // As in the other methods, null becomes '' because a null parameter value is not
                // sent.
                command.Parameters.AddWithValue("@name", tableName ?? string.Empty);
                //用DataTable的原因是，视图返回的行可以有多行(换行)
                DataTable rows = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(rows);
                foreach (DataRow row in rows.Rows)
                {
                    // Columns are read as the query aliases them, "filedname" included, so
                    // renaming an alias needs the same change here. MaxLength is max_length in
                    // bytes: nvarchar(50) gives 100, and a max type gives -1.
                    FieldMetaModel fieldModel = new FieldMetaModel()
                    {
                        FieldName = (row["filedname"]).ToString(),
                        FieldType = (row["typename"]).ToString(),
                        FieldTypeName = (row["typename"]).ToString(),
                        MaxLength = Convert.ToInt32(row["length"]),
                        IsKey = IsKey(Convert.ToInt32(row["isRemark"])),
                        IsIdentity = IsIdentity(Convert.ToInt32(row["isRemark"])),
                        IsNullable = Convert.ToBoolean(row["isnull"]),
                    };
                    list.Add(fieldModel);
                }
                return list;
            }
        }

        #endregion

        #region 视图

        /// <summary>
        /// xtype 'V' lists views by name, without schema and in no set order.
        /// </summary>
        public static List<string> GetViewList(string connectionString)
        {
            string sql = @"SELECT name FROM sysobjects WHERE xtype='V'";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandType = CommandType.Text;
                List<string> list = new List<string>();
                DataTable rows = new DataTable();
                command.Dispose();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(rows);
                foreach (DataRow row in rows.Rows)
                {
                    list.Add((row["name"]).ToString());
                }
                return list;
            }
        }

        /// <summary>
        /// Runs one query for the columns of the view, then one further query per column for its
        /// type, length and nullability. It reports progress as it goes and returns the columns
        /// that have all four values. Each SqlDataAdapter opens and closes its own connection from
        /// the string during Fill.
        /// </summary>
        public static List<FieldMetaModel> GetViewFieldMetaModelList(string connectionString, string viewName, Action<String, Color> progress)
        {
            // Counts the columns processed, starting at 1, for the progress messages.
            Int32 index = 1;
            // Progress goes through NewtonInvoke with a colour: blue for the start of the view,
            // green for each column and field.
            progress.NewtonInvoke("开始[" + viewName + "]视图分析,属性,筛选,导出", Color.Blue);

            String SqlViewInfo = "select * from syscomments where id = OBJECT_ID(@view)";
            SqlDataAdapter adapterViewInfo = new SqlDataAdapter(SqlViewInfo, connectionString);
            adapterViewInfo.SelectCommand.Parameters.AddWithValue("@view", viewName ?? string.Empty);
            DataTable realViewInfo = new DataTable();
            // CommandTimeout is in seconds, so 3600 allows each query up to one hour.
            adapterViewInfo.SelectCommand.CommandTimeout = 3600;
            adapterViewInfo.Fill(realViewInfo);
            String realViewDefine = SqlGetFirstRowColumn(realViewInfo);

            //1 定义结构
            List<FieldMetaModel> columnList = new List<FieldMetaModel>();

            //2 获取表信息
            // sys.columns lists the columns of a view of the database as well, so the join to it
            // keeps each column of the view.
            String Sql = @"select A.object_id,C.name as tablename,A.name as viewname from sys.all_objects as A 
                           inner join 
                           sys.all_sql_modules as B on(A.object_id = B.object_id)
                           inner join
                           sys.all_columns as C on(A.object_id = C.object_id)
                           left join
                           sys.columns as D on(A.object_id = D.object_id and C.name = D.name)
                           where A.object_id = OBJECT_ID(@view)  and D.column_id is not Null";
            // Each row carries the view's name as viewname and one of its column names under the
            // alias tablename.
            SqlDataAdapter adapter = new SqlDataAdapter(Sql, connectionString);
            adapter.SelectCommand.Parameters.AddWithValue("@view", viewName ?? string.Empty);
            DataTable realSqlTableInfo = new DataTable();
            adapter.SelectCommand.CommandTimeout = 3600;
            adapter.Fill(realSqlTableInfo);

            //3 获取字段
            foreach (DataRow dataRow in realSqlTableInfo.Rows)
            {
                // FormatInfo combines the running count with the view name for the message.
                progress.NewtonInvoke("开始检索视图[" + viewName + "]的字段属性[" + FormatInfo(index, dataRow["viewname"].ToString()) + "]", Color.Green);

                String SqlViewFieldPropertyInfo = "SELECT *,TYPE_NAME(user_type_id) AS type_name FROM sys.all_columns WHERE object_id = OBJECT_ID(@view)";
                // The "tablename" of the row above is a column name of the view, so @table picks
                // that column.
                String sql = SqlViewFieldPropertyInfo + " and name = @table";
                // This query is built and run again inside the loop, so a view with 20 columns
                // costs 20 extra round trips.
                SqlDataAdapter SqlDataAdapterViewFieldPropertyInfo = new SqlDataAdapter(sql, connectionString);
                SqlDataAdapterViewFieldPropertyInfo.SelectCommand.Parameters.AddWithValue("@view", viewName ?? string.Empty);
                SqlDataAdapterViewFieldPropertyInfo.SelectCommand.Parameters.AddWithValue("@table", dataRow["tablename"].ToString());
                DataTable realViewFieldProperty = new DataTable();
                SqlDataAdapterViewFieldPropertyInfo.SelectCommand.CommandTimeout = 3600;
                SqlDataAdapterViewFieldPropertyInfo.Fill(realViewFieldProperty);
                foreach (DataRow row in realViewFieldProperty.Rows)
                {
                    progress.NewtonInvoke("检索视图[" + viewName + "]的字段属性[" + FormatInfo(index, dataRow["viewname"].ToString()) + "],字段[" + GetDataRowName(row) + "]", Color.Green);

                    // A row with any of type_name, max_length, is_nullable or name NULL is skipped
                    // rather than converted, because Convert.ToInt32 and Convert.ToBoolean throw
                    // on DBNull.
                    if (row["type_name"] != DBNull.Value && row["max_length"] != DBNull.Value && row["is_nullable"] != DBNull.Value && row["name"] != DBNull.Value)
                    {
                        // The catalog marks no key for view columns, so IsKey is set false and
                        // IsIdentity is left at its default.
                        FieldMetaModel fieldMeta = new FieldMetaModel()
                        {
                            FieldName = row["name"].ToString(),
                            FieldType = row["type_name"].ToString(),
                            FieldTypeName = row["type_name"].ToString(),
                            MaxLength = Convert.ToInt32(row["max_length"]),
                            IsKey = false,
                            IsNullable = Convert.ToBoolean(row["is_nullable"]),
                        };
                        columnList.Add(fieldMeta);
                    }
                }
                // Incremented once per outer row, so every field message for one column shows the
                // same number.
                index = index + 1;
            }
            return columnList;
        }

        /// <summary>
        /// Gathers the definition text of the named object from syscomments in colid order and
        /// returns it in a JObject keyed by object name, with name, text and fingerprint fields. An
        /// unknown name gives an empty JObject.
        /// </summary>
        public static JObject GetViewDefineDct(string viewName)
        {
            // The name is embedded as a string literal with each quote doubled, so O'Brien becomes
            // 'O''Brien'; null becomes ''.
            String strWhere = "'" + (viewName ?? string.Empty).Replace("'", "''") + "'";
            JObject dict = new JObject();
            String sqlText = @"select B.name,A.text from syscomments as A 
                               left join  
                               sys.all_objects as B on (A.id = B.object_id) 
                               where id=OBJECT_ID(" + strWhere + " ) order by A.colid";
            // _SelectDataSet is passed the view name together with the finished SQL, and only its
            // first table is read.
            DataTable tableInfo = _SelectDataSet(viewName, sqlText).Tables[0];
            foreach (DataRow row in tableInfo.Rows)
            {
                // The entry already stored for this object is reused when there is one, so later
                // rows extend the text of earlier ones instead of replacing it.
                JObject sub = dict[row["name"].ToString()] as JObject ?? JObjectExtension.CreateFix();
                sub["name"] = (string)(row["name"]).ToString();
                // A long definition is stored in several syscomments rows, in colid order; each
                // row's text is appended to the entry of its object, and the fingerprint is taken
                // over the text so far, so the last row leaves that of the whole definition.
                sub["text"] = (string)sub["text"] + (row["text"]).ToString();
                sub["fingerprint"] = Cryptography.getMD5WithSQLite((string)sub["text"]);
                // Entries are keyed by object name.
                dict.NewtonSet(row["name"].ToString(), sub);
            }
            return dict;
        }

        #endregion

        #region 数据库

        /// <summary>
        /// Reads the names of every database on the server from master.dbo.sysdatabases in name
        /// order. The system databases master, model, msdb and tempdb are listed as well.
        /// </summary>
        public static List<string> GetDataBaseList(string connectionString)
        {
            List<string> list = new List<string>();
            string sql = "select name from master.dbo.sysdatabases order by name";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandType = CommandType.Text;
                DataTable rows = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(rows);
                foreach (DataRow row in rows.Rows)
                {
                    list.Add((row["name"]).ToString());
                }
                return list;
            }
        }

        #endregion
    }
}
