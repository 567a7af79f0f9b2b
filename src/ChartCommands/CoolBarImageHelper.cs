/*
 * Loads a toolbar bitmap embedded in the assembly and turns its magenta pixels transparent.
 */
using System.ComponentModel;
using System.Drawing;
namespace ChartCommands
{
	/// <summary>
	/// Cool Bar Image Helper class.
	/// </summary>
	[Description("Cool Bar Image Helper class.")]
	internal class CoolBarImageHelper
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CoolBarImageHelper"/> class.
		/// </summary>
        private CoolBarImageHelper()
		{ }

		/// <summary>
		/// Loads an embedded resource image and makes it transparent.
		/// </summary>
        [Description("Loads an embedded resource image and makes it transparent.")]
        public static Image LoadEmbeddedImage(string idbName)
		{
			// The resource name is resolved relative to the ChartUI type's namespace; for example,
			// idbName Zoom reads coolbar.Zoom.bmp. A missing resource makes the constructor throw
			// ArgumentException.
			Bitmap imgTemp = new Bitmap(typeof(Dundas.Charting.WinControl.ChartUI), "coolbar." + idbName + ".bmp");
			// Every pixel of exactly this color becomes transparent, so the image blends with the
			// toolbar background.
			imgTemp.MakeTransparent(System.Drawing.Color.Magenta);
			return imgTemp;
		}
	}
}
