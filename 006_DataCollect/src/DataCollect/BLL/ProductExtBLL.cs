/*
 * Business-logic class over MySql_BaseBLL<ProductExtModel> that looks up extension data for a
 * product id and gives null for every id. Its static constructor makes no States.Model call. Only
 * its own four static helpers run, once, before the type is first used.
 */
using System.Runtime.CompilerServices;

using alvonor;
using DataCollect.Models;

namespace DataCollect.BLL
{
    public class ProductExtBLL : MySql_BaseBLL<ProductExtModel>
    {
        internal static ProductExtBLL LoginDatabase;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductExtBLL()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ProductExtBLL()
        {
            // The four helpers run in this order. MoveDatabase's returned value is discarded, so
            // this sequence does not set the static LoginDatabase field.
            ConnectDatabase();
            PrepareDatabase();
            MoveDatabase();
            ComputeDatabase();
        }
        /// <summary>
        /// 获取课程擴展數據
        /// </summary>
        /// <param name="nSoftId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductExtModel GetProductExt(int nSoftId)
        {
            // Returns null for any id, so callers must handle a null result.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDatabase(int end_info)
        {
            // Ignores end_info and yields null.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PostDatabase(object i)
        {
            // Ignores i and yields null.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EnableDatabase()
        {
            // Reports success without checking anything.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ProductExtBLL MoveDatabase()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrepareDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ComputeDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ConnectDatabase()
        {
        }
    }
}
