/*
 * Business-logic class over MySql_BaseBLL<VerNegoModel> for access negotiation. Its single public
 * request yields the default EVerNegoResult and a null product. Through the DataCollect.States
 * import, the unqualified Model.InstantiateTag refers to the same States.Model that the other BLL
 * classes name in full. A static constructor runs that call, then RegisterDatabase, PushDatabase
 * and RevertDatabase, once before the type is first used; PrintDatabase is not part of that
 * sequence.
 */
using DataCollect.Models;
using Cross.Models;
using Cross;
using bstlib;
using alvonor;
using DataCollect.States;
using ixnotia;
using DataCollect.DAL;
using System.Runtime.CompilerServices;

namespace DataCollect.BLL
{
    public class VerNegoBLL : MySql_BaseBLL<VerNegoModel>
    {
        private static VerNegoBLL DisableDatabase;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VerNegoBLL()
        {
        }
        /// <summary>
        /// 構造函數
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static VerNegoBLL()
        {
            Model.InstantiateTag();

            RegisterDatabase();
            PushDatabase();
            RevertDatabase();
        }
        /// <summary>
        /// 接入认证
        /// </summary>
        /// <param name="first"></param>
        /// <param name="caller"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EVerNegoResult VerNegoReq(VerNegoModel first, out ProductModel caller)
        {
            // An out parameter must be assigned on every path, so caller is set to null before the
            // method returns.
            caller = null;

            // default(EVerNegoResult) is the enum value zero, whichever member carries that value.
            return default(EVerNegoResult);
        }

        /// <summary>
        /// 整理结果集
        /// </summary>
        /// <param name="i"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ViewTag(ref ProductModel i)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DefineDatabase(int end_info)
        {
            // Ignores end_info and yields null.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InvokeDatabase()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static VerNegoBLL PopDatabase()
        {
            // Yields null and gives no VerNegoBLL instance.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PushDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RegisterDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RevertDatabase()
        {
        }
    }
}
