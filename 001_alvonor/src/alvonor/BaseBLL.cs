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
        /// Starts as null; nothing shown here assigns it.
        /// </summary>
        private BaseDAL<T> _Tag = null;

        
        internal static object ForgotInfo;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Add(T config, string reg)
        {
     return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add<M>(M i, string connection, ERetunType template = ERetunType.ReturnNormal)
        {
                  return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddReturnId(T last, string token)
        {
                  return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddList(List<T> list, string cfg)
        {
                return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(T instance, string caller)
        {
                  return true;
        }
       [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update<M>(M last, string cfg)
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(T info, string second, string control, params SqlParameter[] paras)
        {
     return true;
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update<M>(M v, string second, string dic, params SqlParameter[] paras)
        {

            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateList(List<T> task, string selection)
        {
                return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(int task)
        {
               return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseBLL()
        {
        }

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
