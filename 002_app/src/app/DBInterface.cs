using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DataCollect.CCL;
using DataCollect.Models;
using ixnotia.Util;

namespace app
{
    /// <summary>
    /// 导出用的数据读取：已存的 1688 链接（A1688LinkModel 的表），连接取程序的本地库 Sqlite。
    /// task 是导出任务名（如 "ExportTool.1688.Handle"，或空串），不是 SQL，不拼入语句：读出全部已存链接
    /// </summary>
    public static class DBInterface
    {
        /// <summary>
        /// Requires [Table] on A1688LinkModel; without it, reading .Name throws
        /// NullReferenceException.
        /// </summary>
        private static string TableName => typeof(A1688LinkModel).GetCustomAttribute<TableAttribute>().Name;

        /// <summary>
        /// 每行: 0 主键, 1 产品Id, 2 唯一编码, 3 采集时间, 4 整行 JSON；关闭 reader 时关闭连接
        /// </summary>
        public static SQLiteDataReader GetDataReaderFromDB(string task, SQLiteParameter[] pars)
        {
            // A property sProductId gives "'sProductId',[sProductId]". json_object needs SQLite's
            // JSON functions.
            string json = string.Join(",", typeof(A1688LinkModel).GetProperties().Select(p => "'" + p.Name + "',[" + p.Name + "]"));
            var cmd = new SQLiteCommand("select nId, sProductId, sMd5Id, sInsertTime, json_object(" + json + ") from main.[" + TableName + "] order by nId",
                new Sqlite().Open());
            if (pars != null) cmd.Parameters.AddRange(pars);
            // The connection closes only when the caller closes the reader.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public static async Task<DataTable> GetDataSetFromDB(string task, SQLiteParameter[] pars)
        {
            using (var conn = new Sqlite().Open())
            {
                var cmd = new SQLiteCommand("select * from main.[" + TableName + "] order by nId", conn);
                if (pars != null) cmd.Parameters.AddRange(pars);
                var table = new DataTable(TableName);
                // Load reads every row before the using block disposes the connection.
                table.Load(await cmd.ExecuteReaderAsync());
                return table;
            }
        }
    }
}
