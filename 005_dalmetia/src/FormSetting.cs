/*
 * Makes mouse-wheel turns over a Form scroll a given XtraScrollableControl one 120-pixel step at a
 * time. Only the sign of each delta is used, so a turn moves at most one step. At the top the
 * position stops at Minimum. At the bottom it stops at Maximum minus LargeChange, the highest
 * position the scrollbar can reach.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace dalmetia
{
    public class FormSetting
    {
        public static void SetMouseWhellToScrollableControl(Form form, XtraScrollableControl scrollable)
        {
            // Each call adds another handler, so attaching twice to one form scrolls two steps per
            // turn.
            form.MouseWheel += delegate (object sender, MouseEventArgs e)
            {
                // Any turn counts as one notch in its direction, so fast spins and touchpad
                // deltas scroll too.
                switch (Math.Sign(e.Delta) * 120)
                {
                    case 120:
                        {
                            // With Minimum 0 and Value 80, 80 < 120, so Value is set to 0 instead
                            // of dropping to -40.
                            if (scrollable.VerticalScroll.Value < scrollable.VerticalScroll.Minimum + 120)
                            {
                                scrollable.VerticalScroll.Value = scrollable.VerticalScroll.Minimum;
                                return;
                            }
                            scrollable.VerticalScroll.Value -= 120;
                            // Nothing follows the switch, so break and return both end the handler
                            // here.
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
                                // With Maximum 1000, LargeChange 300 and Value 620, the sum 740
                                // passes 700, so Value is set to 700.
                                if (scrollable.VerticalScroll.Value + 120 > scrollable.VerticalScroll.Maximum - scrollable.VerticalScroll.LargeChange)
                                {
                                    scrollable.VerticalScroll.Value = scrollable.VerticalScroll.Maximum - scrollable.VerticalScroll.LargeChange;
                                    return;
                                }
                                scrollable.VerticalScroll.Value += 120;
                                return;
                            }
                            break;
                        }
                }
            };
        }


    }
}
