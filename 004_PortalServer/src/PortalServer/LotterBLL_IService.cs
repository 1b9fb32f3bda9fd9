/*
 * WCF contract with one operation that checks a LicenseModel and reports the result as a bool.
 */
using System.ServiceModel;

using DataCollect.Models;

namespace PortalServer
{
    [ServiceContract]
    public interface LotterBLL_IService
    {
        [OperationContract]
        [FaultContract(typeof(bstwcf.ThrowServerFailedObject))]
        bool CheckLotter(LicenseModel licenseClientModel);
    }
}
