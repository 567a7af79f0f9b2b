/*
 * The rest of CoolBarSlot: the constructor that creates its bar collections, and the sizing of
 * the bars and of the slot before a layout pass.
 */
using System.Drawing;

namespace ChartCommands
{
	internal partial class CoolBarSlot
	{
		public CoolBarSlot()
		{
			coolBars = new CoolBarCollection2(this);
			simpleCoolBarCollection = new CoolBarCollection();
		}

		// Works out each bar's desired size; the slot keeps its current width and is as high as
		// its tallest bar. The field is written directly, because SetDesiredSize would lay out again.
		internal void ResizeAllSlotsContentSize()
		{
			int height = 0;
			foreach(CoolBar coolBar in GetCoolBars())
			{
				coolBar.RecalcSizeAndLocation();
				height = System.Math.Max(height, coolBar.GetSize().Height);
			}
			size = new Size(Width, height);
		}
	}
}
