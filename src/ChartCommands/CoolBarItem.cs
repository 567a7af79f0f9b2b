/*
 * Provides the parts of a dockable tool strip: a name-keyed dictionary and an ordered list of
 * CoolBar objects, a gripper control that starts and ends dragging its owning bar, and a button
 * item whose inner control paints itself and turns mouse input into Click and DropDown events.
 * Each CoolBarButton creates one CoolBarButtonControl and exposes it through the Control property.
 * That control reaches the bar only through its owner button. A button with no owner bar therefore
 * skips layout refreshes and paints only its background and border. Changes that alter size (text,
 * image, style) go through the bar's RefreshLayout, while pushed, latched and hot changes only
 * repaint.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using Drawing = System.Drawing;

namespace ChartCommands
{
    # region Cool Bar Simple Dictionary

    /// <summary>
    /// Cool Bar Dictionary class.
    /// </summary>
    [Description("Cool Bar Dictionary class.")]
    internal sealed class CoolBarDictionary : DictionaryBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        [Description("Constructor.")]
        public CoolBarDictionary()
            : base()
        {
        }

        /// <summary>
        /// Indexer, used to get or set the item at a given index.
        /// </summary>
        public CoolBar this[string index]
        {
            get
            {
                // Returns null both when the key is absent and when the stored value is not a
                // CoolBar, because of the as-cast; a null key throws from the underlying
                // Hashtable.
                return Dictionary[index] as CoolBar;
            }
            set
            {
                // Adds the entry if the key is new and replaces the stored bar if the key exists,
                // unlike AddBar.
                Dictionary[index] = value;
            }
        }

        /// <summary>
        /// Adds a cool bar.
        /// </summary>
        [Description("Adds a cool bar.")]
        public void AddBar(string name, CoolBar item)
        {
            // Throws ArgumentException if the name is already present, so callers that want
            // replace semantics use the indexer instead.
            Dictionary.Add(name, item);
        }

        /// <summary>
        /// Removes a cool bar.
        /// </summary>
        [Description("Removes a cool bar.")]
        public void RemoveBar(string name)
        {
            // Removing a name that is not present does nothing.
            Dictionary.Remove(name);
        }

        /// <summary>
        /// Checks for a cool bar.
        /// </summary>
        [Description("Checks for a cool bar.")]
        public bool ContainsBar(string name)
        {
            return Dictionary.Contains(name);
        }

        /// <summary>
        /// Find first key for a cool bar.
        /// </summary>
        [Description("Find first key for a cool bar.")]
        public string FindKey(CoolBar item)
        {
            // Linear scan by reference identity; Hashtable enumeration order is unspecified, so
            // when one bar is stored under several names, which key comes back is not fixed.
            foreach(DictionaryEntry e in Dictionary)
            {
                if(e.Value == (object)item)
                {
                    return e.Key as string;
                }
            }
            // null means the bar is stored under no key.
            return null;
        }
    }
    #endregion

    # region Cool Bar Simple Collection

    /// <summary>
    /// Cool Bar Simple Collection class.
    /// </summary>
    [Description("Cool Bar Simple Collection class.")]
    internal sealed class CoolBarCollection : CollectionBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        [Description("Constructor.")]
        public CoolBarCollection()
            : base()
        {
        }

        /// <summary>
        /// Indexer, used to get or set a cool bar item at a given index.
        /// </summary>
        public CoolBar this[int index]
        {
            get
            {
                // An index outside 0 to Count-1 throws ArgumentOutOfRangeException from the
                // underlying list.
                return List[index] as CoolBar;
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Adds a cool bar.
        /// </summary>
        [Description("Adds a cool bar.")]
        public int AddBar(CoolBar item)
        {
            // Returns the zero-based position of the new bar, which equals the count before the
            // add; adding to a list of 3 bars returns 3. CollectionBase rejects null with
            // ArgumentNullException.
            return List.Add(item);
        }

        /// <summary>
        /// Inserts a cool bar.
        /// </summary>
        [Description("Inserts a cool bar.")]
        public void InsertBar(int index, CoolBar item)
        {
            // Bars at index and after shift up by one; an index equal to Count appends.
            List.Insert(index, item);
        }

        /// <summary>
        /// Removes a cool bar.
        /// </summary>
        [Description("Removes a cool bar.")]
        public void RemoveBar(CoolBar item)
        {
            // CollectionBase throws ArgumentException when the bar is not in the list, so call
            // ContainsBar first if the bar may be absent.
            List.Remove(item);
        }

        /// <summary>
        /// Returns the index of a cool bar.
        /// </summary>
        [Description("Returns the index of a cool bar.")]
        public int IndexOfBar(CoolBar item)
        {
            // Returns -1 when the bar is not in the list.
            return List.IndexOf(item);
        }

        /// <summary>
        /// Check for a cool bar.
        /// </summary>
        [Description("Check for a cool bar.")]
        public bool ContainsBar(CoolBar item)
        {
            return List.Contains(item);
        }
    }
    #endregion

    #region Cool Bar Item gripper

    /// <summary>
    /// Cool Bar Gripper control class.
    /// </summary>
    internal class CoolBarGripper : Control
    {
        /// <summary>
        /// Bit flags kept in the state field; Down is the only bit defined, and IsDown and SetDown
        /// test and toggle it without touching other bits.
        /// </summary>
        [FlagsAttribute]
        [Description("The gripper state enumeration.")]
        public enum GripperState : int
        {
            /// <summary>
            /// Gripper is down.
            /// </summary>
            Down = 0x0001,
        }

        /// <summary>
        /// Bar this gripper drags and paints for; it must be set before the gripper receives mouse
        /// input or paints, because those handlers call into it directly.
        /// </summary>
        [Description("The cool bar owner of this control")]
        private CoolBar owner;           // The cool bar owner of this control

        [Description("The current gripper state")]
        private GripperState state; // The current gripper state

        /// <summary>
        /// Offset of the grab point inside the owner's client area, captured on left mouse down.
        /// </summary>
        [Description("The size of the delta position for dragging")]
        private Drawing.Size moveDeltaSize;     // The size of the delta position for dragging

        [Description("Semaphore for the move logic")]
        private bool ignoreMove;    // Semaphore for the move logic

        [Description("The mouse last position on moving the owner from one slot to another")]
        private Drawing.Point ignoreMoveHelperForDock; // The mouse last position on moving the owner from one slot to another

        /// <summary>
        /// If the gripper is in 'down' state.
        /// </summary>
        public bool IsDown()
        {
            // Masks out every other bit so the result reflects only the Down flag.
            return (state & GripperState.Down) == GripperState.Down;
        }

        /// <summary>
        /// Sets the 'down' state of the gripper.
        /// </summary>
        public void SetDown(bool value)
        {
            // Sets or clears only the Down bit, leaving any other bits intact.
            if (value)
            {
                state |= GripperState.Down;
            }
            else
            {
                state &= ~GripperState.Down;
            }
        }

        /// <summary>
        /// The cool bar owner of this control
        /// </summary>
        public CoolBar GetOwner()
        {
            return owner;
        }

        /// <summary>
        /// Sets the cool bar owner of this control
        /// </summary>
        public void SetOwner(CoolBar value)
        {
            if (value != owner) owner = value;
        }

        /// <summary>
        /// Recalculate the size of the contents
        /// </summary>
        [Description("Recalculate the size of the contents")]
        public Drawing.Size GripperSize()
        {
            // Fixed 7×16 pixels, independent of owner or content.
            return new System.Drawing.Size(7, 16);
        }

        /// <summary>
        /// Recalculates the layout of either the gripper or its owner.
        /// </summary>
        [Description("Recalculates the layout of either the gripper or its owner.")]
        public void UpdateLayout()
        {

            // With an owner, the bar lays out all its parts including this gripper; a detached
            // gripper just takes its fixed size.
            if (GetOwner() != null)
            {
                GetOwner().RefreshLayout();
            }
            else
            {
                ResizeTo(GripperSize());
            }
        }

        /// <summary>
        /// Resize the gripper to the given size.
        /// </summary>
        [Description("Resize the gripper to the given size.")]
        public void ResizeTo(Drawing.Size size)
        {
            Size = size;
        }

        #region Handle mouse drag on control
        /// <summary>
        /// Handles the mouse down event for this control.
        /// </summary>
        [Description("Handles the mouse down event for this control.")]
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Only a press that includes the left button starts a drag; base handlers have already
            // run, so MouseDown listeners still fire for every button.
            if (((int)e.Button & (int)MouseButtons.Left) != (int)MouseButtons.Left)
                return;

            SetDown(true);
            // Cursor position in the owner's client coordinates stored as a Size; grabbing 4
            // pixels from the bar's left edge and 10 from its top gives (4, 10).
            moveDeltaSize = (Size)GetOwner().PointToClient(MousePosition);
            // Hands the owning bar to its docking manager's drag, then raises the bar above its
            // sibling controls in z-order.
            GetOwner().GetDockingManager().BeginDrag(GetOwner());
            GetOwner().BringToFront();
        }

        /// <summary>
        /// Handles the mouse up event for this control
        /// </summary>
        [Description("Handles the mouse up event for this control")]
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (((int)e.Button & (int)MouseButtons.Left) != (int)MouseButtons.Left)
                return;
            SetDown(false);
            // Clears Down and ends the drag, passing the owner's current location as the final
            // position.
            GetOwner().EndDrag(GetOwner().Location);
        }
        #endregion

        /// <summary>
        /// Handles the paint event and paints the control.
        /// </summary>

        [Description("Handles the paint event and paints the control.")]
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect;

            rect = ClientRectangle;
            // When the owner does not need redraw, the background is a flat BackColor fill;
            // otherwise it is a vertical gradient from BackColor scaled by 1.3 down to BackColor
            // scaled by 0.5.
            if (!GetOwner().GetNeedsRedraw())
            {
                using (System.Drawing.Brush forceFilledBrush = new SolidBrush(BackColor))
                {
                    e.Graphics.FillRectangle(forceFilledBrush, rect);
                }
            }
            else
            {
                // The gradient box is as tall as the client area, so the colour runs once from top
                // to bottom; at 90 degrees its 16-pixel width does not change the result.
                using (Drawing.Brush newBrush = new Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, 16, rect.Height),
                                                 ColorBuilder.ScaleColor(BackColor, 1.3),
                                                 ColorBuilder.ScaleColor(BackColor, 0.5),
                                                 90))
                    e.Graphics.FillRectangle(newBrush, rect);
            }

            rect = ClientRectangle;
            // The grip pattern is inset 2 pixels from every edge of the gripper.
            rect.Inflate(-2, -2);

            // A 2×4 bitmap compatible with the target Graphics forms one tile of the grip pattern.
            using (Drawing.Bitmap image = new Drawing.Bitmap(2, 4, e.Graphics))
            {
                using (Drawing.Graphics imageGraphics = Drawing.Graphics.FromImage(image))
                {
                    // A transparent clear lets the background drawn above show through the
                    // unpainted parts of the tile.
                    imageGraphics.Clear(System.Drawing.Color.Transparent);
                    using (Drawing.Brush backBrush = new SolidBrush(System.Windows.Forms.ControlPaint.Dark(BackColor)))
                    {
                        // Dark 2×2 block in the tile's top-left corner.
                        imageGraphics.FillRectangle(backBrush, 0, 0, 2, 2);
                    }

                    using (Drawing.Pen pen = new Drawing.Pen(System.Windows.Forms.ControlPaint.Light(BackColor)))
                    {
                        // Light highlight lines along the tile edge beside the dark block.
                        imageGraphics.DrawLine(pen, 0, 2, 2, 2);
                        imageGraphics.DrawLine(pen, 2, 0, 2, 2);
                    }
                }

                // Tile mode repeats the bitmap across the inset rectangle, so the pattern recurs
                // every 4 pixels vertically.
                using (Drawing.TextureBrush brush = new Drawing.TextureBrush(image, Drawing.Drawing2D.WrapMode.Tile))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }
        }
    }
    #endregion

    #region Cool Bar Item

    /// <summary>
    /// Cool Bar Item class
    /// </summary>
    [Description("Cool Bar Item class")]
    internal class CoolBarItem
    {
        /// <summary>
        /// Bar this item belongs to; while null, tooltip changes are only stored and subclasses
        /// fall back to resizing themselves.
        /// </summary>
        [Description("The cool bar owner of the item")]
        private CoolBar owner = null;

        /// <summary>
        /// Current tooltip text; SetToolTip pushes changes to the owner's shared ToolTip.
        /// </summary>
        [Description("The tooltip text for this item")]
        private string tooltip = StringDecoder.Decode(""); // The tooltip text for this item

        /// <summary>
        /// Constructor
        /// </summary>

        [Description("Constructor")]
        public CoolBarItem()
        {
        }

        /// <summary>
        /// The Control for this cool bar item
        /// </summary>
        [Description("The Control for this cool bar item")]
        [Category("Data")]
        [Browsable(true)]
        public virtual Control Control
        {
            get
            {
                // The base item has no control; subclasses override this to expose the control the
                // bar hosts.
                return null;
            }
        }

        /// <summary>
        /// Gets the tooltip associated with the item.
        /// </summary>
        public string GetToolTip()
        {
            return tooltip;
        }

        /// <summary>
        /// Sets the tooltip associated with the item.
        /// </summary>
        public void SetToolTip(string value)
        {
            // Unchanged text is ignored, so setting the same value again does not touch the
            // owner's ToolTip.
            if (value != tooltip)
            {
                tooltip = value;
                if (GetOwner() != null)
                {
                    // Registers the text against this item's Control on the bar's shared ToolTip
                    // component.
                    GetOwner().GetToolTip().SetToolTip(Control, GetToolTip());
                }
            }
        }

        /// <summary>
        /// The cool bar owner of the item
        /// </summary>
        public CoolBar GetOwner()
        {
            return owner;
        }

        /// <summary>
        /// Sets the cool bar owner of the item
        /// </summary>
        public void SetOwner(CoolBar value)
        {
            owner = value;
        }

        /// <summary>
        /// Recalculate the size of the contents
        /// </summary>

        [Description("Recalculate the size of the contents")]
        public virtual Drawing.Size RecalcSize()
        {
            // A base item takes no space; subclasses return their measured size.
            return new System.Drawing.Size(0, 0);
        }

        /// <summary>
        /// Recalculate the layout of the contents
        /// </summary>

        [Description("Recalculate the layout of the contents")]
        public virtual void RecalcLayout()
        {
        }

        /// <summary>
        /// Resize the contents to a given size
        /// </summary>

        [Description("Resize the contents to a given size")]
        public virtual void ResizeContent(Drawing.Size size)
        {
        }
    }
    #endregion

    #region Cool Bar Button

    /// <summary>
    /// Cool Bar Button class
    /// </summary>
    [Description("Cool Bar Button class")]
    internal class CoolBarButton : CoolBarItem
    {
        /// <summary>
        /// Click handlers, invoked with this CoolBarButton as sender rather than the inner control.
        /// </summary>
        private EventHandler eventClick;

        /// <summary>
        /// DropDown handlers, raised from the inner control's mouse-down handling.
        /// </summary>
        private EventHandler eventDropDown;

        [Description("The button behind the cool bar item")]
        private CoolBarButtonControl button = null;

        /// <summary>
        /// Drives how CoolBarButtonControl.OnPaint highlights a hot button: None lights the whole
        /// face, Horizontal lights the top or bottom half under the cursor, and any other value
        /// lights the left or right half.
        /// </summary>
        private Dundas.Charting.WinControl.ToolBox.CoolBarButtonClickStyle clickStyle = Dundas.Charting.WinControl.ToolBox.CoolBarButtonClickStyle.None;

        /// <summary>
        /// Constructor.
        /// </summary>

        [Description("Constructor.")]
        public CoolBarButton()
            : base()
        {
            // The control keeps a back-reference to this item so it can reach the bar and raise
            // this item's events.
            button = new CoolBarButtonControl(this);
        }

        /// <summary>
        /// Constructor.
        /// </summary>

        [Description("Constructor.")]
        public CoolBarButton(System.String text, System.Boolean showText, System.Int32 imageID, System.Boolean showImage, Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle buttonStyle)
            : base()
        {
            // Text, image and style setters run inside the control's constructor; with no owner
            // bar yet, they skip any layout refresh.
            button = new CoolBarButtonControl(this, text, showText, imageID, showImage, buttonStyle);
        }

        /// <summary>
        /// The Control inside the cool bar item.
        /// </summary>
        [Description("The Control inside the cool bar item.")]
        [Category("Data")]
        [Browsable(true)]
        public override System.Windows.Forms.Control Control
        {
            get
            {
                return button;
            }
        }

        /// <summary>
        /// Gets the ButtonClickStyle of the cool bar button.
        /// </summary>
        public Dundas.Charting.WinControl.ToolBox.CoolBarButtonClickStyle GetClickStyle()
        {
            return clickStyle;
        }

        /// <summary>
        /// Sets the ButtonClickStyle of the cool bar button.
        /// </summary>
        public void SetClickStyle(Dundas.Charting.WinControl.ToolBox.CoolBarButtonClickStyle value)
        {
            clickStyle = value;
        }

        /// <summary>
        /// Recalculates the size of the button contents
        /// </summary>

        [Description("Recalculates the size of the button contents")]
        public override Drawing.Size RecalcSize()
        {
            // Delegates measuring to the control, which also updates its drop-zone rectangle as a
            // side effect.
            return button.RecalcSize();
        }

        /// <summary>
        /// Recalculates the layout of the button's contents.
        /// </summary>

        [Description("Recalculates the layout of the button's contents.")]
        public override void RecalcLayout()
        {
            // An owned button lets the bar lay out every item; a detached one sizes itself to its
            // measured content.
            if (GetOwner() != null)
            {
                GetOwner().RefreshLayout();
            }
            else
            {
                ResizeContent(RecalcSize());
            }
        }

        /// <summary>
        /// Resizes the button contents to a given size.
        /// </summary>

        [Description("Resizes the button contents to a given size.")]
        public override void ResizeContent(Drawing.Size size)
        {
            button.Size = size;
        }

        /// <summary>
        /// Adds a handler for the button's Click event.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void AddClick(System.EventHandler value)
        {
            // Synchronized locks on this instance, so adds and removes from different threads do
            // not lose handlers; the same holds for the other accessors below.
            eventClick += value;
        }

        /// <summary>
        /// Removes a handler for the button's Click event.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void RemoveClick(System.EventHandler value)
        {
            eventClick -= value;
        }

        /// <summary>
        /// Raises the button's Click event.
        /// </summary>
        [Description("Raises the button's Click event.")]
        public void RaiseClick()
        {
            // Public entry point the inner control calls once it decides a click happened;
            // EventArgs.Empty carries no mouse data.
            OnClick(EventArgs.Empty);
        }

        /// <summary>
        /// Handles the button's Click event
        /// </summary>
        [Description("Handles the button's Click event")]
        protected virtual void OnClick(System.EventArgs e)
        {
            // Does nothing when no handler is attached.
            if (eventClick != null) eventClick(this, e);
        }

        /// <summary>
        /// Adds a handler that fires when the drop-down is clicked.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void AddDropDown(System.EventHandler value)
        {
            eventDropDown += value;
        }

        /// <summary>
        /// Removes a handler that fires when the drop-down is clicked.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void RemoveDropDown(System.EventHandler value)
        {
            eventDropDown -= value;
        }

        /// <summary>
        /// Raises the DropDown event.
        /// </summary>
        [Description("Raises the DropDown event.")]
        public void RaiseDropDown()
        {
            OnDropDown(EventArgs.Empty);
        }

        /// <summary>
        /// Handles the DropDown event.
        /// </summary>
        [Description("Handles the DropDown event.")]
        protected virtual void OnDropDown(System.EventArgs e)
        {
            // Does nothing when no handler is attached.
            if (eventDropDown != null) eventDropDown(this, e);
        }
    }
    #endregion

    #region Cool Bar Button Control

    /// <summary>
    /// Cool Bar Button Control class.
    /// </summary>
    [Description("Cool Bar Button Control class.")]
    internal class CoolBarButtonControl : Control
    {

        /// <summary>
        /// -1 means no image; OnPaint also skips indexes at or past the bar's image count.
        /// </summary>
        [Description("The image ID for the button")]
        private System.Int32 imageIndex = -1;

        /// <summary>
        /// Arrow image loaded only for DropDown and DropButton styles and disposed when switching
        /// to another style; RecalcSize and OnPaint read its size for those styles.
        /// </summary>
        [Description("The drop image for the button")]
        private Drawing.Image imageDrop = null;

        [Description("The button pushed flag")]
        private System.Boolean pushed = false;

        [Description("The button latched flag")]
        private System.Boolean latched = false;

        [Description("The button hot flag")]
        private System.Boolean hot = false;

        [Description("The show text flag")]
        private System.Boolean showText = false;

        [Description("The show image flag")]
        private System.Boolean showImage = true;

        [Description("The drop down flag")]
        private Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle buttonStyle = Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.Button;

        [Description("The outer button item for this control")]
        private CoolBarButton owner = null;

        /// <summary>
        /// Drop zone in client coordinates, set by RecalcSize for DropButton and Empty otherwise.
        /// Until RecalcSize runs it stays Empty, so mouse down never raises DropDown and mouse up
        /// always raises Click.
        /// </summary>
        [Description("The calculated rectangle for the drop button zone")]
        private Drawing.Rectangle dropButtonRect = Drawing.Rectangle.Empty;

        /// <summary>
        /// Whether the last left release on a DropButton fell inside the drop zone; a release there
        /// suppresses Click.
        /// </summary>
        [Description("Mouse up in drop button zone flag")]
        private System.Boolean wasDropButtonMouseUp = false;

        /// <summary>
        /// Set during paint when the cursor is over the second half of a split hot highlight;
        /// IsDropZoneHit reports it.
        /// </summary>
        private System.Boolean fromMouseMove = false;

        [Description("Constructor")]
        public CoolBarButtonControl(CoolBarButton button)
            : base()
        {
            // Owner is assigned first because the state setters reach the bar through it.
            owner = button;

            // Repaints on resize, never takes focus, and paints fully itself with double
            // buffering.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            TabStop = false;
        }

        [Description("Constructor")]
        public CoolBarButtonControl(CoolBarButton button, System.String text, System.Boolean showText, System.Int32 imageID, System.Boolean showImage, Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle buttonStyle)
        {
            // Owner must be set before the setters below, since they call GetCoolBar, which
            // dereferences it.
            owner = button;

            Text = text;
            SetShowText(showText);
            SetImageId(imageID);
            SetShowImage(showImage);
            SetButtonStyle(buttonStyle);
            if (imageDrop == null && (GetButtonStyle() == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropDown ||
                 GetButtonStyle() == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropButton))
            {
                imageDrop = CoolBarImageHelper.LoadEmbeddedImage(StringDecoder.Decode("ᒭᓛᓘᓙᒭᓘᓠᓗ"));
            }

            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            TabStop = false;
        }

        /// <summary>
        /// The cool bar owner of this control
        /// </summary>
        public CoolBar GetCoolBar()
        {
            // Null when the owner button is not on a bar; setters and OnPaint test this to skip
            // layout and content drawing.
            return GetOwnerButton().GetOwner();
        }

        /// <summary>
        /// The outer button item for this control
        /// </summary>
        public CoolBarButton GetOwnerButton()
        {
            return owner;
        }

        /// <summary>
        /// The image ID for the button
        /// </summary>
        public System.Int32 GetImageId()
        {
            return imageIndex;
        }

        /// <summary>
        /// Sets the image ID for the button
        /// </summary>
        public void SetImageId(System.Int32 value)
        {
            imageIndex = value;
            // Repaints only when images are shown, since the index has no visible effect
            // otherwise.
            if (showImage) Refresh();
        }

        /// <summary>
        /// The button latched flag
        /// </summary>
        public System.Boolean IsLatched()
        {
            return latched;
        }

        /// <summary>
        /// Sets the button latched flag
        /// </summary>
        public void SetLatched(System.Boolean value)
        {
            latched = value;
            // Latched, pushed and hot change appearance but not size, so they repaint rather than
            // relayout, and only when the button is on a bar.
            if (GetCoolBar() != null) Refresh();
        }

        /// <summary>
        /// The button pushed flag
        /// </summary>
        public System.Boolean IsPushed()
        {
            return pushed;
        }

        /// <summary>
        /// Sets the button pushed flag
        /// </summary>
        public void SetPushed(System.Boolean value)
        {
            pushed = value;
            if (GetCoolBar() != null) Refresh();
        }

        /// <summary>
        /// The button hot flag
        /// </summary>
        public System.Boolean IsHot()
        {
            return hot;
        }

        /// <summary>
        /// Sets the button hot flag
        /// </summary>
        public void SetHot(System.Boolean value)
        {
            hot = value;
            if (GetCoolBar() != null) Refresh();
        }

        /// <summary>
        /// The show text flag
        /// </summary>
        public System.Boolean IsShowingText()
        {
            return showText;
        }

        /// <summary>
        /// Sets the show text flag
        /// </summary>
        public void SetShowText(System.Boolean value)
        {
            showText = value;
            // Text and image visibility change the measured size, so the whole bar relays out.
            if (GetCoolBar() != null) GetCoolBar().RefreshLayout();
        }

        /// <summary>
        /// The show image flag
        /// </summary>
        public System.Boolean IsShowingImage()
        {
            return showImage;
        }

        /// <summary>
        /// Sets the show image flag
        /// </summary>
        public void SetShowImage(System.Boolean value)
        {
            showImage = value;
            if (GetCoolBar() != null) GetCoolBar().RefreshLayout();
        }

        /// <summary>
        /// The drop down flag
        /// </summary>
        public Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle GetButtonStyle()
        {
            return buttonStyle;
        }

        /// <summary>
        /// Sets the drop down flag
        /// </summary>
        public void SetButtonStyle(Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle value)
        {
            buttonStyle = value;
            // Drop styles need the arrow; it is loaded once and kept when switching between
            // DropDown and DropButton.
            if (buttonStyle == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropDown ||
                    buttonStyle == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropButton)
            {
                if (imageDrop == null)
                {
                    imageDrop = CoolBarImageHelper.LoadEmbeddedImage(StringDecoder.Decode("ᒭᓛᓘᓙᒭᓘᓠᓗ"));
                }
            }
            else
            {
                if (buttonStyle != Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropDown &&
                        buttonStyle != Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropButton && imageDrop != null)
                {
                    // Any other style releases the arrow image, since only drop styles read it.
                    imageDrop.Dispose();
                    imageDrop = null;
                }
            }
            // Style changes the width by the arrow and gap, so the bar relays out.
            if (GetCoolBar() != null) GetCoolBar().RefreshLayout();
        }

        /// <summary>
        /// If the mouse was over the second half of the button on the last paint
        /// </summary>
        public System.Boolean IsDropZoneHit()
        {
            // Reflects the last paint, not the live cursor; OnMouseMove invalidates for split
            // click styles, so the value follows the pointer.
            return fromMouseMove;
        }

        /// <summary>
        /// The size the button needs, measured as OnPaint lays it out: a 3-pixel margin, the image,
        /// the text, the drop arrow and a 3-pixel margin. For DropButton the drop zone is the part
        /// from the divider line to the right edge.
        /// </summary>
        public Drawing.Size RecalcSize()
        {
            ImageList images = (GetCoolBar() != null) ? GetCoolBar().GetImageList() : null;
            int width = 3;
            int height = 0;
            // The image slot is reserved only when the button is on a bar with an image list,
            // matching the offset rule in OnPaint.
            if (showImage && images != null)
            {
                width += images.ImageSize.Width + 1;
                height = images.ImageSize.Height;
            }
            if (showText)
            {
                // Uses the same measure flags as OnPaint, so measured and painted text widths
                // agree.
                using (Drawing.Graphics g = CreateGraphics())
                using (Drawing.StringFormat format = new Drawing.StringFormat(Drawing.StringFormatFlags.MeasureTrailingSpaces | Drawing.StringFormatFlags.FitBlackBox))
                {
                    Drawing.Size textSize = g.MeasureString(Text, Font, new PointF(0, 0), format).ToSize();
                    width += textSize.Width;
                    height = Math.Max(height, textSize.Height);
                }
            }
            // Example: 16×16 images, no text, 5-pixel arrow, DropButton: width 3 + 17 = 20 =
            // dropLeft, plus 3 + 5 gives 28, size (31, 22), and drop zone (20, 0, 11, 22).
            int dropLeft = width;
            if (buttonStyle == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropDown) width += 1 + imageDrop.Width;
            if (buttonStyle == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropButton) width += 3 + imageDrop.Width;
            // Adds the 3-pixel right margin and 3 pixels above and below the content.
            Drawing.Size size = new Drawing.Size(width + 3, height + 6);
            dropButtonRect = (buttonStyle == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropButton) ?
                new Drawing.Rectangle(dropLeft, 0, size.Width - dropLeft, size.Height) : Drawing.Rectangle.Empty;
            return size;
        }

        # region Button Paint Support Members

        /// <summary>
        /// Handles the Paint event to draw the button.
        /// </summary>

        [Description("Override the paint event")]
        protected override void OnPaint(PaintEventArgs e)
        {
            // Reset on every paint; only the split-highlight branch sets it again.
            fromMouseMove = false;
            Rectangle rect;
            rect = ClientRectangle;
            // With no bar, or a bar that does not need redraw, the fill is flat BackColor;
            // otherwise it uses the same vertical gradient as the gripper.
            if (GetCoolBar() == null || !GetCoolBar().GetNeedsRedraw())
            {
                using (System.Drawing.Brush forceFilledBrush = new SolidBrush(BackColor))
                {
                    e.Graphics.FillRectangle(forceFilledBrush, rect);
                }
            }
            else
            {
                using (Drawing.Brush newBrush = new Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, 16, rect.Height),
                                                 ColorBuilder.ScaleColor(BackColor, 1.3),
                                                 ColorBuilder.ScaleColor(BackColor, 0.5),
                                                 90)) e.Graphics.FillRectangle(newBrush, rect);
            }
            // Enabled buttons that are pushed, latched or hot get a one-pixel border in a fixed
            // colour; Width-1 and Height-1 keep it inside the client area.
            if (Enabled == true)
            {
                if (pushed == true || latched == true || hot == true)
                {
                    using (Drawing.Pen borderPen = new Drawing.Pen(System.Drawing.Color.FromArgb(49, 106, 197)))
                    {
                        e.Graphics.DrawRectangle(borderPen, rect.Left, rect.Top, rect.Width - 1, rect.Height - 1);
                    }
                }
            }

            // The inner rectangle excludes the border.
            rect.Inflate(-1, -1);

            // Button background

            if (Enabled == true)
            {
                if (hot == true)
                {
                    Drawing.Rectangle partialButton;

                    partialButton = rect;
                    if (GetOwnerButton().GetClickStyle() != Dundas.Charting.WinControl.ToolBox.CoolBarButtonClickStyle.None)
                    {
                        Drawing.Point mousePoint;

                        mousePoint = PointToClient(System.Windows.Forms.Control.MousePosition);
                        if (GetOwnerButton().GetClickStyle() == Dundas.Charting.WinControl.ToolBox.CoolBarButtonClickStyle.Horizontal)
                        {
                            // Example: a 24-pixel-high client leaves rect at Y 1 with height 22;
                            // halving gives 11 and Bottom 12, so a cursor at Y 15 lights the lower
                            // half and sets fromMouseMove.
                            partialButton.Height = partialButton.Height / 2;
                            if (mousePoint.Y > partialButton.Bottom)
                            {
                                fromMouseMove = true;
                                partialButton.Offset(0, partialButton.Height);
                            }
                        }
                        else
                        {
                            // Any non-None style other than Horizontal splits into left and right
                            // halves the same way.
                            partialButton.Width = partialButton.Width / 2;
                            if (mousePoint.X > partialButton.Right)
                            {
                                fromMouseMove = true;
                                partialButton.Offset(partialButton.Width, 0);
                            }
                        }
                    }

                    // Pushed or latched hot buttons get a different fixed fill from plain hot
                    // ones.
                    if (pushed == true || latched == true)
                    {
                        using (Drawing.Brush highBrush = new SolidBrush(System.Drawing.Color.FromArgb(152, 181, 226)))
                        {
                            e.Graphics.FillRectangle(highBrush, partialButton);
                        }
                    }
                    else
                    {
                        using (Drawing.Brush lowBrush = new SolidBrush(System.Drawing.Color.FromArgb(193, 210, 238)))
                        {
                            e.Graphics.FillRectangle(lowBrush, partialButton);
                        }
                    }
                }
                else
                {
                    // Not hot but pushed or latched: the whole inner rect gets a fixed fill; idle
                    // buttons keep only the background.
                    if (pushed == true || latched == true)
                    {
                        using (Drawing.Brush btnShadowBrush = new SolidBrush(System.Drawing.Color.FromArgb(225, 230, 232)))
                        {
                            e.Graphics.FillRectangle(btnShadowBrush, rect);
                        }
                    }
                }
            }

            // Button contents

            rect.Inflate(-2, -2);
            // Content sits 3 pixels in from the edges, matching RecalcSize's margins, and is drawn
            // only on a bar, since the image list and font come from it.
            if (GetCoolBar() != null)
            {
                System.Drawing.StringFormat format;

                format = new System.Drawing.StringFormat();
                format.FormatFlags = (System.Drawing.StringFormatFlags.MeasureTrailingSpaces | System.Drawing.StringFormatFlags.FitBlackBox);
                // Ampersand mnemonics are underlined only when the system shows keyboard cues.
                format.HotkeyPrefix = ((ShowKeyboardCues) ? (System.Drawing.Text.HotkeyPrefix.Show) :
                                                                  (System.Drawing.Text.HotkeyPrefix.Hide));
                if (IsShowingImage() == true)
                {
                    // A -1 or out-of-range index draws nothing, but the image slot is still
                    // reserved below.
                    if (GetCoolBar().GetImageList() != null && imageIndex != -1 && imageIndex < GetCoolBar().GetImageList().Images.Count)
                    {
                        Drawing.Point imageLocation;

                        imageLocation = rect.Location;
                        // Centers the image vertically: with rect height 18 and 16-pixel images
                        // the offset is 1.
                        imageLocation.Offset(0, (rect.Height - GetCoolBar().GetImageList().ImageSize.Height) / 2);
                        if (Enabled == true) GetCoolBar().GetImageList().Draw(e.Graphics, imageLocation, imageIndex);
                        else ControlPaint.DrawImageDisabled(e.Graphics, GetCoolBar().GetImageList().Images[imageIndex],
                                                                        imageLocation.X, imageLocation.Y, BackColor);
                    }
                    if (GetCoolBar().GetImageList() != null)
                    {
                        // Advances by the image width plus 1, the same amount RecalcSize adds.
                        rect.Offset(GetCoolBar().GetImageList().ImageSize.Width + 1, 0);
                    }
                }
                if (IsShowingText() == true)
                {
                    if (Text != StringDecoder.Decode(""))
                    {
                        // The vertical centre comes from the height of a constant string measured
                        // with the bar's font, not from Text, so buttons with different text line
                        // up the same way.
                        System.Drawing.Size waveSize = e.Graphics.MeasureString(StringDecoder.Decode("ᒱᓀᓓᓐᓢ"), GetCoolBar().Font, new PointF(0, 0), format).ToSize();
                        Drawing.Point textLocation = rect.Location;
                        textLocation.Offset(0, (rect.Height - waveSize.Height) / 2);
                        if (Enabled == true) e.Graphics.DrawString(Text, Font, Brushes.Black, textLocation.X, textLocation.Y, format);
                        else ControlPaint.DrawStringDisabled(e.Graphics, Text, Font, BackColor, new Drawing.Rectangle(textLocation, Size), format);
                    }
                    // Advances by the measured text width, as RecalcSize does.
                    Drawing.Size textSize = e.Graphics.MeasureString(Text, GetCoolBar().Font, new PointF(0, 0), format).ToSize();
                    rect.Offset(textSize.Width, 0);
                }
                if (buttonStyle == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropDown)
                {
                    System.Drawing.Size textSize = e.Graphics.MeasureString(Text, GetCoolBar().Font, new PointF(0, 0), format).ToSize();
                    // One-pixel gap before the arrow, matching RecalcSize's 1 + arrow width.
                    rect.Offset(1, 0);
                    Drawing.Point dropLocation = rect.Location;
                    dropLocation.Offset(0, (rect.Height - imageDrop.Height) / 2);
                    if (Enabled == true) e.Graphics.DrawImageUnscaled(imageDrop, dropLocation.X, dropLocation.Y);
                    else ControlPaint.DrawImageDisabled(e.Graphics, imageDrop, dropLocation.X, dropLocation.Y, BackColor);
                }
                else
                    if (buttonStyle == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropButton)
                    {
                        if (Enabled == true)
                        {
                            if (pushed == true || latched == true || hot == true)
                            {
                                using (Drawing.Pen ldStillLightPen = new Drawing.Pen(System.Drawing.Color.FromArgb(49, 106, 197)))
                                {
                                    // rect.Left here equals RecalcSize's dropLeft, so this divider
                                    // sits one pixel inside the drop zone.
                                    e.Graphics.DrawLine(ldStillLightPen, rect.Left + 1, rect.Top, rect.Left + 1, rect.Bottom - 1);
                                }
                            }
                        }
                        System.Drawing.Size yardSize = e.Graphics.MeasureString(Text, GetCoolBar().Font, new PointF(0, 0), format).ToSize();
                        // The three-pixel gap covers the divider, matching RecalcSize's 3 + arrow
                        // width.
                        rect.Offset(3, 0);
                        Drawing.Point dropLocation = rect.Location;
                        dropLocation.Offset(0, (rect.Height - imageDrop.Height) / 2);
                        if (Enabled == true) e.Graphics.DrawImageUnscaled(imageDrop, dropLocation.X, dropLocation.Y);
                        else ControlPaint.DrawImageDisabled(e.Graphics, imageDrop, dropLocation.X, dropLocation.Y, BackColor);
                    }
                // The format exists only inside this block and is released here.
                format.Dispose();
            }
        }

        /// <summary>
        /// Handles the mouse enter event.
        /// </summary>

        [Description("Handles the mouse enter event.")]
        protected override void OnMouseEnter(System.EventArgs e)
        {
            // The guard avoids repeated refreshes when the button is already hot.
            if (hot == false) SetHot(true);
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Handles the mouse leave event.
        /// </summary>

        [Description("Handles the mouse leave event.")]
        protected override void OnMouseLeave(System.EventArgs e)
        {
            if (hot == true) SetHot(false);
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Handles the mouse move event.
        /// </summary>
        [Description("Handles the mouse move event.")]
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            // Bounds moved to the origin gives a client-sized area in the same coordinates as e.X
            // and e.Y; while the mouse is captured during a press, moving outside clears hot.
            Drawing.Rectangle buttonRect = Bounds;

            buttonRect.Offset(-buttonRect.Left, -buttonRect.Top);
            if (buttonRect.Contains(e.X, e.Y) == true)
            {
                if (hot == false) SetHot(true);
            }
            else
            {
                if (hot == true) SetHot(false);
            }

            if (GetOwnerButton().GetClickStyle() != Dundas.Charting.WinControl.ToolBox.CoolBarButtonClickStyle.None)
            {
                // Split click styles repaint on every move, so the lit half and IsDropZoneHit
                // follow the cursor.
                Invalidate();
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// Handles the mouse down event.
        /// </summary>

        [Description("Handles the mouse down event.")]
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Non-left presses return before the base handler, so MouseDown listeners do not see
            // them.
            if (((int)e.Button & (int)MouseButtons.Left) != (int)MouseButtons.Left)
                return;

            // Pushed is set before base MouseDown listeners run, so they see the pressed state.
            SetPushed(true);
            base.OnMouseDown(e);
            // DropDown raises its event on a press anywhere on the button; DropButton raises it
            // only inside the drop zone, and a plain Button waits for mouse up.
            if (buttonStyle == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropDown)
            {
                GetOwnerButton().RaiseDropDown();
            }
            else
                if (buttonStyle == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropButton)
                {
                    if (dropButtonRect.Contains(new Drawing.Point(e.X, e.Y)) == true)
                    {
                        GetOwnerButton().RaiseDropDown();
                    }
                }
        }

        /// <summary>
        /// Handles the mouse up event.
        /// </summary>

        [Description("Handles the mouse up event.")]
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (((int)e.Button & (int)MouseButtons.Left) != (int)MouseButtons.Left)
                return;
            SetPushed(false);
            if (buttonStyle == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropButton)
            {
                // Recorded from the release point; with zone (20, 0, 11, 22), a release at x 25
                // suppresses Click and one at x 10 raises it.
                wasDropButtonMouseUp = dropButtonRect.Contains(new Drawing.Point(e.X, e.Y));
            } 
            base.OnMouseUp(e);
            // A Button raises Click on any left release, since the point is not checked; DropDown
            // never raises Click.
            if (buttonStyle == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.Button)
            {
                GetOwnerButton().RaiseClick();
            }
            else
                if (buttonStyle == Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropButton)
                {
                    if (wasDropButtonMouseUp == false)
                    {
                        GetOwnerButton().RaiseClick();
                    }
                }
        }

        /// <summary>
        /// Handles the mouse click event.
        /// </summary>

        [Description("Handles the mouse click event.")]
        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
        }

        #endregion
    }
    #endregion
}
