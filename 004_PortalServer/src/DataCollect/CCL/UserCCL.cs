using System.Data;
using stubs;

namespace DataCollect.CCL
{
    /// <summary>
    /// 用户登录 (client side of the sign-in server)
    /// </summary>
    public class UserCCL : BaseCCL
    {
        /// <summary>
        /// Returns the account record (account, prid, name, desc, vipstatus, vipend), or null when
        /// the account or password is wrong.
        /// </summary>
        public DataRow DoLogin(string account, string password)
        {
            return SignInServer.SignIn(account, password);
        }
    }
}
