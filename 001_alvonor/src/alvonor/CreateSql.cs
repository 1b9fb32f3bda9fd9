/*
 * Builds SQL Server command text for select, count, insert, update and delete on the table mapped
 * to T, taking the table name, key column and increment column from TableAttribute lookups keyed
 * by a string argument. The insert path reflects over the model's public properties, drops the
 * key, the increment column, CacheKey and TableName, and writes one column and one "@Name"
 * placeholder per remaining property. GetParameters then applies the same exclusions to the same
 * object, so placeholders and SqlParameter values line up by name. Condition strings are appended
 * as given.
 */
using System;
using System.Reflection;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ixnotia.library;
using ixnotia.component;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace alvonor
{
    /// <summary>
    /// 生成常见查询语句
    /// </summary>
    public class CreateSql
    {
        /// <summary>
        /// 取得分页查询语句
        /// </summary>
        /// <typeparam name="T">自定义对象.</typeparam>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string _GetPageSelectSql<T>(string asset, string result)
        {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string GetSelectSql<T>(string init, string condition)
        {
// The condition follows " where " unchanged, so with a table name of Users and condition "id=1"
// the result is "select * from Users where id=1".
return string.Concat("select * from ", TableAttribute.Value<T>(init), " where ", condition);
}

[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static SqlModel GetInsertSqlModel<T>(T model, string caller, ERetunType returnType = ERetunType.ReturnNormal)
        {
// Properties come from the runtime type of model, which may be a subclass of T, while table and
// key names come from T.
Type type = model.GetType();
StringBuilder filters = new StringBuilder();
SqlModel sqlModel = new SqlModel();
// All three lookups use T and caller, not the runtime type of model.
string value = TableAttribute.Value<T>(caller);
string priName = TableAttribute.PriName<T>(caller);
string getter = TableAttribute.IncrementGetter<T>(caller);
// The primary key and the increment column are left out so the database assigns them; parameters
// built by GetParameters skip the same two names, keeping columns and parameters aligned.
Func<PropertyInfo, bool> func = (PropertyInfo p) => p.Name != priName && p.Name != getter;
Func<PropertyInfo, bool> func2 = delegate(PropertyInfo p)
{
return !MyForeachTo.or(p.Name, "CacheKey", "TableName");
};
Func<PropertyInfo, string> func3 = (PropertyInfo p) => p.Name;
// ToArray fixes one property list so the column list and the placeholder list below enumerate the
// same properties in the same order.
IEnumerable<PropertyInfo> properties = (from p in type.GetProperties()
where func2(p) && func(p)
select p).ToArray();
UpdateBuilder.Check(type);
filters.Append($"insert into {value}(");
filters.Append(string.Join(",", properties.Select(func3))).Append(")values (");
// Each column gets a parameter named "@" plus the property name, matching the names GetParameters
// creates.
filters.Append(string.Join(",", properties.Select((PropertyInfo p) => "@" + p.Name))).Append(")");
// Any return type other than ReturnNormal appends a second statement; @@IDENTITY yields the last
// identity value produced in the session, so the command can be run as a scalar to read the new
// row's key.
if (returnType != ERetunType.ReturnNormal)
{
filters.Append(";select @@IDENTITY");
}
sqlModel.CommandText = filters.ToString();
// caller is passed as the object key, and GetParameters turns it back into a string for the same
// TableAttribute lookups.
sqlModel.Parameters = GetParameters(caller, model);
return sqlModel;
        }
        
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static SqlModel GetUpdateSqlModel<T>(T model, string second, string condition)
        {
return new SqlModel
{
CommandText = string.Concat('u', 'p', 'd', 'a', 't', 'e', ' ') + string.Concat(TableAttribute.Value<T>(second) + " set " + UpdateBuilder.Create(model, second), " where ", condition)
};
}

[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string GetDeleteSql<T>(string item)
        {
// The text has no where clause, so a caller must append any filter before running it.
return "delete from " + TableAttribute.Value<T>(item);
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string GetRowsSelectSql<T>(string i, string condition)
        {
// Count on the key column counts only rows where that column is not NULL.
return "Select Count(" + TableAttribute.PriName<T>(i) + ") from " + TableAttribute.Value<T>(i) + " where " + condition;
}

/// <summary>
        /// 功能：将实体对象转换为SQL键值对
        /// </summary>
        /// <typeparam name="T">自定义对象.</typeparam>
        /// <param name="key"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static SqlParameter[] GetParameters<T>(object key, T model)
        {
            ArrayList arrayList = new ArrayList();
            // A key that is not a string becomes null here and is passed on as null.
            string priName = TableAttribute.PriName<T>(key as string);
            string getter = TableAttribute.IncrementGetter<T>(key as string);
            // When a lookup gives null, that test excludes nothing.
            Func<PropertyInfo, bool> validate = p =>
                p.Name != "CacheKey" && p.Name != "TableName" &&
                (getter == null || p.Name != getter) && (priName == null || p.Name != priName);
            Func<PropertyInfo, bool> select = p => p.Name != "CacheKey" && p.Name != "TableName";
            var properties = model.GetType().GetProperties().Where(p => select(p) && validate(p));
            foreach (PropertyInfo pi in properties)
            {
                object value = pi.GetValue(model, null);
                if (value is Guid)
                {
                    Guid guidId = (Guid)value;
                    // Guid.Empty is sent as an empty string, while every other Guid is sent as the
                    // Guid itself.
                    if (guidId == Guid.Empty)
                    {
                        arrayList.Add(new SqlParameter("@" + pi.Name, string.Empty));
                    }
                    else
                    {
                        arrayList.Add(new SqlParameter("@" + pi.Name, value));
                    }
                }
                else
                {
                    // A null value is sent as DBNull, since a null Value means the parameter is
                    // not supplied.
                    arrayList.Add(new SqlParameter("@" + pi.Name, value ?? DBNull.Value));
                }
            }
            // The typed ToArray makes the cast valid; with no matching properties the result is an
            // empty array.
            return (SqlParameter[])arrayList.ToArray(typeof(SqlParameter));
        }
        
        public CreateSql() { }
    }
}
