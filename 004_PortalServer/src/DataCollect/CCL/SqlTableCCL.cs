using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace DataCollect.CCL
{
    /// <summary>
    /// 本地SQLite数据库 (the local database file beside the program)
    /// </summary>
    public class Sqlite
    {
        /// <summary>
        /// Resolved against the program's base directory, not the working directory.
        /// </summary>
        public static string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.db");

        public SQLiteConnection Open()
        {
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + DbFile);
            conn.Open();
            return conn;
        }
    }

    /// <summary>
    /// 本地表操作: 系统公告 (tb_newinfo) 与功能列表 (tb_function)
    /// </summary>
    public class SqlTableCCL
    {
        /// <summary>
        /// "if not exists" lets this script run on every call; both statements go through one
        /// ExecuteNonQuery.
        /// </summary>
        const string CREATE_SQL = "create table if not exists tb_newinfo(id integer primary key autoincrement, mode text, content text, status integer default 0);"
            + "create table if not exists tb_function(id integer primary key autoincrement, mode text, name text);";

        /// <summary>建表 (creates the tables when missing)</summary>
        public void InitTables(Sqlite db = null)
        {
            // A null db means the default data.db file.
            using (SQLiteConnection conn = (db ?? new Sqlite()).Open()) {
                Execute(conn, CREATE_SQL);
            }
        }

        /// <summary>最新的系统公告, "" when there is none</summary>
        public string GetNewInfo()
        {
            // Creates the tables first, so the select cannot fail on a fresh database.
            InitTables();
            using (SQLiteConnection conn = new Sqlite().Open())
            using (SQLiteCommand cmd = new SQLiteCommand("select content from tb_newinfo order by id desc limit 1", conn)) {
                // With no row, ExecuteScalar gives null, and Convert.ToString turns that into an
                // empty string.
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>公告已读 (marks the notices of a mode as read)</summary>
        public void UpdateNewInfoStatus(string mode)
        {
            InitTables();
            using (SQLiteConnection conn = new Sqlite().Open()) {
                Execute(conn, "update tb_newinfo set status = 1 where mode = @mode", new SQLiteParameter("@mode", mode));
            }
        }

        /// <summary>功能列表 (the functions of a mode, in their order)</summary>
        public DataTable GetControlFromSql(Sqlite db, string mode)
        {
            // db must not be null here, because Open is called on it directly below.
            InitTables(db);
            using (SQLiteConnection conn = db.Open())
            using (SQLiteCommand cmd = new SQLiteCommand("select name from tb_function where mode = @mode order by id", conn)) {
                cmd.Parameters.AddWithValue("@mode", mode);
                DataTable tbl = new DataTable();
                tbl.Load(cmd.ExecuteReader());
                return tbl;
            }
        }

        /// <summary>清理数据库 (drops every table of the local database)</summary>
        public void DropAllTable()
        {
            using (SQLiteConnection conn = new Sqlite().Open()) {
                // Names are collected first, so the reader is closed before the drops run on the
                // same connection.
                List<string> names = new List<string>();
                using (SQLiteCommand cmd = new SQLiteCommand("select name from sqlite_master where type = 'table' and name not like 'sqlite_%'", conn))
                using (SQLiteDataReader reader = cmd.ExecuteReader()) {
                    while (reader.Read()) names.Add(reader.GetString(0));
                }
                foreach (string name in names) {
                    // Brackets quote the name and an inner ] is doubled; for example, a]b becomes
                    // [a]]b].
                    Execute(conn, "drop table [" + name.Replace("]", "]]") + "]");
                }
            }
        }

        static void Execute(SQLiteConnection conn, string sql, params SQLiteParameter[] paras)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn)) {
                // An empty params array adds nothing.
                cmd.Parameters.AddRange(paras);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
