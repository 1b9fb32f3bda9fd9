using ixnotia.Watchers;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace ixnotia.Util
{
    public class CustomMsgDefine
    {
        /// <summary>
        /// The message numbers below must match the ones the host window handles. Changing a value
        /// means changing the host too.
        /// </summary>
        public const int APP_MSGROOM_MIN = 1624; //自定义消息的起始值
        /// <summary>
        /// These ids all sit below APP_MSGROOM_MIN, so they stay clear of any ids counted up from
        /// it.
        /// </summary>
        public const int WM_LOG_MSG = 1130; //给 MFCDlg 发 LOG 消息方便记录, 不同本工程管理
        public const int WM_NEED_LOGIN_SYSTEM = 1225; //通知有发生了需要登录系统的情况
        public const int WM_OPEN_SERVICE_QQ = 1226; //点击在线客服:打开聊天窗口:已在MFC注册,供二维码上2个控件使用
        public const int WM_PLAY_POPUP_SOUND = 1227; //集中播放弹窗音
        public const int WM_COLLECT_START_REQ = 1230; //给zVtcSvrDlg发请求,采集挂挂状态
        public const int WM_LOGIN_SUBMIT = 1231;   //登陆窗口的 确定按钮返回
        public const int WM_EXPORT_EXCEL_REQ = 1232;  //导出下载--不同的 MFC 一个单独加
    }
}
