/*
 * WCF contract for gateway requests; failures reach callers as ThrowServerFailedObject faults.
 */
using System.ServiceModel;
using DataCollect.Models;
using bstlib;

namespace PortalServer
{
    [ServiceContract]
    public interface GatewayBLL_IService
    {
        [OperationContract]
        [FaultContract(typeof(bstwcf.ThrowServerFailedObject))]
        int AllocateReq(GatewayModel gwObj);

        /// <summary>
        /// refActionBody is passed by ref, so the service can send a changed body back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(bstwcf.ThrowServerFailedObject))]
        bool ConsumeReq(int nSoftId, int nActionId, ref string refActionBody);
    }
}
