/*
 * Client-side wrappers in DataCollect.CCL front the gateway, lottery-check, product-extension and
 * license services, and also hold cookie header names and portal server configuration. GatewayCCL
 * and ProductExtCCL each pair with private call-state classes that carry the owner, the request
 * inputs and a result field into a method taking a service channel. AllocateCallState.RestartRole
 * and ProductExtCallState.UpdateRole write the service's reply into their own fields, so their
 * creator reads the result from the state object afterwards. Public entry points such as
 * AllocateReq, ConsumeReq, GetProductExt, CheckLotter, GetClientLicenseModel and both
 * GetPortalNodeConf methods return fixed values without reaching a channel. Several types run a
 * fixed sequence of InfoListItem and local helper calls from a static constructor, once, before
 * their first use.
 */
using System.ServiceModel;
using DataCollect.BLL;
using DataCollect.Models;
using PortalServer;

using System.Runtime.CompilerServices;
using DataCollect.States;

using DataCollect.CCL.Items;

/// <summary>
/// Declared in the global namespace, outside DataCollect.CCL, so code in this assembly reaches it
/// as Module1 with no namespace qualifier.
/// </summary>
internal class Module1
{
    /// <summary>
    /// NoInlining keeps each such method a separate call that the JIT will not fold into its
    /// caller. Each invocation here makes exactly one InfoListItem.CreateRole call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SearchManager()
    {
        InfoListItem.CreateRole();
    }
}


namespace DataCollect.CCL
{
    /// <summary>
    /// Base for GatewayCCL, LotterCCL and ProductExtCCL, which inherit its instance
    /// GetPortalNodeConf and SetNetHeaders. It declares no static constructor, so touching it runs
    /// no initialization sequence, unlike most of its subclasses.
    /// </summary>
    public class BaseCCL
    {
        /// <summary>
        /// Returns the default ServerConf value on every call, and SetNetHeaders below returns
        /// without changing any state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bstwcf.ServerConf GetPortalNodeConf()
        {
            return default(bstwcf.ServerConf);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetNetHeaders()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseCCL()
        {



        }

        internal static BaseCCL QueryManager;
        /// <summary>
        /// Returns null, the default for object. ConcatManager likewise returns null, because
        /// BaseCCL is a reference type, while IncludeManager returns true unconditionally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CalcManager()
        {
            return default(object);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IncludeManager()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static BaseCCL ConcatManager()
        {
            return default(BaseCCL);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PushManager()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResolveManager()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetupManager()
        {
        }
    }
}

namespace DataCollect.CCL
{

    /// <summary>
    /// Groups four cookie-name constants with a header helper. Before its first use, its static
    /// constructor runs SetRole, CreateRole, the local CountManager and
    /// SetterVisitorState.CloneConfiguration, in that order.
    /// </summary>
    public class CookieHeaderFactory
    {
        /// <summary>
        /// Because these strings are const, they are copied into every assembly that compiles
        /// against them. A changed value takes effect in those assemblies only after they are
        /// rebuilt.
        /// </summary>
        public const string cookie_ReqId = "ReqId";
        public const string cookie_super = "super";
        public const string cookie_nCzyId = "nCzyId";
        public const string cookie_token = "token";
        /// <summary>
        /// Returns true for any config and b, null included, and reads neither argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddHeaderEx(string config, object b)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CookieHeaderFactory()
        {
        }

        internal static CookieHeaderFactory ForgotManager;
        /// <summary>
        /// Runs once per application domain, before the first instance is created or any static
        /// member is used. If any of these calls throws, the runtime raises
        /// TypeInitializationException, and every later use of the type throws again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static CookieHeaderFactory()
        {
            InfoListItem.SetRole();
            InfoListItem.CreateRole();
            CountManager();
            SetterVisitorState.CloneConfiguration();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CollectManager()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CookieHeaderFactory InstantiateManager()
        {
            return default(CookieHeaderFactory);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CountManager()
        {
        }
    }
}


namespace DataCollect.CCL
{

    /// <summary>
    /// Offers portal node configuration through a static GetPortalNodeConf, so callers need no
    /// BaseCCL instance. It returns the default ServerConf, just as the instance method on BaseCCL
    /// does.
    /// </summary>
    public class ServerConfSetting
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bstwcf.ServerConf GetPortalNodeConf()
        {
            return default(bstwcf.ServerConf);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServerConfSetting()
        {

        }

        internal static ServerConfSetting ReadManager;
        /// <summary>
        /// Runs once before first use, interleaving InfoListItem.SetRole and RemoveRole with the
        /// class's own AddManager and UpdateManager. Both local helpers have empty bodies, so only
        /// the two InfoListItem calls do work, and in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ServerConfSetting()
        {
            InfoListItem.SetRole();
            AddManager();
            InfoListItem.RemoveRole();
            UpdateManager();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CustomizeManager()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ServerConfSetting DestroyManager()
        {
            return default(ServerConfSetting);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExcludeManager()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartManager()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddManager()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateManager()
        {
        }
    }
}



namespace DataCollect.CCL
{
    using DataCollect.BLL;

    /// <summary>
    /// Gateway client built on BaseCCL. Its allocation path lives in AllocateCallState, which runs
    /// ResolveRole and then the channel's AllocateReq. NotifyCallState and GatewayNotifyState hold
    /// the fields for a notify call whose channel method is ForgotRole.
    /// </summary>
    public class GatewayCCL : BaseCCL
    {
        private GatewayBLL _GatewayBLL;

        private static GatewayCCL FillManager;
        /// <summary>
        /// Returns the default int, 0, whatever config and ivk hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AllocateReq(string config, string ivk)
        {
            return default(int);
        }

        /// <summary>
        /// refActionBody is passed by ref, so the caller's string can be replaced by this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ConsumeReq(int nSoftId, int nActionId, ref string refActionBody)
        {
            // Returns true without assigning refActionBody, so the caller's string comes back
            // exactly as passed, whatever nSoftId and nActionId hold.
            return true;
        }

        /// <summary>
        /// Returns 0 for any gwObj, null included, and does not modify it. RestartRole ignores this
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int ResolveRole(GatewayModel gwObj)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GatewayCCL()
        {
        }

        /// <summary>
        /// Ties a notify operation to its GatewayCCL through _Owner, with a flag in m_Test and two
        /// integers in m_List and m_Value. NotifyCallState refers to one of these through
        /// m_NotifyState, so several notify call states can share the same owner and values.
        /// </summary>
        private sealed class GatewayNotifyState
        {
            public GatewayCCL _Owner;
            public bool m_Test;
            public int m_List;
            public int m_Value;
            private static GatewayNotifyState AwakeAlgo;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public GatewayNotifyState()
            {
            }

            /// <summary>
            /// Runs once before first use: SetRole, CreateRole, RemoveRole, then the empty
            /// DeleteAlgo. A nested type has its own static constructor, so touching GatewayCCL
            /// does not run this one.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            static GatewayNotifyState()
            {
                InfoListItem.SetRole();
                InfoListItem.CreateRole();
                InfoListItem.RemoveRole();
                DeleteAlgo();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void PublishAlgo()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ConnectAlgo()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool WriteAlgo()
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static GatewayNotifyState MapAlgo()
            {
                return default(GatewayNotifyState);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void DeleteAlgo()
            {
            }
        }

        /// <summary>
        /// Carries a string in _Comparator and a link to a GatewayNotifyState. It has no owner
        /// field, so the GatewayCCL is reached as m_NotifyState._Owner, which throws
        /// NullReferenceException while m_NotifyState is unset.
        /// </summary>
        private sealed class NotifyCallState
        {
            public string _Comparator;
            public GatewayNotifyState m_NotifyState;
            internal static NotifyCallState InvokeAlgo;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public NotifyCallState()
            {
            }

            /// <summary>
            /// Takes a GatewayBLL_IService channel, like RestartRole, but its body is empty. It
            /// therefore neither calls the channel nor writes _Comparator or m_NotifyState.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ForgotRole(GatewayBLL_IService channel)
            {
            }

            /// <summary>
            /// Runs SetRole first, then the empty InitAlgo and SetAlgo, and finally
            /// SetterVisitorState.CloneConfiguration, the same closing call that
            /// CookieHeaderFactory's static constructor makes.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            static NotifyCallState()
            {
                InfoListItem.SetRole();
                InitAlgo();
                SetAlgo();
                SetterVisitorState.CloneConfiguration();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void SetAlgo()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool OrderAlgo()
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static NotifyCallState InterruptAlgo()
            {
                return default(NotifyCallState);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void InitAlgo()
            {
            }
        }

        /// <summary>
        /// Per-call state for an allocation: the owning GatewayCCL, the model sent, and the integer
        /// result in _Result.
        /// </summary>
        private sealed class AllocateCallState
        {
            public GatewayCCL _Owner;
            public int _Result;
            public GatewayModel _GwObj;
            internal static AllocateCallState CalculateAlgo;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public AllocateCallState()
            {
            }

            /// <summary>
            /// Runs with a channel opened on the gateway service and fills _Result from it, so
            /// this state object carries the allocation result back to whoever created it.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void RestartRole(GatewayBLL_IService channel)
            {
                // ResolveRole runs on the owning GatewayCCL before the service call, because
                // AllocateReq receives this same _GwObj instance afterwards.
                _Owner.ResolveRole(_GwObj);
                // The service's return value is kept in _Result. If the call throws, _Result
                // keeps its previous value, which is 0 on a new instance.
                _Result = channel.AllocateReq(_GwObj);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ConcatAlgo()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void CalcAlgo()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool QueryAlgo()
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static AllocateCallState IncludeAlgo()
            {
                return default(AllocateCallState);
            }

            /// <summary>
            /// Returns 0 for any b and i, and neither its arguments nor its result reach _Result.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static int PushAlgo(object b, object i)
            {
                return default(int);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ResolveAlgo()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void SetupAlgo()
            {
            }
        }

        /// <summary>
        /// Runs once before the first GatewayCCL is built or a static member is used, calling
        /// SetRole, CreateRole, CompareManager and GetManager in order. BaseCCL adds no static
        /// initialization of its own to this step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static GatewayCCL()
        {
            InfoListItem.SetRole();
            InfoListItem.CreateRole();
            CompareManager();
            GetManager();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PrepareManager()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static GatewayCCL DefineManager()
        {
            return default(GatewayCCL);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CompareManager()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PatchManager()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GetManager()
        {
        }
    }
}


namespace DataCollect.CCL
{
    using DataCollect.BLL;

    /// <summary>
    /// Exposes license lookup as a static method. Its result type, LicenseModel, is the same type
    /// LotterCallState keeps in m_Adapter.
    /// </summary>
    public class ClientLicenseHelper
    {
        /// <summary>
        /// Both arguments are optional, and the default LicenseModel comes back whatever they hold.
        /// The result therefore never differs between an omitted argument and a supplied one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static LicenseModel GetClientLicenseModel(string asset = "", string connection = "")
        {
            return default(LicenseModel);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ClientLicenseHelper()
        {
        }

        internal static ClientLicenseHelper SelectManager;
        /// <summary>
        /// Once before first use of the class, runs SetRole and CreateRole, then the empty
        /// EnableManager and ListManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ClientLicenseHelper()
        {
            InfoListItem.SetRole();
            InfoListItem.CreateRole();
            EnableManager();
            ListManager();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PostManager()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ClientLicenseHelper PopManager()
        {
            return default(ClientLicenseHelper);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableManager()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NewManager()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ListManager()
        {
        }
    }
}


namespace DataCollect.CCL
{
    using DataCollect.BLL;
    using DataCollect.Models;
    using PortalServer;
    using System.ServiceModel;
    using bstwcf;
    using bstlib;

    /// <summary>
    /// Lottery-check client on BaseCCL. Its per-call state, LotterCallState, links back through
    /// m_Mapping, carries a bool in _Parser and a LicenseModel in m_Adapter, and takes the
    /// LotterBLL_IService channel in ViewRole.
    /// </summary>
    public class LotterCCL : BaseCCL
    {
        #region 对象的声明构造
        private LotterBLL wrapper;
        private sealed class LotterCallState
        {
            public LotterCCL m_Mapping;
            public bool _Parser;
            public LicenseModel m_Adapter;
            private static LotterCallState ForgotAlgo;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LotterCallState()
            {
            }

            /// <summary>
            /// Receives the channel, but the body is empty, so _Parser and m_Adapter keep whatever
            /// the creator set.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ViewRole(LotterBLL_IService channel)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void CountAlgo()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ReadAlgo()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool CollectAlgo()
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static LotterCallState InstantiateAlgo()
            {
                return default(LotterCallState);
            }

            /// <summary>
            /// Returns true for any b and i, null included.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool CustomizeAlgo(object b, object i)
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void DestroyAlgo()
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LotterCCL()
        {

        }

        internal static LotterCCL CloneManager;
        /// <summary>
        /// Once before first use, runs SetRole, CreateRole and RemoveRole, then the empty
        /// VerifyManager. The same three InfoListItem calls open GatewayNotifyState's static
        /// constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static LotterCCL()
        {
            InfoListItem.SetRole();
            InfoListItem.CreateRole();
            InfoListItem.RemoveRole();
            VerifyManager();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ViewManager()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LotterCCL TestManager()
        {
            return default(LotterCCL);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RegisterManager()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ChangeManager()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VerifyManager()
        {
        }
        #endregion

        /// <summary>
        /// Returns true on every call without touching wrapper or any channel, so a caller
        /// branching on it always takes the true path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckLotter()
        {
            return true;
        }
    }
}

namespace DataCollect.CCL
{
    using DataCollect.BLL;
    using DataCollect.Models;
    using PortalServer;
    using System.ServiceModel;
    using bstlib;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Product-extension client on BaseCCL. Unlike GatewayCCL and LotterCCL, it declares no static
    /// constructor, so its first use runs no InfoListItem calls of its own.
    /// </summary>
    public class ProductExtCCL : BaseCCL
    {
        #region 对象的声明构造
        private DataCollect.BLL.ProductExtBLL productExtBLL;
        #endregion

        /// <summary>
        /// Returns the default ProductExtModel, whatever nSoftId holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductExtModel GetProductExt(int nSoftId)
        {
            return default(ProductExtModel);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductExtCCL()
        {
        }

        /// <summary>
        /// Per-call state for a product extension call: the owner, the soft id sent in m_SoftId, and the
        /// model result in m_ProductExt.
        /// </summary>
        private sealed class ProductExtCallState
        {
            /// <summary>
            /// The ProductExtCCL that created this state. UpdateRole reads only m_SoftId and writes
            /// only m_ProductExt, so it leaves owner untouched.
            /// </summary>
            public ProductExtCCL owner;
            public ProductExtModel m_ProductExt;
            /// <summary>
            /// Must be set before UpdateRole runs. For example, with m_SoftId = 7, UpdateRole
            /// passes 7 to the channel's GetProductExt and stores whatever model comes back.
            /// </summary>
            public int m_SoftId;
            internal static ProductExtCallState ExcludeAlgo;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public ProductExtCallState()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void UpdateRole(ProductExtBLL_IService channel)
            {
                // The record returned by GetProductExt for m_SoftId is stored in m_ProductExt. A
                // failing call leaves m_ProductExt unchanged.
                m_ProductExt = channel.GetProductExt(m_SoftId);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool StartAlgo()
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static ProductExtCallState AddAlgo()
            {
                return default(ProductExtCallState);
            }

            /// <summary>
            /// Returns null for any b and nSoftId. It does not go through UpdateRole and does not
            /// write m_ProductExt.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object UpdateAlgo(object b, int nSoftId)
            {
                return default(object);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void FillAlgo()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void PrepareAlgo()
            {
            }
        }

        private static ProductExtCCL CancelManager;
        /// <summary>
        /// Returns true unconditionally, and CheckManager below returns null, whatever
        /// CancelManager holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DisableManager()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ProductExtCCL CheckManager()
        {
            return default(ProductExtCCL);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FlushManager()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitManager()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ValidateManager()
        {
        }
    }
}
