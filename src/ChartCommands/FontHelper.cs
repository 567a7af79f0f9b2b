using System.Drawing;
using System.ComponentModel;

namespace ChartCommands
{
    /// <summary>
    /// Font Helper class.
    /// </summary>
    [Description("Font Helper class.")]
    internal class FontHelper
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        [Description("Constructor.")]
        private FontHelper()
        {
        }

        /// <summary>
        /// Finds the best font style for the given font family and desired font style.
        /// </summary>
        /// <param name="family">The font family</param>
        /// <param name="style">The font style</param>
        /// <returns>The available font style</returns>
        [Description("Finds the best font style for the given font family and desired font style.")]
        public static FontStyle FindAvailableFontStyle(FontFamily family, FontStyle style)
        {
            // test if font style is available
            if (family.IsStyleAvailable(style)) return style;

            // find font style that is available
            FontStyle[] list = { FontStyle.Bold, FontStyle.Italic, FontStyle.Bold | FontStyle.Italic, FontStyle.Underline, FontStyle.Bold | FontStyle.Underline, FontStyle.Italic | FontStyle.Underline, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, FontStyle.Strikeout, FontStyle.Bold | FontStyle.Strikeout, FontStyle.Italic | FontStyle.Strikeout, FontStyle.Bold | FontStyle.Italic | FontStyle.Strikeout, FontStyle.Underline | FontStyle.Strikeout, FontStyle.Bold | FontStyle.Underline | FontStyle.Strikeout, FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout };

            // for each font style
            foreach (FontStyle temp in list)
            {
                // if font family supports temp
                if (family.IsStyleAvailable(style ^ temp))
                {
                    // return the closest font style
                    return style ^ temp;
                }
            }

            // return the original style
            return style;
        }
    }
}
