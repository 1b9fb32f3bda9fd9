/*
 * WCF contract with a check, a fetch and a log call, each taking a StoreLicenseModel.
 */
using DataCollect.Models;
using System.ServiceModel;

namespace PortalServer
{
    [ServiceContract]
    public interface StoreLicenseBLL_IService
    {
        /// <summary>
        /// strError is passed by ref, so an error text can come back along with the bool result.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(bstwcf.ThrowServerFailedObject))]
        bool CanGetLicense(StoreLicenseModel storeObj, ref string strError);

        [OperationContract]
        [FaultContract(typeof(bstwcf.ThrowServerFailedObject))]
        string TryGetLicense(StoreLicenseModel storeObj, ref string strError);

        [OperationContract]
        [FaultContract(typeof(bstwcf.ThrowServerFailedObject))]
        bool AddStoreLog(StoreLicenseModel storeObj);
    }
}
