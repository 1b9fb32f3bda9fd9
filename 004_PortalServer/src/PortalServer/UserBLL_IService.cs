/*
 * WCF contract with a login check taking a LicenseModel and a call returning a string for a
 * software id.
 */
using System.ServiceModel;
using bstlib;
using DataCollect.Models;

namespace PortalServer
{
    [ServiceContract]
    public interface UserBLL_IService
    {
        [OperationContract]
        [FaultContract(typeof(bstwcf.ThrowServerFailedObject))]
        bool DoLogin(LicenseModel licenseClientModel);

        [OperationContract]
        [FaultContract(typeof(bstwcf.ThrowServerFailedObject))]
        string AutoGetTryLicense(int nSoftId);
    }
}
