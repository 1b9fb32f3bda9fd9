/*
 * Generic business-logic layer over reference types T, built on BQuery<T> and holding a BaseDAL<T>
 * field that starts as null. Its add, update and delete methods return fixed results without
 * touching _Dal: true for the bool methods and 0 for the int methods. A static constructor runs
 * the same four annotation and map setup calls as SqlParameterArrayExtensions. It runs once for
 * each closed type, so BaseBLL<string> and BaseBLL<object> each run it separately.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using ixnotia;
namespace alvonor
{
    /// <summary>
    /// 公用的业务逻辑BLL
   /// </summary>
    public class BaseBLL<T> : BQuery<T> where T : class
    {
        /// <summary>
        /// Starts null, the instance constructor leaves it unset, and none of the methods read it.
        /// </summary>
        private BaseDAL<T> _Dal = null;

        
        internal static object ForgotInfo;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Add(T model, string reg)
        {
     return true;
        }
        /// <summary>
        /// returnType defaults to ReturnNormal, and the result is 0 for every model and mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add<M>(M model, string connection, ERetunType returnType = ERetunType.ReturnNormal)
        {
                  return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddReturnId(T model, string token)
        {
                  return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddList(List<T> models, string cfg)
        {
                return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(T model, string caller)
        {
                  return true;
        }
       [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update<M>(M model, string cfg)
        {
            return true;
        }
        /// <summary>
        /// condition and paras are accepted but not read. Because paras is a params array, callers
        /// may omit it and it arrives as an empty array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(T model, string second, string condition, params SqlParameter[] paras)
        {
     return true;
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update<M>(M model, string second, string condition, params SqlParameter[] paras)
        {

            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateList(List<T> models, string selection)
        {
                return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(int id)
        {
               return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseBLL()
        {
        }

        /// <summary>
        /// Runs once per closed generic type. For example, the first use of BaseBLL&lt;string&gt;
        /// triggers the four setup calls, and the first use of BaseBLL&lt;object&gt; triggers them
        /// again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static BaseBLL()
        {
            States.ConnectionAnnotationStatus.EnableAnnotation();
            States.ConnectionAnnotationStatus.PublishAnnotation();
            States.ConnectionAnnotationStatus.AwakeAnnotation();
            Definitions.HelperSetterDef.InsertMap();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InvokeInfo()
        {
    return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadInfo()
        {
            return null;
        }
    }
    }
