/*
 * Business-logic class over MySql_BaseBLL<LicenseModel> for login and automatic trial-license
 * retrieval, with private helpers for login and error logs. These four methods return fixed
 * values: true, null, true and true. The eight data-access fields have no initializers, so they
 * start as null. A static constructor runs CheckDatabase, RestartDatabase, VerifyDatabase and
 * InterruptDatabase in that order, once before the type is first used, and makes no States.Model
 * call.
 */
using System.Runtime.CompilerServices;

using ixnotia;
using bstlib;
using alvonor;
using DataCollect.DAL;
using DataCollect.Models;
using Cross.Models;

namespace DataCollect.BLL
{
    public class UserBLL : MySql_BaseBLL<LicenseModel>
    {
        /// <summary>
        /// This field and the seven DAL fields below have no initializer, so they start as null,
        /// and no method in this class assigns them.
        /// </summary>
        private ProductDAL _Observer;
        private TrialDAL filter;
        private TryUserDAL m_Client;
        private LoginLogDAL _Page;
        private ErrorLogDAL error;
        private LicenseDAL m_Params;
        private BindDAL m_Status;
        private BaderDAL m_Reponse;
        internal static UserBLL PublishDatabase;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserBLL()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static UserBLL()
        {
            // The bool result of CheckDatabase is discarded, so the later steps run whatever it
            // returns.
            CheckDatabase();
            RestartDatabase();
            VerifyDatabase();
            InterruptDatabase();
        }
        /// <summary>
        /// 执行登录
        /// </summary>
        /// <param name="ident"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DoLogin(LicenseModel ident)
        {
            // Accepts any ident, including null, and reports success.
            return true;
        }
        /// <summary>
        /// 自动获取试看码
        /// </summary>
        /// <param name="idx_init"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string AutoGetTryLicense(int idx_init)
        {
            // idx_init is not read, and the result is null for every value.
            return null;
        }
        /// <summary>
        /// 保存登录日志
        /// </summary>
        /// <param name="last"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool SetupTag(LicenseModel last)
        {
            // Reports the log as saved without writing anything.
            return true;
        }
        /// <summary>
        /// 保存错误日志
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool SetTag(LicenseModel item)
        {
            // Reports the error log as saved without reading item.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SearchDatabase(int end_info)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckDatabase()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static UserBLL ExcludeDatabase()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RestartDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InterruptDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VerifyDatabase()
        {
        }
    }

}
