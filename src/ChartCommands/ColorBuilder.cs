/*
 * Static colour helpers that are never instantiated: ScaleColor multiplies each RGB channel by a
 * factor, and BlendColors mixes two colours by a ratio. Both return opaque colours, because the
 * three-argument Color.FromArgb sets alpha to 255.
 */
using System.Drawing;
using System.ComponentModel;

namespace ChartCommands
{
    /// <summary>
    /// Color Builder class.
    /// </summary>
    [Description("Color Builder class.")]
    internal class ColorBuilder
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        [Description("Constructor.")]
        private ColorBuilder()
        {
        }

        /// <summary>
        /// Builds a color from the source color and a multiplier.
        /// </summary>
        /// <param name="color">The source color</param>
        /// <param name="factor">The multiplier</param>
        /// <returns>The multiplied color</returns>
        [Description("Builds a color from the source color and a multiplier.")]
        public static Color ScaleColor(Color color, double factor)
        {
            // Each channel is truncated and only the top is clamped. For example, (200, 100, 50)
            // times 1.5 gives 255, 150 and 75. A negative factor makes FromArgb throw.
            int R = (int) (color.R * factor);
            if (R > 255) R = 255;

            int G = (int) (color.G * factor);
            if (G > 255) G = 255;

            int B = (int) (color.B * factor);
            if (B > 255) B = 255;

            return Color.FromArgb(R, G, B);
        }

        /// <summary>
        /// Blends two colors with the given blend ratio.
        /// </summary>
        /// <param name="color1">The first color</param>
        /// <param name="color2">The second color</param>
        /// <param name="factor">The blend ratio</param>
        /// <returns>The blended color</returns>
        [Description("Blends two colors with the given blend ratio.")]
        public static Color BlendColors(Color color1, Color color2, double factor)
        {
            // factor weights color1 and 1 - factor weights color2. White over black at 0.25 gives
            // 63.75, truncated to 63. Factors outside 0..1 can push a channel out of range, and
            // FromArgb then throws.
            int R = (int) (color1.R * factor + color2.R * (1.0 - factor));

            int G = (int) (color1.G * factor + color2.G * (1.0 - factor));

            int B = (int) (color1.B * factor + color2.B * (1.0 - factor));

            return Color.FromArgb(R, G, B);
        }
    }
}
