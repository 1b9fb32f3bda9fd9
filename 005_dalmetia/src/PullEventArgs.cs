using System;

namespace dalmetia
{
    /// <summary>
    /// 定义事件参数
    /// </summary>
    public class PullEventArgs : EventArgs
    {
        /// <summary>
        /// 是不是往左拉动
        /// </summary>
        public bool IsToLeft { get; set; }

        /// <summary>
        /// 拉动的长度
        /// </summary>
        public int PullLength { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="isToLeft"></param>
        /// <param name="pullLength"></param>
        public PullEventArgs(bool isToLeft, int pullLength)
        {
            // Direction is carried by this flag instead of a sign on the length. Values are stored
            // unchecked, so a zero or negative length is kept as given.
            IsToLeft = isToLeft;
            PullLength = pullLength;
        }
    }
}
