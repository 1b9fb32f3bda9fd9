using System;

namespace DataCollect.Helper
{
    /// <summary>
    /// 带可设置错误信息的异常，交给 printLog 记录
    /// </summary>
    public class ErrMsgException : Exception
    {
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Falls back to the base message only when ErrorMessage is null; an empty string is
        /// returned as it is.
        /// </summary>
        public override string Message => ErrorMessage ?? base.Message;

        public static ErrMsgException GetErroException()
        {
            return new ErrMsgException();
        }
    }
}
