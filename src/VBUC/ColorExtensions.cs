using System.Drawing;

namespace Miberia.Web.VBUC
{
    /// <summary>
    /// Color conversions for the client.
    /// </summary>
    public static class ColorExtensions
    {
        /// <summary>
        /// The color as "#RRGGBB".
        /// </summary>
        public static string ColorToHex(this Color color)
        {
            return $"#{color.R:X2}{color.G:X2}{color.B:X2}";
        }
    }
}
