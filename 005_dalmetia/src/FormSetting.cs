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
                switch (e.Delta)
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
                    // Small positive deltas just above one notch are swallowed with no scroll.
                    case 121:
                    case 122:
                    case 123:
                        {
                            break;
                        }
                    default:
                        {
                            // Only an exact one-notch downward turn scrolls; other deltas,
                            // including multi-notch turns, do nothing.
                            if (e.Delta == -120)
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
