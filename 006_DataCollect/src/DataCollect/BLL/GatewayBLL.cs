/*
 * Business-logic class over MySql_BaseBLL<GatewayModel> for reserving and releasing gateway
 * resources; its two public requests answer with fixed values and touch no data. Its static
 * constructor runs once, before the type is first used, and alternates two States.Model calls with
 * two of its own static helpers. The remaining internal static helpers return constants or do
 * nothing.
 */
using System.Runtime.CompilerServices;

using alvonor;
using DataCollect.Models;
using Cross.Models;

namespace DataCollect.BLL
{
    public class GatewayBLL : MySql_BaseBLL<GatewayModel>
    {
        internal static GatewayBLL PatchDatabase;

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
            // The sequence is InstantiateTag, IncludeDatabase, MapTag, then ReadDatabase. A static
            // constructor completes before any instance can be made, so all four steps finish
            // before AllocateReq or ConsumeReq can run.
            States.Model.InstantiateTag();
            IncludeDatabase();
            States.Model.MapTag();
            ReadDatabase();
        }
        /// <summary>
        /// 占用网关资源
        /// </summary>
        /// <param name="gwObj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AllocateReq(GatewayModel gwObj)
        {
            // Always returns 0, whatever gwObj holds.
            return 0;
        }
        /// <summary>
        /// 释放网关资源
        /// </summary>
        /// <param name="nSoftId"></param>
        /// <param name="nActionId"></param>
        /// <param name="refActionBody"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ConsumeReq(int nSoftId, int nActionId, ref string refActionBody)
        {
            // Always returns true and leaves refActionBody unchanged.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool NewDatabase()
        {
            // Reports success without checking anything.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static GatewayBLL FlushDatabase()
        {
            // Yields null, so a caller that expects a GatewayBLL instance must check for null.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallDatabase(int end_info)
        {
            // Ignores end_info and yields null.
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
