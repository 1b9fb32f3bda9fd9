using System.Runtime.CompilerServices;

using alvonor;
using DataCollect.Models;
using Cross.Models;

namespace DataCollect.BLL
{
    /// <summary>
    /// Data access for gateway rows goes through the MySql_BaseBLL base typed on GatewayModel.
    /// </summary>
    public class GatewayBLL : MySql_BaseBLL<GatewayModel>
    {
        internal static GatewayBLL PatchDatabase;

        /// <summary>
        /// NoInlining keeps each method as its own call frame, so it is never merged into a caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GatewayBLL()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static GatewayBLL()
        {
            // The static constructor runs once per AppDomain, before first use of the type;
            // States.Model.InstantiateTag is called ahead of MapTag here.
            States.Model.InstantiateTag();
            IncludeDatabase();
            States.Model.MapTag();
            ReadDatabase();
        }
        /// <summary>
        /// 占用网关资源
        /// </summary>
        /// <param name="asset"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AllocateReq(GatewayModel asset)
        {
            // Always returns 0 as shown, whatever the asset passed in.
            return 0;
        }
        /// <summary>
        /// 释放网关资源
        /// </summary>
        /// <param name="lengthinstance"></param>
        /// <param name="attr"></param>
        /// <param name="consumer"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ConsumeReq(int lengthinstance, int attr, ref string consumer)
        {
            // Always returns true and leaves the ref string consumer unchanged as shown.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool NewDatabase()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static GatewayBLL FlushDatabase()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallDatabase(int end_info)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CustomizeDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ManageDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void IncludeDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReadDatabase()
        {
        }
    }
}
