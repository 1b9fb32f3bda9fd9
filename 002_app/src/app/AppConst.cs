/*
 * AppConst holds file-name constants for the update program, the agent file and the update lock
 * file, plus static helpers that return fixed results.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using LinkApp.Maps;

namespace app
{
    public class AppConst
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AppConst()
        {
        }
        // 升级程序
        public const string UPDATE_APP_PATH = "Update.exe";

        // 代理程序
        public const string AGENT_SO_FILE = "agent.so";

        // 升级锁定文件
        public const string FILE_LOCK_EXT = "lock.ext";

        #region Container
        internal static AppConst ResetContainer;
        [MethodImpl(MethodImplOptions.NoInlining)]
        static AppConst()
        {
            ExceptionSingleton.RemoveAuthentication();
            SortContainer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void IncludeContainer()
        {
            return;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RestartContainer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AppConst RunContainer()
        {
            // Always returns null.
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SortContainer()
        {
            return;
        }
        #endregion
    }
}
