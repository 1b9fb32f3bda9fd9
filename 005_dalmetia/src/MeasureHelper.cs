/*
 * Measures on-screen sizes in two ways: text size through a form's Graphics, and conversion
 * between LM values and pixels, where the factor 0.0104166667 (about 1/96) makes one LM equal to
 * dpi/96 pixels of the screen's horizontal DPI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 测量辅助工具：所有尺寸返回值均已是当前系统分辨率下的显示尺寸
    /// </summary>
    public class MeasureHelper
    {
        #region  单例模式
        /// <summary>
        /// 构造函数
        /// </summary>
        public MeasureHelper()
        {
        }


        /// <summary>
        /// 默认帮助类
        /// </summary>
        private static MeasureHelper m_DefaultHelper;

        #endregion
        #region 字符串的宽度和高度
        /// <summary>
        /// 测量字符串的宽度和高度
        /// </summary>
        /// <param name="form">窗体</param>
        /// <param name="text">字符串</param>
        /// <param name="font">字体</param>
        /// <returns></returns>
        public static SizeF MeasureString(System.Windows.Forms.Form form, string text, System.Drawing.Font font)
        {

          
            
            // CreateGraphics needs the form's window handle, and the Graphics is disposed after
            // the single measurement.
            using (Graphics graphic = form.CreateGraphics())
            {
                return graphic.MeasureString(text, font);
            }
        }
        #endregion
        #region 解决缩放测量问题
        /// <summary>
        /// 英尺转像素
        /// </summary>
        /// <param name="LM"></param>
        /// <returns></returns>
        public static int LM2Pixel(double LM)
        {
            // A Graphics for a zero window handle reports the screen's DPI, so results follow
            // system scaling rather than a particular form.
            using (var g = Graphics.FromHwnd(IntPtr.Zero))
            {
                var dpi = g.DpiX;
                // At 144 DPI, LM = 100 gives 100 * 144 / 96 = 150 pixels. Convert.ToInt32 rounds
                // to the nearest value, with ties going to even.
                return Convert.ToInt32(LM * dpi * 0.0104166667);
            }
        }
        /// <summary>
        /// 像素转英尺
        /// </summary>
        /// <param name="pixel"></param>
        /// <returns></returns>
        public static double Pixel2LM(int pixel)
        {
            using (var g = Graphics.FromHwnd(IntPtr.Zero))
            {
                var dpi = g.DpiX;
                // This reverses LM2Pixel: at 144 DPI, 150 pixels gives 150 / 144 * 96 ≈ 100.
                return pixel / dpi / 0.0104166667;
            }
        }
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, int nf);
        #endregion
    }
}
