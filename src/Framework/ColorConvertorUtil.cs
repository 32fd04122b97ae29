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

        /// <summary>
        /// Converts a colour into "#RRGGBB"; its alpha is left out.
        /// </summary>
        public static string ColorToHexString(Color color)
        {
            return string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
        }
    }
}
