/*
 * Holds one horizontal row of cool bars and places them so that none overlap and all stay within
 * the row where they fit. Bars enter through the CoolBarCollection2 returned by GetCoolBars, which
 * also appends them to a separate draw-order collection. Layout walks that draw order, inserts
 * each bar's current rectangle into a list sorted by left edge and pushes neighbours apart, then
 * resizes every bar to its final rectangle. A docked slot hands layout to its dock, which
 * positions all slots, while an undocked slot lays itself out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ChartCommands
{
    /// <summary>
    /// Cool Bar Slot class
    /// </summary>
    [Description("Cool Bar Slot class")]
    internal partial class CoolBarSlot : Control
    {
        /// <summary>
        /// The cool bar collection of cool bars in this slot
        /// </summary>
        [Description("The cool bar collection of cool bars in this slot")]
        private CoolBarCollection2 coolBars;

        /// <summary>
        /// The cool bar simple collection for the drawing order
        /// </summary>
        [Description("The cool bar simple collection for the drawing order")]
        private CoolBarCollection simpleCoolBarCollection;

        /// <summary>
        /// The desired size for this slot
        /// </summary>
        [Description("The desired size for this slot")]
        private Size size;

        /// <summary>
        /// The cool bar dock that owns this slot
        /// </summary>
        [Description("The cool bar dock that owns this slot")]
        private CoolBarDock dock;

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
        /// Gets the cool bars.
        /// </summary>
        public CoolBarCollection2 GetCoolBars()
        {
            return this.coolBars;
        }

        /// <summary>
        /// Gets the cool bars in drawing order.
        /// </summary>
        public CoolBarCollection GetDrawOrder()
        {
            return this.simpleCoolBarCollection;
        }

		/// <summary>
		/// Gets the cool bar dock.
		/// </summary>
		public CoolBarDock GetDock()
        {
            return this.dock;
        }

		/// <summary>
		/// Sets the cool bar dock.
		/// </summary>
		public void SetDock(CoolBarDock value)
        {
			if (value != this.dock)
			{
				this.dock = value;
			}
        }

		/// <summary>
		/// Moves the cool bar to the end of the drawing order.
		/// </summary>
		/// <param name="coolBar">Cool bar.</param>
		public void MoveCoolBarToEnd(CoolBar coolBar)
		{
			// The bar has to be in the draw order already; otherwise this throws
			// InvalidOperationException.
			int index = this.GetDrawOrder().IndexOfBar(coolBar);
            if (index == -1)
            {
			    throw new InvalidOperationException( "Unable to move cool bar on top, the Cool Bar Slot does not have the cool bar." );
            }
			if(index == (this.GetDrawOrder().Count - 1))
            {
			    return;    // already there
            }

			// Layout processes bars in draw order, so moving a bar to the end makes it the last
			// one inserted and pushed against the others.
			this.GetDrawOrder().RemoveAt(index);
			this.GetDrawOrder().AddBar(coolBar);
		}

		/// <summary>
		/// Resize and redraw the contents
		/// </summary>
		[Description("Resize and redraw the contents")]
		public void RefreshLayout()
		{
			// A docked slot lets the dock lay out every slot, and the dock calls LayoutContents on
			// this one with a full-width rectangle; laying out here alone would skip the other
			// slots.
			if (this.GetDock() != null)
			{
				this.GetDock().RefreshLayout();
			}
			else
			{
				this.ResizeAllSlotsContentSize();
				// When undocked, the slot keeps its location and takes its desired size.
				this.LayoutContents(new Rectangle(this.Location, this.GetDesiredSize()));
			}
		}

		/// <summary>
		/// Resize the contents to a given size
		/// </summary>
		[Description("Resize the contents to a given size")]
		public void LayoutContents(Rectangle rectangle)
		{
			// Bounds are set first because ProcessRectangle clamps against ClientRectangle, which
			// must already reflect the new size.
			this.Bounds = rectangle;

			// find all cool bar rectangles
			CoolBarRectangleCollection rectangleCollection = new CoolBarRectangleCollection();

			Rectangle lastRect = new Rectangle();

			foreach ( CoolBar coolBar in this.GetDrawOrder())
			{
				// Each bar starts from its own stored location and size, so bars keep their
				// positions unless they collide.
				lastRect = new Rectangle(coolBar.GetLocation(), coolBar.GetSize());
				this.ProcessRectangle( coolBar, lastRect, ref rectangleCollection );
			}

			// Sizes are applied only after every bar has been processed, because later insertions
			// can still shift earlier rectangles.
			foreach (CoolBarRectangle rect in rectangleCollection)
			{
				// Change Cool Bar size
				rect.CoolBar.ResizeContents(rect.Rectangle);
			}
			
		}

		/// <summary>
		/// Processes the rectangle.
		/// </summary>
		/// <param name="coolBar">Cool bar.</param>
		/// <param name="rect">Rect.</param>
		/// <param name="rectangleCollection">Rectangle collection.</param>
		private void ProcessRectangle(CoolBar coolBar, Rectangle rect, ref CoolBarRectangleCollection rectangleCollection)
		{
			// For example, with a client 100 wide, one bar at [0,40) and a new one at [20,50): the
			// new pair is appended, the backward pass shifts the first bar to [-20,20), the left
			// clamp returns it to [0,40), and the final forward pass moves the new bar to [40,70).
			int index = -1;

			// Finds the first pair whose left edge is at or to the right of the new one, so the
			// new pair goes before it and the list stays sorted by left edge; when none qualifies,
			// the pair goes at the end.
			for (int i=0; i<rectangleCollection.Count; i++)
			{
				if (rect.Left <= rectangleCollection[i].Rectangle.Left)
				{
					index = i;
					break;
				}
			}

			if (index == -1)
            {
			    index = rectangleCollection.Count;
            }

			rectangleCollection.InsertRectangle(index, new CoolBarRectangle(coolBar,rect));

			// push all rectangles to the right on conflicts
			for (int i=index; i<rectangleCollection.Count-1; i++)
			{
				// Forward pass from the insertion point: each pair that overlaps the next one
				// pushes it right by exactly the overlap, cascading to the end.
				if (rectangleCollection[i].Rectangle.Right > rectangleCollection[i+1].Rectangle.Left)
				{
					Rectangle tempRect = rectangleCollection[i+1].Rectangle;
					int offset = rectangleCollection[i].Rectangle.Right - rectangleCollection[i+1].Rectangle.Left;
					tempRect.Offset(offset, 0);
					rectangleCollection[i+1].SetRectangle(tempRect);
				}
			}

			// fit the last one if still on conflict
			if (rectangleCollection[rectangleCollection.Count-1].Rectangle.Right > this.ClientRectangle.Right)
			{
				// If the rightmost pair now crosses the client's right edge, it is pulled back
				// until its right edge meets that edge.
				Rectangle tempRect = rectangleCollection[rectangleCollection.Count-1].Rectangle;
				int offset = this.ClientRectangle.Right - rectangleCollection[rectangleCollection.Count-1].Rectangle.Right;
				tempRect.Offset(offset, 0);
				rectangleCollection[rectangleCollection.Count-1].SetRectangle(tempRect);
			}

			// Backward pass: each pair overlapping its left neighbour pushes that neighbour left
			// by the overlap, so the pull-back above ripples leftward.
			for (int i=rectangleCollection.Count-1; i>0; i--)
			{
				if (rectangleCollection[i].Rectangle.Left < rectangleCollection[i-1].Rectangle.Right)
				{
					Rectangle tempRect = rectangleCollection[i-1].Rectangle;
					int offset = rectangleCollection[i].Rectangle.Left - rectangleCollection[i-1].Rectangle.Right;
					tempRect.Offset(offset, 0);
					rectangleCollection[i-1].SetRectangle(tempRect);
				}
			
			}

			// fit the first one if still on conflict
			if (rectangleCollection[0].Rectangle.Left < this.ClientRectangle.Left)
			{
				// If the backward pass pushed the leftmost pair past the client's left edge, it is
				// moved back inside.
				Rectangle tempRect = rectangleCollection[0].Rectangle;
				int offset = this.ClientRectangle.Left - rectangleCollection[0].Rectangle.Left;
				tempRect.Offset(offset, 0);
				rectangleCollection[0].SetRectangle(tempRect);
			}

			// A last forward pass removes any overlap the left clamp created; when the bars'
			// widths add up to more than the client width, this pass wins and the row runs past
			// the right edge instead of overlapping.
			for (int i=0; i<rectangleCollection.Count-1; i++)
			{
				if (rectangleCollection[i].Rectangle.Right > rectangleCollection[i+1].Rectangle.Left)
				{
					Rectangle tempRect = rectangleCollection[i+1].Rectangle;
					int offset = rectangleCollection[i].Rectangle.Right - rectangleCollection[i+1].Rectangle.Left;
					tempRect.Offset(offset, 0);
					rectangleCollection[i+1].SetRectangle(tempRect);
				}
			}
		}

        #region Event Handlers

        /// <summary>
        /// Handle the resize event to layout the contents
        /// </summary>
        [Description("Handle the resize event to layout the contents")]
        protected override void  OnResize(System.EventArgs e)
		{
            base.OnResize(e);
            // When docked, layout comes from the dock, which sets this slot's Bounds itself; only
            // an undocked slot reacts to its own resize.
            if (this.GetDock() == null)
            {
		        RefreshLayout();
            }
		}
        #endregion
    }
}
