using System.Threading.Tasks;
using stubs;

namespace DataCollect.CCL
{
    /// <summary>
    /// Result of a portal call; Data holds the payload (a DataSet for Record).
    /// </summary>
    public class CCLResult
    {
        public object Data { get; set; }
    }

    /// <summary>
    /// 客户端授权记录 (the portal's auth record of a client id, from the sign-in server)
    /// </summary>
    public class ClientCCL : BaseCCL
    {
        /// <summary>
        /// Data = DataSet whose first table has the columns name, desc and vipstatus.
        /// </summary>
        public Task<CCLResult> Record(string prid)
        {
            return Task.FromResult(new CCLResult { Data = SignInServer.Record(prid) });
        }
    }
}
