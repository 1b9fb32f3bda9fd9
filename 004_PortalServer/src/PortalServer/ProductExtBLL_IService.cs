/*
 * WCF contract that returns the ProductExtModel for a software id, declaring
 * ThrowServerFailedObject as its fault.
 */
using System.ServiceModel;
using bstlib;
using DataCollect.Models;

namespace PortalServer
{
    [ServiceContract]
    public interface ProductExtBLL_IService
    {
        [OperationContract]
        [FaultContract(typeof(bstwcf.ThrowServerFailedObject))]
        ProductExtModel GetProductExt(int nSoftId);
    }
}
