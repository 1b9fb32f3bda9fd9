using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using ixnotia.Util;

namespace alvonor.Annotations
{
    /// <summary>
    /// 主键特性，IsIdentity 为自增
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SQLite_PrimaryKey : Attribute
    {
        public bool IsIdentity { get; set; }
    }

    internal static class F
    {
        /// <summary>
        /// "main" is SQLite's name for the primary database and prefixes every table name in the
        /// create statement.
        /// </summary>
        public const string DBName = "main";
        public static string GetTableName<T>() => RepositoryFilter.GetTableName<T>();
        /// <summary>
        /// Null when the model has no key property.
        /// </summary>
        public static string GetPrimaryKeyName<T>() => RepositoryFilter.GetPrimaryKeyProperty<T>()?.Name;
    }

    /// <summary>
    /// 通过反射读取模型的表名、主键和字段（[Table]/[PrimaryKey] 类特性，[SQLite_PrimaryKey] 属性特性）
    /// </summary>
    internal static class RepositoryFilter
    {
        /// <summary>
        /// Only public instance properties with both getter and setter count as columns, so
        /// get-only or set-only ones are never created or filled.
        /// </summary>
        private static IEnumerable<PropertyInfo> Props(Type t) => t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite);

        /// <summary>
        /// The [Table] name is used when present; otherwise the class name, e.g. class Foo maps to
        /// table Foo.
        /// </summary>
        public static string GetTableName<T>() => typeof(T).GetCustomAttribute<TableAttribute>()?.Name ?? typeof(T).Name;

        /// <summary>
        /// Only the property name is checked, not its type.
        /// </summary>
        public static bool ExistIsDeletedColumn<T>() => typeof(T).GetProperty("IsDeleted") != null;

        public static PropertyInfo GetPrimaryKeyProperty<T>()
        {
            string name = typeof(T).GetCustomAttribute<PrimaryKeyAttribute>()?.Name;
            // Returns the first property carrying [SQLite_PrimaryKey] or named by the class-level
            // [PrimaryKey]. Reflection does not guarantee property order, so keep a single
            // candidate per model.
            return Props(typeof(T)).FirstOrDefault(p => p.IsDefined(typeof(SQLite_PrimaryKey), true) || p.Name == name);
        }

        /// <summary>
        /// Null when the model has no key property.
        /// </summary>
        public static object GetPrimaryKeyValue<T>(T v) => GetPrimaryKeyProperty<T>()?.GetValue(v, null);

        /// <summary>
        /// 字段列表，和 CreateSql 一样不含主键（由数据库分配）；参数是表提示，SQLite 不用
        /// </summary>
        public static IEnumerable<PropertyInfo> GetColumns<T>(string hint)
        {
            string pk = GetPrimaryKeyProperty<T>()?.Name;
            // Materialised so that enumerating the result again does not repeat the reflection.
            return Props(typeof(T)).Where(p => p.Name != pk).ToArray();
        }

        /// <summary>
        /// 按模型属性建表（整型主键即 SQLite 的自增 rowid）
        /// </summary>
        public static string GetCreateTableSql<T>()
        {
            string pk = GetPrimaryKeyProperty<T>()?.Name;
            // int Id as key gives "[Id] INTEGER PRIMARY KEY"; string Name gives "[Name] TEXT".
            var cols = Props(typeof(T)).Select(p => "[" + p.Name + "] " + ColumnType(p.PropertyType) + (p.Name == pk ? " PRIMARY KEY" : ""));
            // "if not exists" leaves an existing table unchanged, so a property added to the model
            // gets no column there.
            return "create table if not exists {0}.[{1}]({2})".FormatWith(F.DBName, GetTableName<T>(), string.Join(",", cols));
        }

        private static string ColumnType(Type t)
        {
            // Nullable types map like their underlying type, so int? becomes INTEGER.
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(string)) return "TEXT";
            if (t == typeof(byte[])) return "BLOB";
            if (t == typeof(double) || t == typeof(float) || t == typeof(decimal)) return "REAL";
            // bool, char, the integer types and enums map to INTEGER; DateTime, Guid and other
            // types fall back to TEXT.
            return t.IsPrimitive || t.IsEnum ? "INTEGER" : "TEXT";
        }
    }
}

namespace alvonor.Definitions
{
    /// <summary>
    /// 按列名给新实体赋值
    /// </summary>
    internal static class TransitionSetterDef<T>
    {
        public static T GetNewInstance(SQLiteDataReader reader)
        {
            T model = Activator.CreateInstance<T>();
            // Columns with no matching property are skipped by Set.
            for (int i = 0; i < reader.FieldCount; i++) Set(model, reader.GetName(i), reader.GetValue(i));
            return model;
        }

        public static T GetNewInstance(DataRow row)
        {
            T model = Activator.CreateInstance<T>();
            foreach (DataColumn c in row.Table.Columns) Set(model, c.ColumnName, row[c]);
            return model;
        }

        private static void Set(object model, string name, object v)
        {
            // GetProperty matches case-sensitively, so a column name must match the property name
            // exactly.
            PropertyInfo p = typeof(T).GetProperty(name);
            // Null and DBNull leave the property at its default value.
            if (p == null || !p.CanWrite || v == null || v is DBNull) return;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            // Enums go through Enum.ToObject because Convert.ChangeType cannot target an enum.
            // Integers arrive as long and are narrowed, e.g. 5L to int 5; an out-of-range value
            // throws OverflowException.
            p.SetValue(model, t.IsEnum ? Enum.ToObject(t, v) : Convert.ChangeType(v, t), null);
        }
    }
}

namespace alvonor.InOutMapper
{
    internal static class ObjectConvert
    {
        /// <summary>
        /// 把 T 的同名属性复制到新的 M
        /// </summary>
        public static M ConvertModel<M, T>(T source)
        {
            // A null source gives default(M), which is null for reference types.
            if (source == null) return default(M);
            object model = Activator.CreateInstance<M>();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                PropertyInfo q = typeof(M).GetProperty(p.Name);
                // Values are assigned as they are: reference properties end up shared, and a type
                // mismatch makes SetValue throw.
                if (q != null && q.CanWrite && p.CanRead) q.SetValue(model, p.GetValue(source, null), null);
            }
            return (M)model;
        }
    }
}

namespace alvonor.InternalHelper
{
    internal static class CommonHelper
    {
        /// <summary>
        /// Every read returns a new empty array.
        /// </summary>
        public static SQLiteParameter[] EmptySqlParameter => new SQLiteParameter[0];
    }
}

namespace alvonor
{
    internal static class SQLiteStringExtensions
    {
        /// <summary>
        /// string.Format without a provider uses the current culture for numbers and dates.
        /// </summary>
        public static string FormatWith(this string s, params object[] args) => string.Format(s, args);
        public static string FormatWith_Extension(this string s, params object[] args) => string.Format(s, args);
        public static string FormatWith_String(this string s, params object[] args) => string.Format(s, args);

        /// <summary>
        /// sep 左边的部分，没有 sep 时为整串
        /// </summary>
        public static string Left(this string s, string sep)
        {
            int i = s.IndexOf(sep, StringComparison.Ordinal);
            // "a=b".Left("=") is "a". An empty sep is found at index 0 and gives "".
            return i < 0 ? s : s.Substring(0, i);
        }

        /// <summary>
        /// sep 右边的部分，没有 sep 时为空串
        /// </summary>
        public static string Right(this string s, string sep)
        {
            int i = s.IndexOf(sep, StringComparison.Ordinal);
            // "a=b".Right("=") is "b".
            return i < 0 ? "" : s.Substring(i + sep.Length);
        }

        /// <summary>
        /// Only the first run of digits: "ab12cd34" gives "12"; with no digit the result is "".
        /// </summary>
        public static string GetNumberInString(this string s) => Regex.Match(s, @"\d+").Value;

        public static string PackingListToString(this IEnumerable<string> list, bool comma = true) => string.Join(",", list);

        /// <summary>
        /// Null when the object is null or has no such property.
        /// </summary>
        public static object GetPropertyValue(this object o, string name) => o?.GetType().GetProperty(name)?.GetValue(o, null);
    }
}

namespace SQLiteHelper
{
    /// <summary>
    /// SQLite 连接。连接串取构造参数（SHeaderCookies.ConnectStr）
    /// </summary>
    public class SQLiteHelper
    {
        private readonly string m_ConnectStr;
        private SQLiteConnection m_Connection;

        public SQLiteHelper(string connectStr = null)
        {
            m_ConnectStr = connectStr;
        }

        /// <summary>
        /// Opens one connection on first use and reuses it until Disconnect.
        /// </summary>
        public SQLiteConnection Connection()
        {
            if (m_Connection == null)
            {
                m_Connection = new SQLiteConnection(m_ConnectStr);
                m_Connection.Open();
            }
            return m_Connection;
        }

        public void Disconnect()
        {
            m_Connection?.Dispose();
            // Cleared so the next Connection() opens a fresh connection.
            m_Connection = null;
        }
    }
}
