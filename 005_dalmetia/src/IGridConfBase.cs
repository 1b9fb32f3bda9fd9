using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    /// <summary>
    /// 表格列配置的提供者 (grid-column configuration provider, implemented per page).
    /// </summary>
    public interface IGridConfBase
    {
        JArray JArrGridConf { get; set; }
        JArray ResumeConf();
        Task<bool> SaveCustomConfAsync();
    }
}
