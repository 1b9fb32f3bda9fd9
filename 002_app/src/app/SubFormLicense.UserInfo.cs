using DataCollect.CCL;
using DataCollect.Models;

namespace app
{
    public partial class SubFormLicense : DevExpress.XtraEditors.XtraForm
    {
        //用户信息
        private UserCCL m_userCCL;
    }
}
