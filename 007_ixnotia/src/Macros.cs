using System.CodeDom;
using System.Timers;

namespace ixnotia
{
    //定义所有的宏
    public class Macros
    {
        //消息宏
        //操作失败时，显示该字符串
        public const string PLACE_HOLD = "$$$$$";

        /// <summary>
        /// 用户消息
        /// </summary>
        public const int WM_USER = (0x0400);

        /// <summary>
        /// 详细消息的起始值
        /// </summary>
        public const int MSGROOM_MIN = (WM_USER + 100);

        /// <summary>
        /// 运行日志消息
        /// </summary>
        public const int WM_RUN_LOG = (MSGROOM_MIN + 5);

        /// <summary>
        /// 操作日志消息
        /// </summary>
        public const int WM_LOG_MSG =(MSGROOM_MIN+6);

        /// <summary>
        /// 数据目录
        /// </summary>
        public const string user_data = "user_data";
    }
}
