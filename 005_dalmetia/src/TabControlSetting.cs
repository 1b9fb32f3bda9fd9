/*
 * Two helpers for a WinForms TabControl. One sets multiline, fill-to-right tabs sized from the
 * control's current width and moves the control to the top-left corner. The other moves the tabs
 * to the bottom.
 */
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class TabControlSetting
    {
        public static void ShowTabOption(System.Windows.Forms.TabControl tabControl)
        {
            tabControl.ShowToolTips = true;
            tabControl.Multiline = true;
            tabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            tabControl.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // Width is read once, at call time: a 420-pixel control gets 200-pixel tabs, and this
            // code does not recompute the size on resize.
            tabControl.ItemSize = new System.Drawing.Size((tabControl.Width - 20) / 2, 32);
            tabControl.Margin = new System.Windows.Forms.Padding(0);
            tabControl.Padding = new System.Drawing.Point(0, 0);
            tabControl.Top = 0;
            tabControl.Left = 0;
        }

        public static void HidTabOption(System.Windows.Forms.TabControl tabControl)
        {
            tabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
        }
    }
}
