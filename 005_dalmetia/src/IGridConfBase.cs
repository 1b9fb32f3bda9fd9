using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    /// <summary>
    /// 表格列配置的提供者 (grid-column configuration provider, implemented per page).
    /// </summary>
    public interface IGridConfBase
    {
        string PageId { get; set; }
        JArray JArrGridConf { get; set; }
        JArray ResumeConf();
        void LoadCustomConf();
        Task<bool> SaveCustomConfAsync();
        bool UpdateColumnWidthByUser(string task, int version_connection);
        decimal GetConfVersion();
        List<string> GetShownFieldList();
        List<string> GetAllFieldList();
        JObject GetAllFieldJson();
        Task<bool> CheckConfValid();
    }
}
