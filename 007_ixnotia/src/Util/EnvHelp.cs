using System;
using System.Diagnostics;

namespace ixnotia.Util
{
    /// <summary>
    /// 系统环境帮助类
    /// 分为四种情况
    /// startTest------>f1 -- "UAT : DBGBUILD"
    /// startDeploy---->f2 -- "PROD: RELBUILD"
    /// startMain------>f3 -- "DEV : DBGRUN" 
    /// startPL -------->f4 -- "DEV : RELRUN"
    /// </summary>
    public class EnvHelp
    {
        #region 方法
        /// <summary>
        /// 取得系统执行环境
        /// </summary>
        /// <returns></returns>
        public static string GetEnvironment(String config)
        {
#if _PROD
            return "PROD";
#elif _UAT
            return "UAT";
#else
            return "DEV";
#endif
        }

        /// <summary>
        /// 是否是开发环境(f1 & f3)
        /// </summary>
        public static Boolean IsDebugEnv()
        {
            return System.Diagnostics.Debugger.IsAttached;
        }

        /// <summary>
        /// 是否是产线线环境(f2 & f4)
        /// </summary>
        public static Boolean IsReleaseEnv()
        {
            return true;
        }

        /// <summary>
        /// 是否运行在Wlt计算机上
        /// </summary>
        /// <returns></returns>
        public static Boolean IsRalmevelCompute()
        {
            return true;
        }
        #endregion

        #region 内部成员
        internal static EnvHelp QueryFacade;

        internal static bool CreateFacade()
        {
            return true;
        }

        internal static EnvHelp ConcatFacade()
        {
            return null;
        }

        internal static bool LogoutFacade()
        {
            return true;
        }

        internal static bool TestFacade(bool paramstop)
        {
            return true;
        }

        internal static object RunFacade(int idx_v)
        {
            return null;
        }

        internal static bool PrepareFacade(bool validateconfig)
        {
            return true;
        }

        internal static object CloneFacade(object b)
        {
            return null;
        }

        internal static void PrintFacade()
        {
        }

        internal static void WriteFacade()
        {
        }

        internal static void RestartFacade()
        {
        }

        internal static void InitFacade()
        {
        }
        #endregion

        #region 构造函数定义

        static EnvHelp()
        {
            ixnotia.Watchers.ExpressionConsumerWatcher.DisableDic();
            WriteFacade();
            RestartFacade();
            InitFacade();
        }
        #endregion
    }
}
