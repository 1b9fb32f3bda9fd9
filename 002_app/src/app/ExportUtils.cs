using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace app
{
    /// <summary>
    /// 导出文件的辅助方法（ExportTool 使用）
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 桌面路径，不存在时创建
        /// </summary>
        public static string GetDesktopPath()
        {
            // CreateDirectory returns the existing directory without error.
            return Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory)).FullName;
        }
    }

    public static class ExportUtils
    {
        /// <summary>
        /// 按字段顺序取出一行，字段间以 | 分隔，与表头一致
        /// </summary>
        public static string GetCSVFileLine(JObject row, List<string> fields)
        {
            // Field names match case-insensitively. A missing field or a null row gives an empty
            // column, and each line ends with CRLF.
            return string.Join("|", fields.Select(f => (string)row?.GetValue(f, System.StringComparison.OrdinalIgnoreCase) ?? "")) + "\r\n";
        }

        public static void AppendText(string path, string text)
        {
            File.AppendAllText(path, text, Encoding.UTF8);
        }
    }

    public static class DataTableExportExtensions
    {
        /// <summary>
        /// 按字段顺序写 Excel；.xls 用 HSSF，其余用 XSSF。表头取 conf 中该字段的 caption，没有则用字段名
        /// </summary>
        public static void WriteXls(this DataTable table, string path, List<string> fields, JObject conf)
        {
            // The extension comparison is case-sensitive, so ".XLS" gets XSSF.
            IWorkbook book = Path.GetExtension(path) == ".xls" ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(table.TableName) ? "Sheet1" : table.TableName);
            IRow head = sheet.CreateRow(0);
            for (int i = 0; i < fields.Count; i++)
            {
                JToken c = conf?[fields[i]];
                // A conf entry may be {"caption":"产品"} or just "产品"; both give the header 产品.
                head.CreateCell(i).SetCellValue((c as JObject)?["caption"]?.ToString() ?? (c as JValue)?.ToString() ?? fields[i]);
            }
            int r = 1;
            foreach (DataRow row in table.Rows)
            {
                IRow line = sheet.CreateRow(r++);
                for (int i = 0; i < fields.Count; i++)
                {
                    // Fields missing from the table give empty cells, and DBNull becomes "".
                    line.CreateCell(i).SetCellValue(table.Columns.Contains(fields[i]) ? row[fields[i]]?.ToString() : "");
                }
            }
            // FileMode.Create overwrites an existing file.
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }

        public static void WriteJson(this DataTable table, string path)
        {
            // Json.NET writes the table as an array of row objects.
            File.WriteAllText(path, JsonConvert.SerializeObject(table, Formatting.Indented), Encoding.UTF8);
        }
    }
}
