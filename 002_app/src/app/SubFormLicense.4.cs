using DataCollect.CCL;
using DataCollect.Models;
using DataCollect.Conf;

namespace app
{
    public partial class SubFormLicense : DevExpress.XtraEditors.XtraForm
    {
        //用户信息
        private UserCCL m_userCCL;
    }
}
