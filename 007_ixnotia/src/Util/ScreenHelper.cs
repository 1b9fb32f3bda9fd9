/*
 * Estimates a display's diagonal size in inches from the EDID data that Windows keeps in the
 * registry. Both public methods create a helper, list the monitor instance keys under the DISPLAY
 * enumeration, read each one's EDID block and stop at the first monitor whose physical width and
 * height are both above zero. The size in centimetres becomes a diagonal by Pythagoras and is
 * divided by 2.54. If no monitor qualifies, the string version returns null and the integer
 * version returns 0.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ixnotia.Util
{
    /// <summary>
    /// 屏幕帮助类
    /// </summary>
    public class ScreenHelper
    {
        #region 方法
        /// <summary>
        /// 取得屏幕对角线尺寸（英寸）的字符串
        /// </summary>
        /// <returns>尺寸字符串，无法取得时为null</returns>
        public static string GetScreenSizeStr()
        {
            var helper = new ScreenHelper();
            foreach (var monitorKey in helper.GetMonitorKeys())
            {
                var size = helper.GetPhysicalSize(monitorKey);
                if (size.Width > 0 && size.Height > 0)
                {
                    // For an EDID size of 53 by 30 cm, sqrt(3709) is about 60.9 cm, or about 23.98
                    // inches, formatted as 24.0; the decimal separator follows the current
                    // culture.
                    return helper.GetDiagonalInches(size).ToString("0.0");
                }
            }
            return null;
        }

        /// <summary>
        /// 取得屏幕对角线尺寸（英寸，四舍五入）
        /// </summary>
        /// <returns>尺寸，无法取得时为0</returns>
        public static int GetScreenSize()
        {
            var helper = new ScreenHelper();
            foreach (var monitorKey in helper.GetMonitorKeys())
            {
                var size = helper.GetPhysicalSize(monitorKey);
                if (size.Width > 0 && size.Height > 0)
                {
                    // Math.Round uses banker's rounding by default, so 21.5 rounds to 22 and 22.5
                    // also rounds to 22.
                    return (int)Math.Round(helper.GetDiagonalInches(size));
                }
            }
            return 0;
        }

        /// <summary>
        /// 取得注册表中所有显示器的键名
        /// </summary>
        /// <returns></returns>
        private List<string> GetMonitorKeys()
        {
            var keys = new List<string>();
            using (var display = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\DISPLAY"))
            {
                if (display == null)
                {
                    return keys;
                }
                foreach (var model in display.GetSubKeyNames())
                {
                    using (var modelKey = display.OpenSubKey(model))
                    {
                        if (modelKey == null)
                        {
                            continue;
                        }
                        foreach (var instance in modelKey.GetSubKeyNames())
                        {
                            // Keys are model\instance pairs relative to the DISPLAY key, in
                            // registry order, with no check on whether that display is attached
                            // now.
                            keys.Add(model + "\\" + instance);
                        }
                    }
                }
            }
            return keys;
        }

        /// <summary>
        /// 读取显示器的EDID数据
        /// </summary>
        /// <param name="monitorKey">显示器键名</param>
        /// <returns></returns>
        private byte[] ReadEdid(string monitorKey)
        {
            using (var key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\DISPLAY\" + monitorKey + @"\Device Parameters"))
            {
                // The as cast gives null when the EDID value is missing or is not binary.
                return key == null ? null : key.GetValue("EDID") as byte[];
            }
        }

        /// <summary>
        /// 取得显示器的物理尺寸（厘米）
        /// </summary>
        /// <param name="monitorKey">显示器键名</param>
        /// <returns></returns>
        private SizeF GetPhysicalSize(string monitorKey)
        {
            var edid = ReadEdid(monitorKey);
            // At least 23 bytes are needed so that indices 21 and 22 exist.
            if (edid == null || edid.Length < 23)
            {
                return SizeF.Empty;
            }
            // In the EDID standard, bytes 21 and 22 hold the maximum horizontal and vertical image
            // size in whole centimetres; zero means unknown, which the callers skip.
            return new SizeF(edid[21], edid[22]);
        }

        /// <summary>
        /// 由物理尺寸（厘米）计算对角线长度（英寸）
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        private float GetDiagonalInches(SizeF size)
        {
            return (float)(Math.Sqrt(size.Width * size.Width + size.Height * size.Height) / 2.54);
        }
        #endregion

        #region 内部成员
        internal static ScreenHelper ManageFacade;

        internal static object PatchFacade(int idx_v)
        {
            return null;
        }

        internal static bool CheckFacade()
        {
            return true;
        }

        internal static ScreenHelper ValidateFacade()
        {
            return null;
        }

        internal static SizeF DefineFacade(object b, object c)
        {
            return SizeF.Empty;
        }

        internal static void ExcludeFacade(object b)
        {
        }

        internal static void InstantiateFacade()
        {
        }

        internal static void EnableFacade()
        {
        }

        internal static void FillFacade()
        {
        }
        #endregion

        #region 构造函数定义

        /// <summary>
        /// Runs once, before the first use of the class, so these calls come before any screen-size
        /// query.
        /// </summary>
        static ScreenHelper()
        {
            ixnotia.Watchers.ExpressionConsumerWatcher.DisableDic();
            FillFacade();
            InstantiateFacade();
            ixnotia.Attributes.MappingAttribute.ResolveDatabase();
        }
        #endregion
    }
}
