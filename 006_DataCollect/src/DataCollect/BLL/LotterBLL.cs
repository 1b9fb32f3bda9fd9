/*
 * Business-logic class over MySql_BaseBLL<object> that answers lottery checks for a license with a
 * fixed true. Each instance creates its own LicenseDAL and ErrorLogDAL through field initializers,
 * which run before the empty instance constructor body. A static constructor runs
 * States.Model.InstantiateTag and ReflectTag, then ResolveDatabase and AwakeDatabase, once before
 * the type is first used.
 */
using System.Runtime.CompilerServices;
using alvonor;
using DataCollect.DAL;
using DataCollect.Models;
using Cross.Models;

namespace DataCollect.BLL
{
    public class LotterBLL : MySql_BaseBLL<object>
    {
        /// <summary>
        /// This is created per instance, so every new LotterBLL builds its own data-access object
        /// and does not share one.
        /// </summary>
        private LicenseDAL tag = new LicenseDAL();
        private ErrorLogDAL _Facade = new ErrorLogDAL();
        private static LotterBLL InsertDatabase;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LotterBLL()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static LotterBLL()
        {
            States.Model.InstantiateTag();
            States.Model.ReflectTag();
            ResolveDatabase();
            AwakeDatabase();
        }
        /// <summary>
        /// 获取课程对应的抽奖结果
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckLotter(LicenseModel info)
        {
            // Returns true without reading info, so a null argument also yields true.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FillDatabase(int end_info)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InitDatabase()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LotterBLL CalcDatabase()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResolveDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AwakeDatabase()
        {
        }
    }
}
