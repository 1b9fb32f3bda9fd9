/*
 * Builds MySQL statements for an entity type T by reflection over its public properties. It skips
 * any property for which TableAttrDef.GetNoField returns non-null and takes column names from
 * TableAttrDef.Get. Each builder first calls __Refresh or __Custominit and then reads the static
 * tableName and Constpri, so their values at call time decide the table and the key column. The
 * insert, update and logic-delete builders return a MySql_SqlModel with parameterised text, while
 * the select builders and GetDeleteSql return bare SQL strings. Columns follow the order in which
 * reflection returns the properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using alvonor.Definitions;
using MySql.Data.MySqlClient;

namespace alvonor
{
    public partial class MySql_CreateSql
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSelectSql<T>(string spec, string reg)
        {
            __Refresh(spec, reg);
            StringBuilder ret = new StringBuilder("select ");
            foreach(var p in tn.GetProperties())
            {
                string priName = TableAttrDef.Get(p);
                bool noField = TableAttrDef.GetNoField(p) != null;
                if (noField == false)
                {
                    ret.Append($"{priName},");
                }
            }
            // Drops the last comma; if every property is marked no-field, the text stays at
            // 'select ' and the from clause follows it directly.
            if (ret.ToString().EndsWith(","))
            {
                ret.Remove(ret.Length - 1, 1);
            }
            ret.Append(" from " + tableName);
            // Comparing the key column with itself leaves the text ending in an open where clause;
            // a result such as 'select a,b from t where id=id ' can take further conditions joined
            // with and.
            ret.Append(" where " + Constpri + "=" + Constpri + " ");
            return ret.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MySql_SqlModel GetInsertSqlModel<T>(T model, string newKey, ERetunType returnType = ERetunType.ReturnNormal)
        {
            __Custominit();
            StringBuilder head = new StringBuilder();
            StringBuilder tail = new StringBuilder();
            List<MySqlParameter> paralist = new List<MySqlParameter>();
            Type ty = typeof(T);
            // T needs a public property whose name equals Constpri; if GetProperty finds none, pri
            // is null and the next line throws.
            PropertyInfo pri = ty.GetProperty(Constpri);
            object priValue = pri.GetValue(model);
            // A missing key is filled with newKey only in ReturnNormal mode; any other mode returns
            // null instead of a model, so callers must check for null.
            if (priValue == null)
            {
                if (returnType != ERetunType.ReturnNormal)
                    return null;
                // The key is written back into the caller's entity before the loop, so the key
                // column's parameter carries newKey; the property must accept a string.
                pri.SetValue(model, newKey);
            }
            head.Append($"insert into {tableName}(");
            tail.Append(" values(");
            // If TableAttrDef.Get gives Id and Name for two unmarked properties, the loop and
            // trimming produce 'insert into t(Id,Name) values(@Id,@Name)', with parameters @Id and
            // @Name holding the entity's values.
            foreach (PropertyInfo p in ty.GetProperties())
            {
                string priName = TableAttrDef.Get(p);
                bool noField = TableAttrDef.GetNoField(p) != null;
                if (noField == false)
                {
                    head.Append($"{priName},");
                    tail.Append($"@{priName},");
                    MySqlParameter para = new MySqlParameter($"@{priName}", p.GetValue(model));
                    paralist.Add(para);
                }
            }
            if (head.ToString().EndsWith(","))
            {
                head.Remove(head.Length - 1, 1);
            }
            if (tail.ToString().EndsWith(","))
            {
                tail.Remove(tail.Length - 1, 1);
            }
            head.Append(")");
            tail.Append(")");

            string commandText = head + "" + tail;
            MySql_SqlModel model = new MySql_SqlModel();
            model.Setting(commandText, CommandType.Text, paralist.ToArray());
            return model;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MySql_SqlModel GetUpdateSqlModel<T>(T model, string caller, string keyValue)
        {
            __Custominit();
            StringBuilder sb = new StringBuilder();
            List<MySqlParameter> paralist = new List<MySqlParameter>();
            Type ty = typeof(T);

            sb.Append($"update {tableName} set ");

            // Key properties listed in Flush.PrimaryPropertys are left out of the set list, so the
            // update never writes a key column.
            foreach (PropertyInfo p in ty.GetProperties()
                .Where(p => Flush.PrimaryPropertys.Contains(p) == false))
            {
                string priName = TableAttrDef.Get(p);

                bool noField = TableAttrDef.GetNoField(p) != null;
                if (noField == false)
                {
                    sb.Append($"{priName}=@{priName} ,");
                    MySqlParameter para = new MySqlParameter($"@{priName}", p.GetValue(model));
                    paralist.Add(para);
                }
            }
            // Each assignment ends in ' ,', so trimming the final comma leaves a space; with Name
            // and Age and a Constpri of Id, the text is 'update t set Name=@Name ,Age=@Age  where
            // Id=@where_pri ' followed by a line break from AppendLine.
            if (sb.ToString().EndsWith(","))
            {
                sb.Remove(sb.Length - 1, 1);
            }
            sb.AppendLine($" where {Constpri}=@where_pri ");
            // The key value comes from keyValue, not from the entity, so the row updated is whichever
            // keyValue names.
            paralist.Add(new MySqlParameter("@where_pri", keyValue));
            string commandText = sb.ToString();
            MySql_SqlModel model = new MySql_SqlModel();
            model.Setting(commandText, CommandType.Text, paralist.ToArray());
            return model;
        }

        internal static MySql_CreateSql FindDescriptor;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDeleteSql<T>(string keyValue)
        {
            __Refresh(keyValue);
            // keyValue is escaped by MySqlHelper.EscapeString and placed inside single quotes
            // instead of being passed as a parameter; a null key becomes '' and matches rows whose
            // key is the empty string.
            StringBuilder sb = new StringBuilder("delete from " + tableName + " " +
                " where " + Constpri + "='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(keyValue ?? "") + "' ");
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MySql_SqlModel GetLogicDeleteSqlModel<T>(int count, int firstIndex = 1)
        {
            __Custominit();
            StringBuilder sb = new StringBuilder();
            List<MySqlParameter> paralist = new List<MySqlParameter>();

            sb.Append($"update {tableName} set ");
            string param = "";
            // Parameter names start at firstIndex, so several models in one batch can use
            // distinct names; with count of 2 and firstIndex 1 the names are @zt1 and
            // @zt2.
            for (int i = 0; i < count; i++)
            {
                param = $"@zt{firstIndex + i}";
                // Assignments after the first are set off by a comma.
                sb.Append((i == 0 ? "" : ",") + "dbc_iszhx=" + param);
                // Every parameter holds the integer 1, so each dbc_iszhx assignment writes 1; with
                // count 0 no assignment is written after set.
                MySqlParameter para = new MySqlParameter(param, 1);
                paralist.Add(para);
            }

            sb.AppendLine($" where {Constpri}=@id ");

            string commandText = sb.ToString();
            MySql_SqlModel model = new MySql_SqlModel();
            model.Setting(commandText, CommandType.Text, paralist.ToArray());
            return model;

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetRowsSelectSql<T>(string def, string cont)
        {
            __Refresh(def, cont);
            StringBuilder ret = new StringBuilder("select ");
            foreach (var p in tn.GetProperties())
            {
                string priName = TableAttrDef.Get(p);
                bool noField = TableAttrDef.GetNoField(p) != null;
                if (noField == false)
                {
                    ret.Append($"{priName},");
                }
            }
            if (ret.ToString().EndsWith(","))
            {
                ret.Remove(ret.Length - 1, 1);
            }
            // Uses the same column list as GetSelectSql, but the text ends after the table name
            // with no where clause.
            ret.Append(" from " + tableName);
            return ret.ToString();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static MySqlParameter[] GetPrimaryKeyParameter<T>(object instance, T selection)
        {
            // Builds one parameter named '@' plus the name TableAttrDef.GetNotNull gives for the
            // key property, and reads its value from instance; instance must be a T, or GetValue
            // throws.
            MySqlParameter ret = new MySqlParameter();
            PropertyInfo pri = typeof(T).GetProperty(Constpri);
            string priName = TableAttrDef.GetNotNull(pri);
            string paraname = "@" + priName;
            object value = pri.GetValue(instance);

            ret.ParameterName = paraname;
            ret.Value = value;

            return new MySqlParameter[] { ret };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MySql_CreateSql() { }
    }
}
