/*
 * Hosts a vertical stack of cool bar slots inside a panel and positions them whenever its desired
 * size, its bounds or its slot list changes. RefreshLayout is the single entry point, and it runs
 * only when no BeginLayout is outstanding. It sets the panel's bounds and then lays out each slot
 * beneath the previous one. The insideResize flag stops the bounds change made during layout from
 * re-entering layout through OnResize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ChartCommands
{
	/// <summary>
    /// Cool Bar Dock class
    /// </summary>
    [Description("Cool Bar Dock class")]
    internal partial class CoolBarDock : Panel
	{
		/// <summary>
		/// The cool bar slot collection for this docking window
		/// </summary>
		[Description("The cool bar slot collection for this docking window")]
		private CoolBarSlotCollection slots;

		/// <summary>
		/// The desired size of this docking window
		/// </summary>
        [Description("The desired size of this docking window")]
        private Size size;

		/// <summary>
		/// A semaphore for the ResizeContents method
		/// </summary>
        [Description("A semaphore for the ResizeContent method")]
        private bool insideResize;

		/// <summary>
		/// SuspendCount is incremented by the calls to BeginLayout
		/// and is decremented by the calls to EndLayout.
		/// </summary>
		private int SuspendCount = 0;

		/// <summary>
		/// Gets the desired size.
		/// </summary>
		public Size GetDesiredSize()
		{
			return this.size;
		}

		/// <summary>
		/// Sets the desired size and lays out the contents when it changes.
		/// </summary>
		public void SetDesiredSize(Size value)
		{
			// Only a real change triggers layout, so setting the same size again does nothing.
			if (value != this.size)
			{
				this.size = value;
				this.RefreshLayout();
			}
		}

		/// <summary>
		/// Gets the slots.
		/// </summary>
		public CoolBarSlotCollection GetSlots()
		{
			return this.slots;
		}

		/// <summary>
		/// Resizes and redraws the contents of the dock
		/// </summary>
		[Description("Resizes and redraws the contents of the dock")]
		public void RefreshLayout()
		{
			if (this.SuspendCount == 0)
			{
				this.ResizeAllSlotsContentSize();
				// Keeps the current location and applies the desired size; the panel's bounds
				// follow the desired size, not the other way round.
				this.ResizeContents(new Rectangle(this.Location, this.GetDesiredSize()));
			}
		}

        /// <summary>
        /// Resizes the contents of the dock to the given size
        /// </summary>
        [Description("Resizes the contents of the dock to the given size")]
        public void ResizeContents(Rectangle rectangle)
		{
			// Setting Bounds raises OnResize, and this flag makes that handler skip RefreshLayout
			// so layout does not recurse.
			this.insideResize = true;
			this.Bounds = rectangle;
			this.insideResize = false;

			Point slotPt = new Point(0,0);
			foreach(CoolBarSlot slot in this.GetSlots())
			{
				// Each slot spans the full client width at its desired height and is stacked below
				// the previous one using the height it actually ended up with; for desired heights
				// 26 and 30, the slots land at y 0 and y 26.
				slot.LayoutContents(new Rectangle(slotPt, new Size(this.ClientRectangle.Width, slot.GetDesiredSize().Height)));
				slotPt.Offset(0,slot.Height);

			}
		}

		/// <summary>
		/// Suspend Layout of the current control temporarily.
		/// </summary>
		public void BeginLayout()
		{
			this.SuspendLayout();
			// Calls nest: Begin, Begin, End(true) leaves the count at 1 and does no layout; the
			// second End(true) brings it to 0 and lays out.
			this.SuspendCount++;
		}

		/// <summary>
		/// Resumes Layout of the current control after previously calling BeginLayout.
		/// </summary>
		public void EndLayout(bool performLayout)
		{
			this.ResumeLayout(performLayout);
			// The count is floored at zero, so an unmatched EndLayout leaves it at zero instead of
			// going negative.
			if (this.SuspendCount > 0)
			{
				this.SuspendCount--;
			}
			if (this.SuspendCount == 0)
			{
				// Only the outermost EndLayout decides; passing false there skips RefreshLayout
				// even if inner calls passed true.
				if (performLayout)
				{
					this.RefreshLayout();
				}
			}
		}

		/// <summary>
		/// Resumes Layout of the current control after previously calling BeginLayout.
		/// </summary>
		public void FinishLayout()
		{
			this.EndLayout(true);
		}

		/// <summary>
		/// Handles the resize event and lays out the contents
		/// </summary>
        [Description("Handles the resize event and lays out the contents")]
        protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			// Outside ResizeContents, an external bounds change, such as the parent resizing the
			// panel, triggers a full layout.
			if (!this.insideResize)
			{
				this.RefreshLayout();
			}
		}
	}
}
