/*
 * The rest of CoolBar: the constructor that creates the tool tip, the item collection and the
 * gripper, the desired size worked out from the gripper and the items, and the drag hooks the
 * gripper calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ChartCommands
{
	internal partial class CoolBar
	{
		public CoolBar()
		{
			toolTip = new ToolTip();
			items = new CoolBarItemCollection(this);
			gripper = new CoolBarGripper();
			gripper.SetOwner(this);
			Controls.Add(gripper);
		}

		// The desired size: the gripper and the items side by side, as ResizeContents places
		// them, and the tallest of them plus the one-pixel margins, at least the minimum height.
		// desiredSize is written directly, because SetSize would lay out again.
		internal void RecalcSizeAndLocation()
		{
			int width = 0;
			int height = minimumHeight;
			if(GetGripperVisible()){
				width = gripper.GripperSize().Width;
				height = Math.Max(height, gripper.GripperSize().Height + 2);
			}
			foreach(CoolBarItem item in GetItems()){
				if(item != null){
					System.Drawing.Size size = item.RecalcSize();
					width += size.Width;
					height = Math.Max(height, size.Height + 2);
				}
			}
			desiredSize = new System.Drawing.Size(width, height);
		}

		// The buttons draw their images from the image list of the chart's command UI.
		internal void SetChart(Dundas.Charting.WinControl.Chart chart)
		{
			SetImageList(chart.UI.ImageList);
		}

		public CoolBarDockingManager GetDockingManager()
		{
			return new CoolBarDockingManager();
		}

		// The gripper is hidden on the only path that builds a bar (ToolbarAttributes) and has no
		// move handling, so a drag never moves the bar.
		public void EndDrag(Point location)
		{
		}
	}

	/// <summary>
	/// Takes the start of a gripper drag; the bar is not moved (see CoolBar.EndDrag).
	/// </summary>
	internal class CoolBarDockingManager
	{
		public void BeginDrag(CoolBar coolBar)
		{
		}
	}
}
