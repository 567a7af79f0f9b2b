/*
 * A Windows Forms strip control that lays out item controls from left to right, with an optional
 * gripper at the left edge. Setters for location, size, minimum height, image list and adornment
 * flags store the value and call RefreshLayout. RefreshLayout hands layout to the owning slot when
 * one is set; otherwise it recalculates size and location and calls ResizeContents, which places
 * the gripper and then each item at a running x offset. The item collection keeps the bar's child
 * controls in step with its list: every insert, replace, remove or clear attaches or detaches item
 * controls, and every completed change triggers RefreshLayout.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ChartCommands
{
	/// <summary>
    /// Cool Bar class.
    /// </summary>
    [DescriptionAttribute("Cool Bar class.")]
	internal partial class CoolBar : System.Windows.Forms.Control{
		#region " Private "
		// Tool tip component
		[DescriptionAttribute("The tool tip handler for the cool bar.")]
		private ToolTip							toolTip;
		// The slot owner
		[DescriptionAttribute("The slot owner of this cool bar.")]
		private CoolBarSlot						slotOwner;

		// The adornments flags
		[DescriptionAttribute("The adornments flags.")]
		private CoolBarAdornments				adornments;

		// The cool bar gripper
		[DescriptionAttribute("The cool bar gripper control.")]
		private CoolBarGripper					gripper;

		// The desired location
		[DescriptionAttribute("The desired location of this cool bar.")]
		private System.Drawing.Point			desiredLocation;
		// The desired size
		[DescriptionAttribute("The desired size of this cool bar.")]
		private System.Drawing.Size				desiredSize;

		// The cool bar items
		[DescriptionAttribute("Collection of cool bar items.")]
		private CoolBarItemCollection			items;

		// The image list
		[DescriptionAttribute("The image list for the cool bar items.")]
		private System.Windows.Forms.ImageList	imageList;

		/// The cool bar adornments.
		[DescriptionAttribute("The CoolBar adornments flags.")]
		[FlagsAttribute]
		private enum CoolBarAdornments
		{
			/// <summary>
			/// The flags are separate bits, so both adornments can be held in the field at once; with both
			/// set, adornments is 0x0003.
			/// </summary>
			Gripper			= 0x0001,
			CustomizeButton	= 0x0002
		}
		#endregion

		#region " Properties "
				// The minimum height of the cool bar
        [DescriptionAttribute("The minimum height of the cool bar.")]
		private int								minimumHeight;
		
		/// <summary>
		/// needsRedraw backs GetNeedsRedraw and SetNeedsRedraw, whatever the attribute text says.
		/// </summary>
		[DescriptionAttribute("The minimum height of the cool bar.")]
		private bool							needsRedraw;

        // The minimum height of the cool bar
		public int GetMinimumHeight(){
			return minimumHeight;
		}
		public void SetMinimumHeight(int value){
			// A layout pass runs only when the value actually changes, so setting the current
			// height again does nothing.
			if(value != minimumHeight){ minimumHeight = value; RefreshLayout(); }
		}

		// The desired location of the cool bar
		public System.Drawing.Point GetLocation(){
			return desiredLocation;
		}
		public void SetLocation(System.Drawing.Point value){
			// Point compares by value, so setting an equal location does not trigger a layout
			// pass.
			if(value != desiredLocation){ desiredLocation = value; RefreshLayout(); }
		}

		// The desired size of the cool bar
		public System.Drawing.Size GetSize(){
			return desiredSize;
		}
		public void SetSize(System.Drawing.Size value){
			// Size compares by value, so only a different width or height triggers RefreshLayout.
			if(value != desiredSize){ desiredSize = value; RefreshLayout(); }
		}

		public System.Windows.Forms.ToolTip GetToolTip()
		{
			return toolTip;
		}


		// The image list
		public System.Windows.Forms.ImageList GetImageList(){
			return imageList;
		}
		public void SetImageList(System.Windows.Forms.ImageList value){
			// Unlike the other setters, this one always refreshes layout, even when the same list
			// is assigned again.
			imageList = value; RefreshLayout();
		}

		// Is the gripper control visible ?
		public bool GetGripperVisible(){
			// Masks out the Gripper bit, so the result does not depend on the CustomizeButton bit.
			return (adornments&CoolBarAdornments.Gripper) == CoolBarAdornments.Gripper;
		}
		public void SetGripperVisible(bool value){
			// Changes only the gripper bit and refreshes layout only when visibility flips;
			// setting the current state leaves everything untouched.
			if(value && !GetGripperVisible()){
				adornments |= CoolBarAdornments.Gripper;
				RefreshLayout();
			}else if(!value && GetGripperVisible()){
				adornments &= ~CoolBarAdornments.Gripper;
				RefreshLayout();
			}
		}

		// Is the customize button visible ?
		public bool GetCustomizeButtonVisible(){
			return (adornments&CoolBarAdornments.CustomizeButton) == CoolBarAdornments.CustomizeButton;
		}
		public void SetCustomizeButtonVisible(bool value){
			// Same pattern as the gripper: only the CustomizeButton bit changes, and layout
			// refreshes only on an actual change.
			if(value && !GetCustomizeButtonVisible()){
				adornments |= CoolBarAdornments.CustomizeButton;
				RefreshLayout();
			}else if(!value && GetCustomizeButtonVisible()){
				adornments &= ~CoolBarAdornments.CustomizeButton;
				RefreshLayout();
			}
		}

		// The cool bar slot owner
		public CoolBarSlot GetSlotOwner(){
			return slotOwner;
		}
		public void SetSlotOwner(CoolBarSlot value){
			if(value != slotOwner){
				// The owner is stored before the gripper is toggled, so the RefreshLayout that
				// follows already hands off to the new slot. A non-null slot shows the gripper and
				// null hides it.
				slotOwner = value;
				SetGripperVisible(GetSlotOwner() != null);
			}
		}

		// The cool bar items
		public CoolBarItemCollection GetItems(){
			return items;
		}

		// The redraw flag
		public bool GetNeedsRedraw(){
			return needsRedraw;
		}
		public void SetNeedsRedraw(bool value){
			// The flag is stored and the bar is always invalidated, whether the value is true or
			// false.
			needsRedraw = value;
			ApplyItemAlignment();
		}
		#endregion

		// Private functions:
		#region " Private Members "
        
        // Invalidate the items, the gripper and the bar
        private void ApplyItemAlignment()
		{
			// Invalidate item controls
			foreach(CoolBarItem item in GetItems()){
				// Invalidate() on the bar does not cover its child controls, so each item control
				// and the gripper are invalidated separately.
				item.Control.Invalidate();
			}
			gripper.Invalidate();
			Invalidate();
		}
		
		#endregion
		
		#region " Public Members "
		
		[DescriptionAttribute("Resizes and redraws the cool bar's contents.")]
		public void RefreshLayout()
		{
			// When a slot owns the bar, the slot does the layout, and the bar does not size
			// itself.
			if(GetSlotOwner() != null)
			{
				GetSlotOwner().RefreshLayout();
			}
			else
			{
				RecalcSizeAndLocation();
				// The bar stays at its current control position (base.Location), not at the
				// desired location (desiredLocation). Only the size comes from GetSize, which is read after
				// RecalcSizeAndLocation has run.
				ResizeContents(new System.Drawing.Rectangle(base.Location, GetSize()));
			}
		}

		[DescriptionAttribute("Resizes the contents of the cool bar to a given size.")]
		public void ResizeContents(System.Drawing.Rectangle newRect)
		{
			// Resize the bar
			Bounds = newRect;

			// Retrieve cool bar height
			int height = Height;

			// Define loop start point
			System.Drawing.Point loopPoint = new System.Drawing.Point(0, 1);

			// Resize gripper, if any
			gripper.Visible = GetGripperVisible();
			// The gripper sits at (0,1), two pixels shorter than the bar, and items start after
			// its width; with a bar 24 high and a gripper 6 wide, it is 6 by 22 and the first item
			// starts at x 6.
			if(GetGripperVisible()){
				System.Drawing.Size gripSize = gripper.GripperSize();
				gripper.ResizeTo(new System.Drawing.Size(gripSize.Width, height - 2));
				gripper.Location = loopPoint;
				// Move start-up x position to right
				loopPoint.Offset(gripSize.Width, 0);
			}
			// Estimate controls size
			foreach(CoolBarItem item in GetItems()){
				// Null entries are skipped and take no horizontal space.
				if(item != null){
					// Set proper size ?
					System.Drawing.Size cSize = item.RecalcSize();
					// Each item keeps its own computed width but gets the bar height minus 2,
					// matching the one-pixel top offset of the start point.
					item.ResizeContent(new System.Drawing.Size(cSize.Width, height - 2));
					if(item is CoolBarComboBoxItem){
						// Combo boxes are centred using their real control height; a bar 24 high
						// with a control 21 high gives y = (24 - 21 + 1) / 2 = 2.
						System.Drawing.Point cPoint = new System.Drawing.Point(loopPoint.X, (height - item.Control.Height + 1)/2);
						item.Control.Location = cPoint;
					}else if(item is CoolBarTextBox){
						// Text boxes use +2 instead of +1; a bar 24 high with a control 20 high
						// gives y = (24 - 20 + 2) / 2 = 3.
						System.Drawing.Point cPoint = new System.Drawing.Point(loopPoint.X, (height - item.Control.Height + 2)/2);
						item.Control.Location = cPoint;
					}else{
						// Every other item goes at the running point, with y fixed at 1.
						item.Control.Location = loopPoint;
					}
					// Move start-up x position to right
					loopPoint.Offset(cSize.Width, 0);
				}
			}
		}

		[DescriptionAttribute("Overrides the paint event.")]
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// Only clears the background; items and the gripper are child controls and paint
			// themselves.
			e.Graphics.Clear(BackColor);
		}
		#endregion
	}

	/// <summary>
    /// Cool Bar Item Collection class.
    /// </summary>
    [DescriptionAttribute("Cool Bar Item Collection class.")]
	internal sealed class CoolBarItemCollection : System.Collections.CollectionBase{
		// Parent
		[DescriptionAttribute("The cool bar that owns this collection.")]
		private CoolBar		coolBar;
		
		/// <summary>
		/// The owner is fixed at construction; every change hook uses it, so it must not be null.
		/// </summary>
		[DescriptionAttribute("Constructor.")]
        public CoolBarItemCollection(CoolBar owner)
		{
			// Set parent
			coolBar = owner;
		}

		public CoolBar GetOwner()
		{
			return coolBar;
		}

		// Item indexer
		public CoolBarItem this[int index]
		{
			// The as cast returns null for an entry that is not a CoolBarItem.
			get { return (List[index] as CoolBarItem); }
			set { this.List[index] = value; }
		}

		// Add a tool bar item
		[DescriptionAttribute("Adds a cool bar item.")]
		public int Add(CoolBarItem item)
		{
			// Goes through List, so OnInsert and OnInsertComplete run, attaching the control and
			// refreshing layout; returns the new index.
			return List.Add(item);
		}
		// Insert cool bar item
		[DescriptionAttribute("Inserts a cool bar item.")]
		public void Insert(int pos, CoolBarItem item)
		{
			List.Insert(pos, item);
		}
		// Remove cool bar item
		[DescriptionAttribute("Removes a cool bar item.")]
		public void Remove(CoolBarItem item)
		{
			List.Remove(item);
		}
		// Get item index
		[DescriptionAttribute("Returns the index of a cool bar item.")]
		public int IndexOf(CoolBarItem item)
		{
			return List.IndexOf(item);
		}
		// Check contain
		[DescriptionAttribute("Checks for a cool bar item.")]
		public bool ContainsItem(CoolBarItem item)
		{
			return List.Contains(item);
		}

		// Overriden insert
		[DescriptionAttribute("Handles the insert event.")]
		protected override void OnInsert(int index, Object item)
		{
			// Before the element is stored, the item gets its owner, its control joins the bar's
			// Controls, and its tooltip text is taken from GetToolTip. A null item is stored
			// without any attaching.
			CoolBarItem coolBarItem = item as CoolBarItem;
			if(coolBarItem != null)
			{
				// Add item
				coolBarItem.SetOwner(GetOwner());

				// Add the control
				GetOwner().Controls.Add(coolBarItem.Control);

				// Set tooltip
				GetOwner().GetToolTip().SetToolTip(coolBarItem.Control, coolBarItem.GetToolTip());
			}
			// Mark changes
			base.OnInsert(index, item);
		}

		// Overriden insert complete
		[DescriptionAttribute("Handles the insert complete event.")]
		protected override void OnInsertComplete(int index, Object item)
		{
			// Mark changes
			base.OnInsertComplete(index, item);

			// Re-size & re-draw control
			GetOwner().RefreshLayout();
		}

		// OnSet
		[DescriptionAttribute("Handles the set event.")]
		protected override void OnSet(int index, Object oldItem, Object newItem)
		{
			// Replacing an item detaches the old one first, clearing its owner and removing its
			// control; layout waits until OnSetComplete.
			CoolBarItem coolBarItem = oldItem as CoolBarItem;
			if(coolBarItem != null)
			{
				// Remove item
				coolBarItem.SetOwner(null);

				// Remove the control
				GetOwner().Controls.Remove(coolBarItem.Control);
			}
			// The new item is attached the same way as in OnInsert.
			coolBarItem = newItem as CoolBarItem;
			if(coolBarItem != null)
			{
				// Add item
				coolBarItem.SetOwner(GetOwner());

				// Add the control
				GetOwner().Controls.Add(coolBarItem.Control);

				// Set tooltip
				GetOwner().GetToolTip().SetToolTip(coolBarItem.Control, coolBarItem.GetToolTip());
			}
			// Mark changes
			base.OnSet(index, oldItem, newItem);
		}

		// Overriden set complete
		[DescriptionAttribute("Handles the set complete event.")]
		protected override void OnSetComplete(int index, Object oldItem, Object newItem)
		{
			// Mark changes
			base.OnSetComplete(index, oldItem, newItem);

			// Re-size & re-draw control
			GetOwner().RefreshLayout();
		}

		// Overriden remove
		[DescriptionAttribute("Handles the remove event.")]
		protected override void OnRemove(int index, Object item)
		{
			// The item is detached while still in the list; RefreshLayout runs in
			// OnRemoveComplete, after removal, so layout no longer counts it.
			CoolBarItem coolBarItem = item as CoolBarItem;
			if(coolBarItem != null)
			{
				// Remove item
				coolBarItem.SetOwner(null);

				// Remove the control
				GetOwner().Controls.Remove(coolBarItem.Control);
			}
			// Mark changes
			base.OnRemove(index, item);
		}

		// Overriden remove complete
		[DescriptionAttribute("Handles the remove complete event.")]
		protected override void OnRemoveComplete(int index, Object item)
		{
			// Mark changes
			base.OnRemoveComplete(index, item);

			// Re-size & re-draw control
			GetOwner().RefreshLayout();
		}

		// Overriden clear
		[DescriptionAttribute("Handles the clear event.")]
		protected override void OnClear()
		{
			// Every item is detached while the list still holds them; each element is cast to
			// CoolBarItem by the foreach.
			foreach(CoolBarItem coolBarItem in List)
			{
				// Remove item
				coolBarItem.SetOwner(null);

				// Remove the control
				GetOwner().Controls.Remove(coolBarItem.Control);
			}
			// Mark changes
			base.OnClear();
		}

		// Overriden clear complete
		[DescriptionAttribute("Handles the clear complete event.")]
		protected override void OnClearComplete()
		{
			// Mark changes
			base.OnClearComplete();

			// Re-size & re-draw control
			GetOwner().RefreshLayout();
		}
	}
}
