/*
 * WCF contract with one operation returning a string for a software id, faulting with
 * ThrowServerFailedObject.
 */
using System.ServiceModel;
using DataCollect.Models;
using bstlib;

namespace PortalServer
{
    [ServiceContract]
    public interface VideoBLL_IService
    {
        [OperationContract]
        [FaultContract(typeof(bstwcf.ThrowServerFailedObject))]

        string GetHelpVideo(int nSoftId);
    }

}
