using System;
using System.Drawing;

namespace dalmetia
{
    /// <summary>
    /// Rectangle专用方法
    /// 减少代码量
    /// </summary>
    public class RectangleHelper
    {
        #region  单例模式
        /// <summary>
        /// 构造函数
        /// </summary>
        public RectangleHelper()
        {
        }


        /// <summary>
        /// 默认帮助类
        /// </summary>
        private static RectangleHelper m_DefaultHelper;

        #endregion
        #region 辅助函数
        #region 表示占据区域
        /// <summary>
        /// 显示矩形信息
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="attr"></param>
        public static void Print(Rectangle rect, string attr)
        {

        }

        /// <summary>
        /// 点是否在矩形区间内
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        public static bool InRectangle(Rectangle rect, Point point)
        {
            // Contains includes the left and top edges but excludes the right and bottom ones, so
            // a point at X = rect.Right is outside.
            return rect.Contains(point);
        }
        #endregion
        #endregion
    }
}
