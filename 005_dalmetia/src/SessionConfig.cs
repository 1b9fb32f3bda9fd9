using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using ixnotia.Enum;
using ixnotia.Structs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace dalmetia.Common
{
    /// <summary>
    /// 记录异常；Json 为保存配置时的 JSON 格式（不缩进）
    /// </summary>
    public static class UtilsAsset
    {
        /// <summary>
        /// No indentation, so saved JSON stays on one line.
        /// </summary>
        public const Formatting Json = Formatting.None;

        public static void AssetStruct(Exception ex)
        {
            // The exception is only written to Trace and is not rethrown.
            Trace.TraceError(ex.ToString());
        }
    }

    /// <summary>
    /// 提示框（RichTipDialog）
    /// </summary>
    public static class MessageShower
    {
        public static void Information(string msg)
        {
            // The using block disposes the dialog after ShowDialog returns, because a modal form
            // is not disposed when it closes.
            using (var dialog = new RichTipDialog())
            {
                dialog.Setting(msg);
                dialog.ShowDialog();
            }
        }

        public static void ShowInformation(string msg)
        {
            Information(msg);
        }
    }

    public static class JsonUtils
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// 由字母和数字组成的随机串
        /// </summary>
        public static string Random(int length)
        {
            const string chars = "abcdefghijklmnopqrstuvwxyz0123456789";
            // System.Random is not thread-safe, so access to the shared instance is serialised.
            lock (random)
            {
                // The alphabet has 36 characters. A length of 0 gives an empty string, and a
                // negative length makes Enumerable.Range throw.
                return new string(Enumerable.Range(0, length).Select(i => chars[random.Next(chars.Length)]).ToArray());
            }
        }
    }

    /// <summary>
    /// 当前登录用户；未登录时 Id 为 null
    /// </summary>
    public static class ObrenoClient
    {
        public static string Id { get; set; }
    }

    /// <summary>
    /// 配置服务器的客户端：把请求交给服务器，应答（JSON）交给 callback
    /// </summary>
    public class SessionConfig
    {
        public void RaiseEvent(EventType type, Action<string> callback, RequestContext request)
        {
            // callback receives the reply before RaiseEvent returns, on the calling thread.
            callback(stubs.ConfigServer.Request(type.ToString(), JsonConvert.SerializeObject(request)));
        }
    }

    public static class CommonExtensions
    {
        /// <summary>
        /// 转成 T：字符串按 JSON 解析，其他对象按其 JSON 转换
        /// </summary>
        public static T Parse<T>(this object value)
        {
            // A string is always parsed as JSON text, so for T of string the text must be quoted
            // JSON.
            return value is string text ? JsonConvert.DeserializeObject<T>(text) : JToken.FromObject(value).ToObject<T>();
        }

        public static T ParseTo<T>(this object value)
        {
            return value.Parse<T>();
        }

        public static JToken Value(this JToken token, string key)
        {
            // A null token gives null instead of throwing.
            return token?[key];
        }

        /// <summary>
        /// 表格绑定的数据表
        /// </summary>
        public static DataTable GetTable(this GridView view)
        {
            // Throws InvalidCastException when the data source is not a DataTable, for example a
            // DataView.
            return (DataTable)view.GridControl.DataSource;
        }

        /// <summary>
        /// 当前行与相邻 step 行互换内容（按键随后把焦点移到它的新位置）
        /// </summary>
        public static void MoveIndex(this GridView view, int step)
        {
            // Row handles outside the data, such as a step past the first or last row, give null,
            // and the call then does nothing.
            DataRow row = view.GetDataRow(view.FocusedRowHandle), other = view.GetDataRow(view.FocusedRowHandle + step);
            if (row == null || other == null)
            {
                return;
            }
            // Only the contents are swapped; the DataRow objects stay in place.
            object[] values = row.ItemArray;
            row.ItemArray = other.ItemArray;
            other.ItemArray = values;
        }

        /// <summary>
        /// 新建行与其他行同高
        /// </summary>
        public static void FixNewItemRowHeight(this GridView view)
        {
            var grid = view.GridControl;
            if (grid.NewRowIndex >= 0)
            {
                grid.Rows[grid.NewRowIndex].Height = grid.RowTemplate.Height;
            }
        }
    }
}
