using System.Drawing;

namespace dalmetia
{
    /// <summary>
    /// 黑白色系 (black/white/grey colour keys, per control kind).
    /// </summary>
    public static class BWMColorStyle
    {
        public enum WhitePanelControl
        {
            LineColor,
        }
    }

    public static class ColorSchema
    {
        /// <summary>
        /// Colour of a key; the panel line is the same light grey VLine draws.
        /// </summary>
        public static Color GetBWMColor(BWMColorStyle.WhitePanelControl key)
        {
            switch (key)
            {
                case BWMColorStyle.WhitePanelControl.LineColor:
                default:
                    return Color.FromArgb(240, 240, 240);
            }
        }
    }
}
