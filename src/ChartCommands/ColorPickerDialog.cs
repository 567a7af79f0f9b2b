using System;
using System.Drawing;
using System.Windows.Forms;

namespace ChartCommands
{
	/// <summary>
	/// Picks a colour for the property pages: bey holds the colour shown first and the one picked.
	/// </summary>
	internal class ColorPickerDialog : Form
	{
		internal Color bey = Color.Empty;

		/// <summary>
		/// Shows the colour dialog; on OK the picked colour is in bey.
		/// </summary>
		public new DialogResult ShowDialog(IWin32Window owner)
		{
			using (ColorDialog dialog = new ColorDialog())
			{
				dialog.Color = this.bey;
				dialog.FullOpen = true;
				DialogResult result = dialog.ShowDialog(owner);
				if (result == DialogResult.OK)
				{
					this.bey = dialog.Color;
				}
				return result;
			}
		}
	}
}
