using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace dalmetia
{
    public class FormSetting
    {
        /// <summary>
        /// Scrolls the panel when the wheel is turned over the form, one notch (120) at a time.
        /// </summary>
        public static void SetMouseWhellToScrollableControl(Form last, XtraScrollableControl map)
        {
            last.MouseWheel += delegate (object sender, MouseEventArgs e)
            {
                // Any turn counts as one notch in its direction, so fast spins and touchpad
                // deltas scroll too.
                switch (Math.Sign(e.Delta) * 120)
                {
                    // Wheel up by one notch moves content up; values within 120 of the minimum
                    // snap to the minimum so Value never goes below it.
                    case 120:
                        {
                            if (map.VerticalScroll.Value < map.VerticalScroll.Minimum + 120)
                            {
                                map.VerticalScroll.Value = map.VerticalScroll.Minimum;
                                return;
                            }
                            map.VerticalScroll.Value -= 120;
                            break;
                        }
                    // The switch value is only 120, -120 or 0, so these never arrive here.
                    case 121:
                    case 122:
                    case 123:
                        {
                            break;
                        }
                    default:
                        {
                            // Any downward turn scrolls one notch; a zero delta does nothing.
                            if (e.Delta < 0)
                            {
                                // The largest reachable Value is Maximum minus LargeChange, e.g.
                                // Maximum 1000 and LargeChange 300 clamp at 700.
                                if (map.VerticalScroll.Value + 120 > map.VerticalScroll.Maximum - map.VerticalScroll.LargeChange)
                                {
                                    map.VerticalScroll.Value = map.VerticalScroll.Maximum - map.VerticalScroll.LargeChange;
                                    return;
                                }
                                map.VerticalScroll.Value += 120;
                                return;
                            }
                            break;
                        }
                }
            };
        }


    }
}
