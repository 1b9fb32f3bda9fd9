/*
 * Business-logic class over MySql_BaseBLL<StoreLicenseModel> whose eligibility check, license
 * handout and store logging return fixed results: true, null and true. Each instance owns a
 * TryUserDAL that a field initializer creates. A static constructor runs
 * States.Model.InstantiateTag, then AssetDatabase, LogoutDatabase and WriteDatabase, once before
 * the type is first used. The private day-difference helper and the internal static helpers return
 * constants and read none of their arguments.
 */
using System.Runtime.CompilerServices;

using alvonor;
using DataCollect.DAL;
using DataCollect.Models;

namespace DataCollect.BLL
{
    public class StoreLicenseBLL : MySql_BaseBLL<StoreLicenseModel>
    {
        private TryUserDAL importer = new TryUserDAL();
        private static StoreLicenseBLL CountDatabase;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StoreLicenseBLL()
        {
        }
        /// <summary>
        /// 構造函數
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static StoreLicenseBLL()
        {
            States.Model.InstantiateTag();
            AssetDatabase();
            LogoutDatabase();
            WriteDatabase();
        }
        /// <summary>
        /// 判断是否可以领取试看码
        /// </summary>
        /// <param name="init"></param>
        /// <param name="counter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CanGetLicense(StoreLicenseModel init, ref string counter)
        {
            // Returns true and leaves counter as it was passed in, so a caller that reads counter
            // for a refusal reason sees its own value.
            return true;
        }
        /// <summary>
        /// 尝试讲试看码分配给用户
        /// </summary>
        /// <param name="spec"></param>
        /// <param name="map"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string TryGetLicense(StoreLicenseModel spec, ref string map)
        {
            // Returns null and leaves map unchanged, so the caller gets no code string and map
            // keeps the value it passed.
            return null;
        }
        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddStoreLog(StoreLicenseModel param)
        {
            // Reports success without storing anything from param.
            return true;
        }
        /// <summary>
        /// 计算两者时间差(天)
        /// </summary>
        /// <param name="configoffset"></param>
        /// <param name="cfg"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int CalcTag(int configoffset, StoreLicenseModel cfg)
        {
            // Yields 0 for any configoffset and cfg, which is a difference of zero days.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveDatabase(int end_info)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RunDatabase()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static StoreLicenseBLL SelectDatabase()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DestroyDatabase(object i)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ForgotDatabase(object i, object o, object t, EDataQueryType u)
        {
            // Returns 0 whatever the four arguments and the EDataQueryType value are.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AssetDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogoutDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteDatabase()
        {
        }
    }
}
