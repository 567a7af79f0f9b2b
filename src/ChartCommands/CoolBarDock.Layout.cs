/*
 * The rest of CoolBarDock: the constructor that creates the slot collection, and the sizing of
 * every slot to its bars before a layout pass.
 */
using System.Drawing;

namespace ChartCommands
{
	internal partial class CoolBarDock
	{
		public CoolBarDock()
		{
			slots = new CoolBarSlotCollection(this);
		}

		// Sizes every slot to its bars; the desired size keeps the current width, which the
		// owner sets, and takes the height of the stacked slots.
		private void ResizeAllSlotsContentSize()
		{
			int height = 0;
			foreach(CoolBarSlot slot in GetSlots())
			{
				slot.ResizeAllSlotsContentSize();
				height += slot.GetDesiredSize().Height;
			}
			size = new Size(Width, height);
		}
	}
}
