using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class TabControlSetting
    {
        public static void ShowTabOption(System.Windows.Forms.TabControl last)
        {
            last.ShowToolTips = true;
            last.Multiline = true;
            last.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            last.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // Sizes tabs so two fit per row with 20 pixels spare; widths under 20 give a negative
            // width.
            last.ItemSize = new System.Drawing.Size((last.Width - 20) / 2, 32);
            last.Margin = new System.Windows.Forms.Padding(0);
            last.Padding = new System.Drawing.Point(0, 0);
            last.Top = 0;
            last.Left = 0;
        }

        public static void HidTabOption(System.Windows.Forms.TabControl init)
        {
            // Only moves the headers to the bottom; nothing is hidden.
            init.Alignment = System.Windows.Forms.TabAlignment.Bottom;
        }
    }
}
