using System;
using System.Drawing;
using System.Windows.Forms;

namespace ChartCommands
{
	/// <summary>
	/// Picks a colour for the property pages: selectedColor holds the colour shown first and the one picked.
	/// </summary>
	internal class ColorPickerDialog : Form
	{
		internal Color selectedColor = Color.Empty;

		/// <summary>
		/// Shows the colour dialog; on OK the picked colour is in selectedColor.
		/// </summary>
		public new DialogResult ShowDialog(IWin32Window owner)
		{
			using (ColorDialog dialog = new ColorDialog())
			{
				dialog.Color = this.selectedColor;
				dialog.FullOpen = true;
				DialogResult result = dialog.ShowDialog(owner);
				if (result == DialogResult.OK)
				{
					this.selectedColor = dialog.Color;
				}
				return result;
			}
		}
	}
}
