/*
 * Makes mouse-wheel turns over a FlowLayoutPanel scroll a separate XtraScrollableControl by 120
 * pixels per notch. The scroll position is clamped at the top to Minimum and at the bottom to
 * Maximum minus LargeChange. Only deltas of exactly 120 or -120 scroll; a value such as 240 from a
 * fast spin ends without moving.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace dalmetia
{
    public class FlowLayoutPanelSetting
    {
        public static void Setting(FlowLayoutPanel panel, XtraScrollableControl scrollable)
        {
            // Each call to Setting adds another handler, so two calls scroll two notches per turn.
            panel.MouseWheel += delegate (object sender, MouseEventArgs e)
            {
                switch (e.Delta)
                {
                    case 120:
                        {
                            // If Value is 50 and Minimum is 0, then 50 < 120, so Value snaps to 0
                            // instead of going negative.
                            if (scrollable.VerticalScroll.Value < scrollable.VerticalScroll.Minimum + 120)
                            {
                                scrollable.VerticalScroll.Value = scrollable.VerticalScroll.Minimum;
                                return;
                            }
                            scrollable.VerticalScroll.Value -= 120;
                            break;
                        }
                    // These deltas end the same way as any other unmatched value: nothing scrolls.
                    case 121:
                    case 122:
                    case 123:
                        {
                            break;
                        }
                    default:
                        {
                            if (e.Delta == -120)
                            {
                                // Maximum minus LargeChange is the highest value the scrollbar can
                                // reach. With Maximum 1000, LargeChange 300 and Value 650, the sum
                                // 770 is over 700, so Value becomes 700.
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
