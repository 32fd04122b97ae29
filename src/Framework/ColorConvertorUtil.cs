using System.Drawing;
using System.Globalization;

namespace Framework
{
    public static class ColorConvertorUtil
    {
        /// <summary>
        /// Converts "#RRGGBB" into its colour.
        /// </summary>
        public static Color HexStringToColor(string hex)
        {
            int rgb = int.Parse(hex.TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return Color.FromArgb((rgb >> 16) & 0xFF, (rgb >> 8) & 0xFF, rgb & 0xFF);
        }
    }
}
