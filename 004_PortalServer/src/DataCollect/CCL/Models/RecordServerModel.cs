using Cross.Models;
using System.ServiceModel;

namespace DataCollect.CCL.Models
{
    /// <summary>
    /// 运行者服务端操作类
    /// </summary>
    [ServiceContract]
    interface RecordServerModel
    {
        #region NEW方法
        /// <summary>
        /// 检查是否需要下载新的升级包
        /// </summary>
        [FaultContract(typeof(bstwcf.ThrowServerFailedObject))]
        [OperationContract]
        bstlib.EVerNegoResult UpdateWrapper(VerNegoModel verNego, out ProductModel retProductModel);
        #endregion
    }
}
