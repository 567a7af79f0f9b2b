/*
 * Holds the toolbar settings of a chart control and runs a bar of command buttons that is hosted
 * as a child control of the chart. The constructor builds a fixed chain of controls (dock, slot,
 * bar) and sends the slot's mouse events on to the chart. Setting ChartElement2.Chart attaches the
 * bar, fills in the default commands and adds the dock to the chart's controls. The item methods
 * pair each CommandUIItem with a CoolBarItem, stored as the item's command data, so RemoveItem and
 * InsertItem keep both sides in step. During layout, AdjustAreasPosition reserves height in
 * relative (percent) units and AdjustToolbarToPosition turns the resulting rectangle into pixels,
 * while DragToolbar moves the toolbar with the mouse and snaps it back to auto docking near the
 * top and bottom edges.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using ChartCommands;

namespace Dundas.Charting.WinControl
{
    /// <summary>
    /// ToolbarAttributes class stores data and provides necessary functionality for toolbar.
    /// </summary>
    public class ToolbarAttributes : ChartElement2
    {
        #region Constructors

        /// <summary>
        /// Builds the control chain once: the bar goes into the slot and the slot goes into the
        /// dock, so the dock is the only control that later has to be added to the chart.
        /// Everything else in the class reaches the bar through the _coolBar and _coolBarSlot
        /// fields kept here.
        /// </summary>
        public ToolbarAttributes()
        {
            toolbarControl = new CoolBarDock();
            _coolBarSlot = new CoolBarSlot();
            _coolBar = new CoolBar();
            toolbarControl.GetSlots().Add( _coolBarSlot );
            _coolBarSlot.GetCoolBars().Add( _coolBar );

            // The bar's own gripper is hidden. Moving the toolbar is handled instead through the
            // slot's mouse events, which are forwarded to the chart below.
            _coolBar.SetGripperVisible( false );
            _coolBar.SetNeedsRedraw( false );

            // The dock starts hidden because _enabled defaults to false, and it stays hidden until
            // Enabled is set to true and the items are rebuilt.
            toolbarControl.Visible = _enabled;
            toolbarControl.Dock = DockStyle.None;
            // With Dock set to None, the location and size come only from AdjustToolbarToPosition,
            // which replaces this starting location once layout runs.
            toolbarControl.Location = new Point( 12, 1 );

            //create local collections
            _items = new CommandUIItemCollection( this );

            // Create border frame
            _borderSkin = new BorderSkinAttributes();

            // Set parent object
            _borderSkin._toolbarAttributes = this;
            // An Empty page colour is the marker that DragToolbar looks for. It switches Empty to
            // Transparent when the toolbar is dragged to a free spot, and switches Transparent
            // back to Empty when the toolbar snaps to an edge.
            _borderSkin.PageColor = Color.Empty;

            // attach mouse events
            _coolBarSlot.MouseDown += new MouseEventHandler(_toolBar_MouseDown);
            // Only the slot's events are hooked. Each handler converts the point from slot
            // coordinates to chart client coordinates before passing it on.
            _coolBarSlot.MouseUp += new MouseEventHandler(_toolBar_MouseUp);
            _coolBarSlot.MouseMove += new MouseEventHandler(_toolBar_MouseMove);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so all controls and collections exist before
        /// the parent is stored. A null parent throws before any field is changed.
        /// </summary>
        internal ToolbarAttributes(ChartElement2 parent) : this()
        {
            if( null == parent )
            {
                throw ( new ArgumentNullException( StringDecoder.Decode( "ᓙᓊᓛᓎᓗᓝ" ) ) );
            }
            // The explicit ChartElement2.Parent setter writes the same _parent field, so the next
            // line stores the same value a second time.
            _parent = parent;
            ( (ChartElement2)this ).Parent = parent;
        }

        #endregion // Contructors

        #region NON-SERIALIZABLE INTEGRATION PROPERTIES FOR DESIGNER
        /// <summary>
        /// Backing field for the explicit ChartElement2.Parent property.
        /// </summary>
        private ChartElement2 _parent = null;                    // Parent object.
        /// <summary>
        /// Backing field for the explicit ChartElement2.Chart property. GetChartUI reads through
        /// it, so while this field is null every GetChartUI call returns null and InvalidateChart
        /// does nothing.
        /// </summary>
        private ChartPicture _chart = null;		// Chart picture object.
       #endregion // Integration

        #region Fields

        /// <summary>
        /// Besides turning the toolbar on, this value is copied to the dock's Visible flag by
        /// DetachItems and RebuildItems.
        /// </summary>
        private bool _enabled = false;
        /// <summary>
        /// When true, DragToolbar handles drags and hover cursors, and GetSkinMargins reserves a
        /// left spacer of _toolbarSpacer pixels.
        /// </summary>
        private bool _allowMouseMoving = true;
        /// <summary>
        /// Stored exactly as set. The controls themselves get White in place of Empty or
        /// Transparent, so this value and the painted colour can differ.
        /// </summary>
        private Color _backColor = Color.Empty;
        private Color _borderColor = Color.Black;
        /// <summary>
        /// Border width in pixels, kept at zero or more by the setter. GetCurrentFrameWidthRelative
        /// adds half of it to the frame on every side.
        /// </summary>
        private int _borderWidth = 1;
        private ChartDashStyle _borderStyle = ChartDashStyle.Solid;
        private int _shadowOffset = 0;
        private Color _shadowColor = Color.FromArgb(128, 0, 0, 0);
        /// <summary>
        /// Used only while Position.Auto is true, to choose whether AdjustAreasPosition takes the
        /// toolbar's room from the top or the bottom of the layout rectangle.
        /// </summary>
        private ToolbarDocking _docking = ToolbarDocking.Top;
        /// <summary>
        /// Chooses which layout pass reserves the toolbar's room: the pass with outsideChart true,
        /// or the pass with it false.
        /// </summary>
        private ToolbarPlacement _placement = ToolbarPlacement.InsideChart;
        /// <summary>
        /// Held in relative units (percent of the chart). When Auto, AdjustAreasPosition overwrites
        /// it on every layout pass; DragToolbar writes X, Y and Width directly into it.
        /// </summary>
        private ElementPosition _position = new ElementPosition();
        private CommandUIItemCollection _items = null;
        private BorderSkinAttributes _borderSkin = null;
        private RectangleF _toolbarArea = RectangleF.Empty;
        /// <summary>
        /// When not empty and the mouse point lies inside it, DragToolbar switches the chart cursor
        /// to SizeAll while no drag is in progress.
        /// </summary>
        private RectangleF _prevCursorPos = RectangleF.Empty;
        /// <summary>
        /// True only while this class has switched the chart cursor to SizeAll, so the restore
        /// branch in DragToolbar only undoes a change it made itself.
        /// </summary>
        private bool _isSizeAll = false;
        /// <summary>
        /// Pixel width of the left drag margin. GetSkinMargins turns it into relative units, so its
        /// share of the chart shrinks as the chart grows.
        /// </summary>
        private int _toolbarSpacer = 7;
        /// <summary>
        /// Reference point for a drag, in chart pixels. Empty means no drag is in progress;
        /// ResetDragState puts it back to Empty.
        /// </summary>
        private PointF _prevPos = PointF.Empty;
        /// <summary>
        /// The hosted dock control. Its pixel location and size are set by AdjustToolbarToPosition,
        /// and it is added to the chart's Controls in AttachToChart.
        /// </summary>
        internal CoolBarDock toolbarControl = null;
        private CoolBarSlot _coolBarSlot = null;
        /// <summary>
        /// Owns the button items. Its item list runs in step with _items through each item's
        /// command data.
        /// </summary>
        private CoolBar _coolBar = null;

        #endregion // Fields

        #region Properties


        /// <summary>
        /// Gets or sets the flag that indicates if toolbar is enabled.
        /// </summary>
        /// <value>
        ///		<para>
        ///		A <see cref="System.Boolean"/> value. The default value is false.
        ///		</para>
        /// </value>
        [Category("Appearance"),
        DefaultValue( false ),
        RefreshProperties( RefreshProperties.Repaint ),
        ParenthesizePropertyName( true ),
        Description("Gets or sets the flag that indicates if toolbar is enabled.")]
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                // Acts only on a real change, so setting the same value twice does not rebuild or
                // detach the buttons.
                if( _enabled != value )
                {
                    // _enabled must be updated before the calls below, because both DetachItems
                    // and RebuildItems copy it into the dock's Visible flag.
                    _enabled = value;
                    // Enabling creates a fresh button for every item in _items. Disabling unbinds
                    // and removes all buttons and hides the dock.
                    if( _enabled )
                    {
                        RebuildItems();
                    }
                    else
                    {
                        DetachItems();
                    }

                    // Invalidate chart
                    InvalidateChart();
                }
            }
        }

        /// <summary>
        /// Gets or sets a flag that indicates if the toolbar is allowed to be moved with the mouse.
        /// </summary>
        /// <value>
        /// A <see cref="System.Boolean"/> value. The default value is true.
        /// </value>
        [Category("Misc"),
        DefaultValue(true),
        Description("Gets or sets a flag that indicates if the toolbar is allowed to be moved with the mouse.")
        ]
        public bool AllowMouseMoving
        {
            get
            {
                return _allowMouseMoving;
            }
            set
            {
                // Invalidates even if the value did not change. The flag also changes the left
                // margin in GetSkinMargins, so the layout has to be worked out again.
                _allowMouseMoving = value;
                // Invalidate chart
                InvalidateChart();
            }
        }

        /// <summary>
        /// Toolbar items collection.
        /// </summary>
        /// <value>
        ///		<para>
        ///		A collection of objects of type <see cref="Dundas.Charting.WinControl.CommandUIItem"/>. 
        ///		</para>
        /// </value>
        [
        Editor( typeof( CommandCollectionEditor ), typeof( System.Drawing.Design.UITypeEditor ) ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
        ParenthesizePropertyName( true ),
        Description("Toolbar items collection.")
        ]
        public CommandUIItemCollection Items
        {
            get
            {
                // When the chart is ready, disabled and the items are still the defaults, callers
                // get a new empty collection with no owner instead of _items. In every other case
                // the live collection is returned.
                if(GetChartUI() != null && GetChartUI().isReady && GetChartUI().GetChart() != null && GetChartUI().GetChart().IsDisabled && !_items.IsModified)
                {
                    return new CommandUIItemCollection(null);
                }
                return _items;
            }
        }


        /// <summary>
        /// Gets or sets the toolbar docking position.
        /// </summary>
        /// <value>
        ///		<para>
        ///		A <see cref="Dundas.Charting.WinControl.ToolbarDocking"/> value. The default value is Top.
        ///		</para>
        /// </value>
        [
           Category("Position"),
           DefaultValue(ToolbarDocking.Top),
           RefreshProperties(RefreshProperties.Repaint),
           Description("Gets or sets the toolbar docking position.")
        ]
        public ToolbarDocking Docking
        {
            get
            {
                return _docking;
            }
            set
            {
                _docking = value;

                // Invalidate chart
                InvalidateChart();
            }
        }

        /// <summary>
        /// Gets or sets toolbar placement relative to the chart.
        /// </summary>
        /// <value>
        ///		<para>
        ///		A <see cref="Dundas.Charting.WinControl.ToolbarPlacement"/> value. The default value is InsideChart.
        ///		</para>
        /// </value>
        [
           Category("Position"),
           DefaultValue(ToolbarPlacement.InsideChart),
           RefreshProperties(RefreshProperties.Repaint),
           Description("Gets or sets toolbar placement relative to the chart.")
        ]
        public ToolbarPlacement Placement
        {
            get
            {
                return _placement;
            }
            set
            {
                _placement = value;

                // Invalidate chart
                InvalidateChart();
            }
        }


        /// <summary>
        /// Chart toolbar rectangle position.
        /// </summary>
        /// <value>
        /// An <see cref="Dundas.Charting.WinControl.ElementPosition"/> object. The default value is Auto.
        /// </value>
        [
        DefaultValue( typeof( ElementPosition ), "Auto" ),
        SerializationVisibilityAttribute( Utilities.SerializationVisibility.Element ),
        TypeConverter(typeof(Design.ElementPositionConverter)),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
        NotifyParentProperty(true),
        Bindable(true),
        Category("Position"),
        Description("Chart toolbar rectangle position.")
        ]
        public ElementPosition Position
        {
            get
            {
                // While the chart is disabled, callers get a separate object instead of _position:
                // a new default position when Auto, or a non-auto copy with the same X, Y, Width
                // and Height. Writes to that copy do not reach the stored position.
                if(GetChartUI() != null && GetChartUI().GetChart() != null && GetChartUI().GetChart().IsDisabled)
                {
                    if(_position.Auto)
                    {
                        return new ElementPosition();
                    }
                    
                    ElementPosition tmp = new ElementPosition();
                    tmp.Auto = false;
                    tmp.SetValues(_position.X, _position.Y, _position.Width, _position.Height);
                    return tmp;
                }
                // Otherwise the live object is returned, which is why writes such as Position.X in
                // DragToolbar and Position.SetValues in AdjustAreasPosition change the stored
                // position.
                return _position;
            }
            set
            {
                _position = value;
                // Marks the position as relative to its parent and links it to the chart picture's
                // Common. This step requires an attached chart, because GetChartUI and GetChart
                // are dereferenced here without checks.
                _position.m_parentRelative = true;
                _position._chartPicture = GetChartUI().GetChart().Common;
                InvalidateChart();
            }
        }


        /// <summary>
        /// Toolbar border skin style.
        /// </summary>
        /// <value>
        ///		<para>
        ///		A <see cref="Dundas.Charting.WinControl.BorderSkinAttributes"/> value.
        ///		</para>
        /// </value>
        [
        DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
        TypeConverter(typeof(Design.LegendConverter)),
        NotifyParentProperty( true ),
        Category( "Appearance" ),
        Bindable( true ),
        Description("Toolbar border skin style.")
        ]
        public BorderSkinAttributes BorderSkin
        {
            get
            {
                return _borderSkin;
            }
            set
            {
                // The back-reference has to be set on every new skin object so that it refers to
                // this toolbar rather than to nothing.
                _borderSkin = value;
                // Set parent object
                _borderSkin._toolbarAttributes = this;

                // Invalidate chart
                InvalidateChart();
            }
        }



        /// <summary>
        /// Gets or sets toolbar background color.
        /// </summary>
        /// <value>
        /// A <see cref="System.Drawing.Color"/> value. The default value is Empty.
        /// </value>
        [
        Category( "Appearance" ),
        DefaultValue(typeof(Color), ""),
        Bindable(true),
        Description("Gets or sets toolbar background color.")
        ]
        public Color BackColor
        {
            get
            {
                return _backColor;
            }
            set
            {
                _backColor = value;
                // Empty and Transparent both paint as White. For example, setting Transparent
                // leaves this property returning Transparent while the dock, slot and bar all
                // paint white. All three controls get the same colour, so no layer shows a
                // different background.
                Color _color = _backColor;
                if (_backColor.IsEmpty || _backColor == Color.Transparent)
                    _color = Color.White;
                _coolBar.BackColor = _color;
                toolbarControl.BackColor = _color;
                _coolBarSlot.BackColor = _color;

                // Invalidate chart
                InvalidateChart();
            }
        }


        /// <summary>
        /// Gets or sets toolbar border color.
        /// </summary>
        /// <value>
        /// A <see cref="System.Drawing.Color"/> value. The default value is Black.
        /// </value>
        [
        Category( "Appearance" ),
        DefaultValue( typeof( Color ), "Black" ),
        Bindable( true ),
        NotifyParentProperty( true ),
        Description("Gets or sets toolbar border color.")
        ]
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;

                // Invalidate chart
                InvalidateChart();
            }
        }

        /// <summary>
        /// Gets or sets toolbar border width.
        /// </summary>
        /// <value>
        /// An <see cref="System.Int32"/> value. The default value is 1.
        /// </value>
        [
        Category( "Appearance" ),
        DefaultValue( 1 ),
        Bindable( true ),
        NotifyParentProperty( true ),
        Description("Gets or sets toolbar border width.")
        ]
        public int BorderWidth
        {
            get
            {
                return _borderWidth;
            }
            set
            {
                // Zero is accepted and gives a frame of 4 pixels on the left and right and 1 pixel
                // on the top and bottom. Any negative value throws before the field changes.
                if( value < 0 )
                {
                    throw new ArgumentOutOfRangeException( StringDecoder.Decode( "ᒫᓘᓛᓍᓎᓛᒉᓀᓒᓍᓝᓑ" ), StringDecoder.Decode( "ᒫᓘᓛᓍᓎᓛᒉᓠᓒᓍᓝᓑᒉᓖᓞᓜᓝᒉᓋᓎᒉᓎᓚᓞᓊᓕᒉᓝᓘᒉᓘᓛᒉᓐᓛᓎᓊᓝᓎᓛᒉᓝᓑᓊᓗᒉᒙᒗ" ) );
                }
                // Set border width
                _borderWidth = value;

                // Invalidate chart
                InvalidateChart();
            }
        }

         /// <summary>
        /// Gets or sets toolbar border style.
        /// </summary>
        /// <value>
        /// A <see cref="Dundas.Charting.WinControl.ChartDashStyle"/> value. The default value is Solid.
        /// </value>
        [
        Category( "Appearance" ),
        DefaultValue( ChartDashStyle.Solid ),
        Bindable( true ),
        NotifyParentProperty( true ),
        Description("Gets or sets toolbar border style.")
        ]
        public ChartDashStyle BorderStyle
        {
            get
            {
                return _borderStyle;
            }
            set
            {
                _borderStyle = value;

                // Invalidate chart
                InvalidateChart();
            }
        }



        /// <summary>
        /// Gets or sets toolbar shadow color. 
        /// </summary>
        /// <value>
        /// A <see cref="System.Drawing.Color"/> value. The default value is semi-transparent black.
        /// </value>
        [
        Category( "Appearance" ),
        DefaultValue( typeof( Color ), "128,0,0,0" ),
        Bindable( true ),
        NotifyParentProperty( true ),
        Description("Gets or sets toolbar shadow color.")
        ]
        public Color ShadowColor
        {
            get
            {
                return _shadowColor;
            }
            set
            {
                _shadowColor = value;

                // Invalidate chart
                InvalidateChart();
            }
        }

        /// <summary>
        /// Gets or sets toolbar shadow offset.
        /// </summary>
        /// <value>
        /// An <see cref="System.Int32"/> value. The default value is 0.
        /// </value>
        [
        Category( "Appearance" ),
        DefaultValue( 0 ),
        Bindable( true ),
        NotifyParentProperty( true ),
        Description("Gets or sets toolbar shadow offset.")
        ]
        public int ShadowOffset
        {
            get
            {
                return _shadowOffset;
            }
            set
            {
                _shadowOffset = value;

                // Invalidate chart
                InvalidateChart();
            }
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Get ChartUI object that is modifiable.
        /// </summary>
        /// <returns>ChartUI object.</returns>
        internal ChartUI GetChartUI()
        {
            // Goes from the chart picture set through ChartElement2.Chart to its ChartUI. It
            // returns null until that picture is set, so callers that may run before attachment
            // must check the result.
            if( ( (ChartElement2)this ).Chart != null )
            {
                return ( (ChartElement2)this ).Chart.ChartUI;
            }
            return null;
        }

        /// <summary>
        /// Returns true if the Items property should be serialized.
        /// </summary>
        /// <returns></returns>
        [
        EditorBrowsable(EditorBrowsableState.Never),
        Browsable(false)
        ]
        public bool ShouldSerializeItems()
        {
            // The items are serialized only after the user has changed them. An unmodified
            // collection is refilled with the defaults by AttachToChart or EndInit when it is
            // empty.
            return _items.IsModified;
        }

        /// <summary>
        /// Resets the Items collection to the program defaults.
        /// </summary>
        [
        EditorBrowsable(EditorBrowsableState.Never),
        Browsable(false)
        ]
        public void ResetItems()
        {
            // While a ChartUI exists but is not ready, the collection is only cleared. The
            // defaults come back later through AttachToChart or EndInit, which refill an empty
            // collection. When there is no ChartUI at all, the method goes on to the modified
            // check below.
            if (GetChartUI() != null && !GetChartUI().isReady)
            {
                _items.Clear();
                return;
            }
            // An unmodified collection already holds the defaults, so it is left alone. After a
            // refill, SetModified(false) makes ShouldSerializeItems return false again.
            if( _items.IsModified )
            {
                _items.Clear();
                foreach( ChartCommandType commandType in DefaultToolbarCommands )
                {
                    _items.Add( new CommandUIItem( commandType.ToString(), StringDecoder.Decode( "" ) ) );
                }
                _items.SetModified(false);
            }
        }

        /// <summary>
        /// Attach toolbar to the chart.
        /// </summary>
        internal void AttachToChart()
        {
            // Setup global data
            _coolBar.SetChart( GetChartUI().GetChart() );

            // Set element position automatically for the first time
            _position._chartPicture = GetChartUI().GetChart().Common;

            // Border skin
            _borderSkin.ChartGraph = GetChartUI().GetChart();

            // Setup default commands
            if( _items.Count == 0 )
            {
                // Defaults are added only to an empty collection, so items loaded before
                // attachment are kept. Clearing the modified flag marks them as defaults, not user
                // choices. This assumes a chart is attached, which holds here because the Chart
                // setter calls this method only with a non-null value.
                foreach( ChartCommandType commandType in DefaultToolbarCommands )
                {
                    _items.Add( new CommandUIItem( commandType.ToString(), StringDecoder.Decode( "" ) ) );
                }
                _items.SetModified( false );
            }
            // Makes the dock a child control of the chart. This runs each time the Chart property
            // changes to a different non-null picture.
            GetChartUI().GetChart().Controls.Add( toolbarControl );
        }

        /// <summary>
        /// Setup one command UI item.
        /// </summary>
        /// <param name="item">CommandUI item to setup.</param>
        internal void AddItem( CommandUIItem item )
        {
            // An item without command data has no button yet, so one is inserted at the item's own
            // index in its collection. An item that already has a button is rebuilt in place: its
            // bar index is read first, the old button is removed, and a new one is inserted at
            // that same index. For example, a button at bar index 3 is replaced by a new button at
            // index 3.
            if( item.GetCommandData() == null )
            {
                // Get command index
                InsertItem( item, item.Collection.IndexOf( item ) );
            }
            else
            {
                // Get command index
                int index = _coolBar.GetItems().IndexOf( (CoolBarItem)item.GetCommandData() );

                // Disable command
                RemoveItem( item );

                // Add command
                InsertItem( item, index );
            }
        }

        /// <summary>
        /// Disable one command UI item.
        /// </summary>
        /// <param name="item">CommandUI item to setup.</param>
        internal void RemoveItem( CommandUIItem item )
        {
            // Only buttons are registered with ChartUI, because InsertItem binds adapters for
            // buttons only. Passing null here drops that registration before the control leaves
            // the bar.
            if( item.GetCommandData() is CoolBarButton )
            {
                CoolBarButton button = (CoolBarButton)item.GetCommandData();
                GetChartUI().SetCommandUI( button.Control, null );
            }
            // If removing the item from the bar throws, the exception is swallowed and the item's
            // command data is left unchanged.
            try
            {
                _coolBar.GetItems().Remove( (CoolBarItem)item.GetCommandData() );
                item.SetCommandData( null );
            }
            catch
            {
            }
        }

        /// <summary>
        /// Setup one command UI item at the end of the command collection.
        /// </summary>
        /// <param name="item">CommandUI item to setup.</param>
        internal void AppendItem( CommandUIItem item )
        {
            // Re-add command to the end of collection
            InsertItem( item, -1 );
        }



        /// <summary>
        /// Setup one command UI item.
        /// </summary>
        /// <param name="item">CommandUI item to setup.</param>
        /// <param name="index">Index in command list of the command.</param>
        internal void InsertItem( CommandUIItem item, int index )
        {
            // Check if command exists
            Command command = item.Command;
            // An item whose command name resolves to no command throws, with a message built from
            // the item's CommandName.
            if( command == null )
            {
                throw new Exception( ChartUI.FormatText( StringDecoder.Decode( "ᒬᓘᓖᓖᓊᓗᓍᒷᓘᓝᒯᓘᓞᓗᓍ" ), new object[] { item.CommandName, StringDecoder.Decode( "" ) } ) );
            }

            // Exactly one bar item is made per CommandUIItem. The item's kind depends only on the
            // command type.
            CoolBarItem button = null;
            
            // Create command
            if( command.CommandType == ChartCommandType.Separator )
            {
                // A separator is a plain bar item with no command binding.
                button = new CoolBarSeparator();
            }
            else if( command.CommandType == ChartCommandType.Spacer)
            {
                // A spacer is a button whose control is disabled: it takes up room on the bar but
                // cannot be used, and it gets no command binding.
                button = new CoolBarButton( StringDecoder.Decode( "ᒉ" ), true, 0, false, Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.Button );
                button.Control.Enabled = false;
            }
            else
            {
                // Commands with sub-commands become a drop button when their interface type is
                // Mixed, and a drop-down otherwise. A command whose ImageIndex is -1 keeps the
                // button's default display; any other index shows only the image, without text.
                button = new CoolBarButton();
                if( command.SubCommands.Count > 0 )
                {
                    // Toolbar with the sub-commands
                    if( command.GetInterfaceInfo().GetInterfaceType() == CommandInterfaceType.Mixed )
                    {
                        ( (CoolBarButtonControl)button.Control ).SetButtonStyle( Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropButton );
                    }
                    else
                    {
                        ( (CoolBarButtonControl)button.Control ).SetButtonStyle( Dundas.Charting.WinControl.ToolBox.CoolBarButtonStyle.DropDown );
                    }
                }

                // Set image bitmap
                if( command.ImageIndex != -1 )
                {
                    ((CoolBarButtonControl)button.Control).SetImageId( command.ImageIndex );
                    ((CoolBarButtonControl)button.Control).SetShowImage( true );
                    ((CoolBarButtonControl)button.Control).SetShowText( false );
                }

                // Bind command UI adapter
                CommandItemAdapter buttonUI = new CommandItemAdapter(item);
                // Registers the adapter for this button's control with ChartUI. RemoveItem later
                // clears the same registration by passing null.
                GetChartUI().SetCommandUI( button.Control, buttonUI );
            }

            // Add command
            if( index == -1 )
            {
                // An index of -1, which AppendItem uses, adds the button at the end. Any other
                // index inserts it before the button currently at that position.
                _coolBar.GetItems().Add( button );
            }
            else
            {
                _coolBar.GetItems().Insert( index, button );
            }

            // Set reference to the button
            item.SetCommandData( button );
        }

        /// <summary>
        /// Deactivate toolbar.
        /// </summary>
        internal void DetachItems()
        {
            // Suspend layout
            toolbarControl.BeginLayout();

            // Disable all commands
            foreach( CommandUIItem item in _items )
            {
                // Unbinds each item's button and clears its command data, so a later AppendItem
                // creates a fresh button for every item.
                RemoveItem( item );
            }

            // Clearing the bar afterwards also removes any bar item that is not linked to an item
            // in _items, for example one whose removal above threw.
            _coolBar.GetItems().Clear();

            // Because _enabled has already been updated, this hides the dock when the toolbar was
            // just disabled.
            toolbarControl.Visible = _enabled;

            // Resume layout
            toolbarControl.FinishLayout();
        }

        /// <summary>
        /// Rebuild toolbar items.
        /// </summary>
        internal void RebuildItems()
        {
            if(GetChartUI() != null && !GetChartUI().CanUseCommands())
            {
                return;
            }
            // Suspend layout
            toolbarControl.BeginLayout();

            // Disable all commands
            DetachItems();

            // Enable all commands
            foreach( CommandUIItem item in _items )
            {
                // Appends in collection order, so the bar order matches _items. DetachItems has
                // already emptied the bar, so no button is added twice.
                AppendItem( item );
            }

            // Set visibility
            toolbarControl.Visible = _enabled;

            // Resume layout
            toolbarControl.FinishLayout();
        }

        /// <summary>
        /// Called when command message is received.
        /// </summary>
        /// <param name="commandMsg">Message ID.</param>
        /// <param name="data1">Optional data 1.</param>
        /// <param name="data2">Optional data 2.</param>
        internal void HandleCommandMessage( CommandMessage commandMsg, object data1, object data2 )
        {
            // Only EndInit needs extra work here: after initialization, an empty collection gets
            // the default commands, for example when a loaded chart had no saved items.
            switch( commandMsg )
            {
                case CommandMessage.EndInit:
                    // Setup default commands
                    if( _items.Count == 0 )
                    {
                        foreach( ChartCommandType commandType in DefaultToolbarCommands )
                        {
                            _items.Add( new CommandUIItem( commandType.ToString(), StringDecoder.Decode( "" ) ) );
                        }
                        _items.SetModified( false );
                    }
                    break;
                // BeginInit needs no toolbar-level work; it is still passed on to the collection
                // below.
                case CommandMessage.BeginInit:
                    break;
            }

            // Send command messages to the collection
            _items.OnCommandMessage( commandMsg, data1, data2 );
        }



        /// <summary>
        /// Invalidate chart.
        /// </summary>
        internal void InvalidateChart()
        {
            // Does nothing until a chart is attached, so property setters can run during
            // construction or loading.
            if( GetChartUI() != null && GetChartUI().GetChart() != null )
            {
                GetChartUI().GetChart().Invalidate();
            }
        }

        /// <summary>
        /// Return TRUE if allowed to show/resize toolbar.
        /// </summary>
        /// <returns></returns>
        private bool IsAllowedToInteractWithToolbar()
        {
            // While the chart is zoomed or printing, the toolbar is treated as absent and reserves
            // no room. With no chart attached, only Enabled decides the result.
            if( GetChartUI() != null && GetChartUI().GetChart() != null)
            {
                if( GetChartUI().GetChart().IsZoomed || 
                    GetChartUI().GetChart().IsPrinting )
                {
                    return false;
                }
            }
            return this.Enabled;
        }

        /// <summary>
        /// Core function that calculates toolbar height.
        /// </summary>
        /// <param name="graph">Chart graphics context.</param>
        /// <returns>Toolbar height in relative coordinates.</returns>
        internal float GetRequiredHeight( ChartGraphics graph )
        {
            // If toolbar is disabled
            if( !IsAllowedToInteractWithToolbar() )
            {
                // Zero means the layout passes reserve no room and leave the areas as they are.
                return 0;
            }
            
            // Recalculate control size
            _coolBar.RefreshLayout();

            // Save tool bar height
            float totalToolBarHeight = toolbarControl.Size.Height;
            // Converts the dock's pixel height to a percentage of the chart height, divided by
            // Height - 1. For example, a 25-pixel dock on a 401-pixel chart gives 25 * 100 / 400 =
            // 6.25.
            totalToolBarHeight = (totalToolBarHeight*100F)/(GetChartUI().GetChart().Height-1);

            // Add total space that will be taken by border.
            RectangleF borderRect = GetSkinMargins(graph);
            // Adds the top and bottom skin margins, also in percent, so the reserved band also
            // holds the border and shadow.
            totalToolBarHeight += borderRect.Y + borderRect.Height;

            // Add total space below the toolbar
            if(BorderSkin.SkinStyle == BorderSkinStyle.None &&
                    Position.Auto && 
                    this.Placement == ToolbarPlacement.OutsideChart)
            {
                // Add border around toolbar (only if it is empty)
                RectangleF frameRect = GetCurrentFrameWidthRelative();
                // The plain frame is added only when there is no skin, the position is Auto and
                // the toolbar is outside the chart. AdjustToolbarToPosition removes the same frame
                // again under the same three conditions.
                totalToolBarHeight += frameRect.Y + frameRect.Height;
            }

            return totalToolBarHeight;
        }

        /// <summary>
        /// Set toolbar size and position relative to the chart
        /// using current position.
        /// </summary>
        private void AdjustToolbarToPosition()
        {
            // Moves and sizes the dock in pixels from Position, which is in percent. It first
            // removes the frame and margins, grows the area if it is too short, centres the
            // toolbar vertically, and works out the width from the content when Position.Width is
            // zero or less.
            if( this.GetChartUI() != null && this.GetChartUI().GetChart() != null && toolbarControl != null)
            {
                // Get current toolbar position and size
                RectangleF toolbarRectangle = Position.ToRectangleF();

                // Get border area
                RectangleF border = GetSkinMargins(this.GetChartUI().GetChart().TempGraphics);

                if( this.BorderSkin.SkinStyle == BorderSkinStyle.None &&
					this.Position.Auto && 
					this.Placement == ToolbarPlacement.OutsideChart)
                {
                    // Takes off the same plain frame that GetRequiredHeight added, so the dock
                    // sits inside the reserved band rather than on its edge.
                    RectangleF frame = GetCurrentFrameWidthRelative();
                    toolbarRectangle.X += frame.X;
                    toolbarRectangle.Width -= frame.X + frame.Width;
                    toolbarRectangle.Y += frame.Y;
                    toolbarRectangle.Height -= frame.Y + frame.Height;
                }

				// Check for empty toolbar (so that we do not get Height < 0
				if(toolbarControl.Size.Height < 3)
				{
					// A dock shorter than 3 pixels is laid out again first, so the height used
					// below is not close to zero.
					toolbarControl.RefreshLayout();
				}

                // Get toolbar height
                float toolbarHeight = (toolbarControl.Size.Height*100F)/(GetChartUI().GetChart().Height-1);

                // Calculate area required for the border (shadow + border)
                float areaHeight = toolbarHeight + border.Y + border.Height;

                // Make sure user defined area is big enough fore the toolbar
                if(toolbarRectangle.Height < areaHeight)
                {
                    // A user-defined area that is too short is grown to fit the toolbar plus its
                    // top and bottom margins, so the margin removal below cannot leave a negative
                    // height.
                    toolbarRectangle.Height = areaHeight;
                }

                // Remove border area
                toolbarRectangle.X += border.X;
                // Removes the skin margins on all four sides. The left margin includes the drag
                // spacer when AllowMouseMoving is true.
                toolbarRectangle.Width -= border.X + border.Width;
                toolbarRectangle.Y += border.Y;
                toolbarRectangle.Height -= border.Y + border.Height;
                
                if(toolbarRectangle.Height > toolbarHeight)
                {
                    // Any spare height is split evenly above and below. For example, an area 10
                    // high holding a toolbar 6 high gets Y increased by 2 and Height set to 6.
                    toolbarRectangle.Y += (toolbarRectangle.Height-toolbarHeight)/2F;
                    toolbarRectangle.Height = toolbarHeight;
                }

                // Calculate toolbar width
                if(Position.Width <= 0)
                {
                    // When Position.Width is zero or less, the width follows the bar's content,
                    // clipped so that the right edge stays at least twice the right margin from
                    // 100. For example, on a 501-pixel chart a 300-pixel bar gives 60; with X at
                    // 50 and an offset of 2, the width is clipped to 48.
                    _coolBar.RefreshLayout();
                    toolbarRectangle.Width = (_coolBar.Width*100F)/(GetChartUI().GetChart().Width-1);
                    float offset = 2F*border.Width;
                    if(toolbarRectangle.X + toolbarRectangle.Width > 100-offset)
                    {
                        toolbarRectangle.Width = 100-offset - toolbarRectangle.X;
                    }
                }

                // Convert relative position (percentage) to the absolute position
                Point pos = Point.Empty;
                // Turns percent back into pixels using the same Width - 1 and Height - 1 scale,
                // with rounding. After rounding, one extra pixel is added to the width.
                pos.X = (int)Math.Round((toolbarRectangle.X * (GetChartUI().GetChart().Width-1))/100F);
                pos.Y = (int)Math.Round((toolbarRectangle.Y * (GetChartUI().GetChart().Height-1))/100F);
                Size size = Size.Empty;
                size.Width = (int)Math.Round((toolbarRectangle.Width * (GetChartUI().GetChart().Width-1))/100F);
                size.Height = (int)Math.Round((toolbarRectangle.Height * (GetChartUI().GetChart().Height-1))/100F);
                size.Width+=1;

                // Set toolbar position
                toolbarControl.Location = pos;
                // Setting Location and Size directly works because the dock's Dock style is None.
                toolbarControl.Size = size;
            }
        }

        /// <summary>
		/// Adjust area position.
		/// </summary>
		/// <param name="outsideChart">If true, inside area is repositioned. Otherwise outside area is repositioned.</param>
		/// <param name="graph">Chart graphics used to adjust areas.</param>
		/// <param name="elementsRect">Area that is used to place Toolbar.</param>
        internal virtual void AdjustAreasPosition(bool outsideChart, ChartGraphics graph, ref RectangleF elementsRect)
        {
            // If toolbar is disabled
            if(Enabled)
            {
                // An auto-positioned toolbar takes room only in the pass that matches its
                // Placement, so the same height is never subtracted twice.
                if( Position.Auto )
                {
                    if( (Placement == ToolbarPlacement.OutsideChart && outsideChart == true) ||
                        (Placement == ToolbarPlacement.InsideChart  && outsideChart == false) )
                    {
                        // Recalculate toolbar height
                        float toolbarHeight = GetRequiredHeight( graph );

                        // Set new position
                        if(Docking == ToolbarDocking.Top)
                        {
                            // Top docking puts the toolbar at the top of the free rectangle;
                            // bottom docking puts it at the bottom. For example, with the free
                            // rectangle at Y = 0 and Height = 100 and a toolbar 8 high, top
                            // docking leaves Y = 8 and Height = 92, and bottom docking places the
                            // toolbar at 92 and leaves Height = 92.
                            Position.SetValues(elementsRect.X, elementsRect.Y, elementsRect.Width, toolbarHeight);
                        }
                        else
                        {
                            Position.SetValues(elementsRect.X, elementsRect.Bottom - toolbarHeight, elementsRect.Width, toolbarHeight);
                        }

                        // Exclude Toolbar height from av
                        elementsRect.Height -= toolbarHeight;

                        // Adjust chart area position
                        if( Docking == ToolbarDocking.Top)
                        {
                            elementsRect.Y += toolbarHeight;
                        }

                        // Adjust toolbar position and size
                        AdjustToolbarToPosition();
                    }
                }
                else
                {
                    // Adjust toolbar outside chart area even if it is not auto-position
                    if(outsideChart)
                    {
                        // A manually positioned toolbar is only placed, during the outside pass,
                        // and takes no room from elementsRect, so chart elements may lie
                        // underneath it.
                        AdjustToolbarToPosition();
                    }
                }
            }
        }

        /// <summary>
        /// Get border area size.
        /// </summary>
        internal RectangleF GetSkinMargins( ChartGraphics graph )
        {
            // Starts from the plain frame in percent. When a border skin is found, its measured
            // margins replace this frame.
            RectangleF area = GetCurrentFrameWidthRelative();

            // Get frame skin emboss width
            if( _borderSkin.SkinStyle != BorderSkinStyle.None )
            {
                // Looks the skin up by the invariant-culture name of its style. If no skin is
                // found by that name, the plain frame is kept.
                IBorderDrawer skin = GetChartUI().GetChart().Common.FrameSkinList.GetBorderByName( _borderSkin.SkinStyle.ToString( System.Globalization.CultureInfo.InvariantCulture ) );
                if( skin != null )
                {
                    // The skin is given a full 0 to 100 rectangle, and how far it shrinks that
                    // rectangle gives each margin. For example, a result of (2, 3, 95, 94) gives X
                    // = 2, Y = 3, Width = 100 - 97 = 3 and Height = 100 - 97 = 3.
                    RectangleF rect = new RectangleF( 0, 0, 100, 100 );
                    skin.AdjustAreasPosition( graph, ref rect );

                    // Increase relative frame length
                    area.X = rect.X;
                    area.Y = rect.Y;
                    area.Width = 100F - rect.Right;
                    area.Height = 100F - rect.Bottom;

                    // Increase area by fixed number
                    if( _borderSkin.SkinStyle == BorderSkinStyle.Emboss )
                    {
                        // Each named style then scales the measured margins by its own fixed
                        // factors, and any other style uses the last branch. Raised scales only X,
                        // Width and Y, leaving Height as measured.
                        area.X *= 2F;
                        area.Width *= 2F;
                        area.Y *= 1.2F;
                        area.Height *= 1.2F;
                    }
                    else if( _borderSkin.SkinStyle == BorderSkinStyle.Raised )
                    {
                        area.Y *= 0.5F;
                        area.X *= 2F;
                        area.Width *= 2F;
                    }
                    else if( _borderSkin.SkinStyle == BorderSkinStyle.Sunken )
                    {
                        area.X *= 2F;
                        area.Width *= 2F;
                        area.Y *= 0.7F;
                        area.Height *= 0.8F;
                    }
                    else if( _borderSkin.SkinStyle == BorderSkinStyle.FrameTitle5 )
                    {
                        area.X *= 1.6F;
                        area.Width *= 1.6F;
                        area.Y *= 0.9F;
                        area.Height *= 0.9F;
                    }
                    else if( _borderSkin.SkinStyle == BorderSkinStyle.FrameThin5 )
                    {
                        area.X *= 1.6F;
                        area.Width *= 1.6F;
                        area.Y *= 0.9F;
                        area.Height *= 0.9F;
                    }
                    else
                    {
                        area.X *= 1.2F;
                        area.Width *= 1.2F;
                        area.Y *= 0.9F;
                        area.Height *= 0.9F;
                    }
                }
            }

            // The drag spacer is added only to the left margin, after any skin scaling, so the
            // skin factors never change it.
            if(AllowMouseMoving)
            {
                // Check if user wants to move toolbar
                SizeF spacer = new SizeF(_toolbarSpacer, _toolbarSpacer);
                // Turns the fixed pixel spacer into relative units through the graphics object, so
                // it stays _toolbarSpacer pixels wide whatever the chart size.
                spacer = graph.GetRelativeSize(spacer);
                
                // Increase area
                area.X += spacer.Width;
            }

            return area;
        }

        /// <summary>
        /// Returns current frame width in relative position.
        /// </summary>
        /// <returns>Current frame width.</returns>
        private RectangleF GetCurrentFrameWidthRelative()
        {
            // The frame in pixels is 4 plus half the border width on the left and right, and 1
            // plus half the border width on the top and bottom.
            RectangleF frameRect = new RectangleF(
                     4 + (float)BorderWidth/2,
                     1 + (float)BorderWidth/2,
                     4 + (float)BorderWidth/2,
                     1 + (float)BorderWidth/2);
            // Converts the frame to percent using Width - 1 and Height - 1, the same scale as the
            // other conversions. For example, with a border width of 2 on a 401-pixel-wide chart,
            // 5 * 100 / 400 = 1.25. A chart has to be attached.
            frameRect.X = (frameRect.X*100F)/(GetChartUI().GetChart().Width-1);
            frameRect.Width = (frameRect.Width*100F)/(GetChartUI().GetChart().Width-1);
            frameRect.Y = (frameRect.Y*100F)/(GetChartUI().GetChart().Height-1);
            frameRect.Height = (frameRect.Height*100F)/(GetChartUI().GetChart().Height-1);

            return frameRect;
        }

        /// <summary>
        /// Reset toolbar dragging state.
        /// </summary>
        /// <param name="chart">Chart picture object.</param>
        /// <param name="e">Event arguments.</param>
        internal void ResetDragState( Chart chart, MouseEventArgs e )
        {
            // After this, DragToolbar treats mouse moves as hovering only, until _prevPos is set
            // again.
            _prevPos = PointF.Empty;
        }

	
        /// <summary>
        /// Mouse moved event passed by the chart.
        /// </summary>
        /// <param name="chart">Chart sender.</param>
        /// <param name="e">Event arguments.</param>
        internal void DragToolbar(Chart chart, MouseEventArgs e)
        {
            // If mouse move allowed
            if(AllowMouseMoving)
            {
                // If mouse button is pressed
                if( false == _prevPos.IsEmpty )
                {
                    // Start values for the snap decision. Unless an edge case below changes them,
                    // a snap would dock at the top and outside the chart.
                    bool changeLocationToInside = false;
                    ToolbarDocking resetToolbarDocking = ToolbarDocking.Top;
                    ToolbarPlacement resetToolbarPlacement = ToolbarPlacement.OutsideChart;

                    // Calculate relative position
                    PointF position = new PointF(e.X - _prevPos.X, e.Y - _prevPos.Y);
                    // The mouse point minus _prevPos, turned into percent of the full width and
                    // height. This step uses Width and Height rather than Width - 1 and Height -
                    // 1. For example, a mouse X of 250 with _prevPos.X at 50 on a 400-pixel chart
                    // gives 50.
                    position.X = (position.X*100F)/chart.Width;
                    position.Y = (position.Y*100F)/chart.Height;

                    // Get border width
                    RectangleF border = GetSkinMargins(chart._chartPicture.TempGraphics);

                    // Get toolbar height
                    float toolbarHeight = (_coolBar.Height*100F)/chart.Height;
                    // The toolbar height in percent, including the top and bottom skin margins, is
                    // used for the bottom snap limits below.
                    toolbarHeight += border.Y + border.Height;

                    // If toolbar got out of ChartPicture area
                    if(position.X < 0)
                    {
                        position.X = 0;
                    }
                    // X is held between 0 and 80, so at least a fifth of the chart width stays to
                    // the right of the toolbar's left edge.
                    if(position.X > 80)
                    {
                        position.X = 80;
                    }
                    // Above the top, Y is clamped to 0 and the toolbar snaps to the top, outside
                    // the chart. Within 3 units of the top, it snaps to the top, inside the chart.
                    if(position.Y < 0)
                    {
                        position.Y = 0;
                        changeLocationToInside = true;
                        resetToolbarDocking = ToolbarDocking.Top;
                    }
                    else if(position.Y < 3)
                    {
                        changeLocationToInside = true;
                        resetToolbarDocking = ToolbarDocking.Top;
                        resetToolbarPlacement = ToolbarPlacement.InsideChart;
                    }

                    // The bottom checks run after the top checks, so they win if both apply. For
                    // example, with toolbarHeight at 8, Y above 92 is clamped to 92 and snaps to
                    // the bottom outside the chart, while Y above 89 and up to 92 snaps to the
                    // bottom inside the chart.
                    if(position.Y > 100-toolbarHeight)
                    {
                        position.Y = 100-toolbarHeight;
                        changeLocationToInside = true;
                        resetToolbarDocking = ToolbarDocking.Bottom;
                    }
                    else if(position.Y > 97-toolbarHeight)
                    {
                        changeLocationToInside = true;
                        resetToolbarDocking = ToolbarDocking.Bottom;
                        resetToolbarPlacement = ToolbarPlacement.InsideChart;
                    }
                    
                    // By default a move repaints the chart. The flag for repositioning the other
                    // chart elements is set only when the layout changes.
                    bool invalidate = true;
                    bool reposition = false;

                    // Change toolbar position
                    if( changeLocationToInside == false ||
                        (Control.ModifierKeys & Keys.Control) == Keys.Control ||
                        (Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                    {
                        // Holding Control or Shift forces free placement even near the edges.
                        // Leaving auto placement needs a full repositioning, because the room it
                        // reserved has to be given back.
                        if( Position.Auto != false )
                        {
                            reposition = true;
                        }
                        // Set new position
                        Position.X = position.X;
                        Position.Y = position.Y;
                        // A width of 0 makes AdjustToolbarToPosition size the toolbar to its
                        // content.
                        Position.Width = 0;

                        // Set page color to transparent
                        if(BorderSkin.PageColor == Color.Empty)
                        {
                            // Only an Empty page colour is changed, so a page colour chosen by the
                            // user is kept while the toolbar floats.
                            BorderSkin.PageColor = Color.Transparent;
                        }
                    }
                    else
                    {
                        // While snapped, nothing is repainted unless the auto state, docking or
                        // placement actually changes, so dragging along an edge that is already
                        // docked causes no repaints.
                        invalidate = false;
                        if( Position.Auto == false  || 
                            Docking != resetToolbarDocking ||
                            Placement != resetToolbarPlacement)
                        {
                            Position.Auto = true;
                            Docking = resetToolbarDocking;
                            Placement = resetToolbarPlacement;

                            // Set page color to transparent
                            if(BorderSkin.PageColor == Color.Transparent)
                            {
                                // Restores Empty only when the page colour is the Transparent set
                                // by free placement.
                                BorderSkin.PageColor = Color.Empty;
                            }
                            invalidate = true;
                            reposition = true;
                        }
                    }

                    // Adjust toolbar element position
                    AdjustToolbarToPosition();

                    // A layout change is shown at once with a synchronous repaint before the
                    // flagged repaint below.
                    if(reposition)
                    {
                        chart.Invalidate(true);
                        chart.Update();
                    }

                    // Invalidate chart
                    if(invalidate)
                    {
                        // The flag is true only during this synchronous Invalidate and Update
                        // pair, and is cleared right after it.
                        chart._repositionalChangeType = true;
                        chart.Invalidate(true);
                        chart.Update();
                        chart._repositionalChangeType = false;
                    }

                    // Reposition chart elements
                    if(reposition || invalidate)
                    {
                        // Chart elements are repositioned after any repaint here, so they follow
                        // the toolbar's new room.
                        chart.Repositioning();
                    }
                }
                // If mouse button is not pressed - change cursor
                else if( false == _prevCursorPos.IsEmpty &&
                    _prevCursorPos.Contains( e.X, e.Y ) )
                {
                    // Change cursor
                    if( GetChartUI().GetChart().Cursor != Cursors.SizeAll )
                    {
                        // The cursor changes only when it is not already SizeAll. _originalCursor
                        // is read before the Cursor assignment and written back after it, so it
                        // still holds the cursor to return to.
                        _isSizeAll = true;
                        Cursor _tmpCursor = GetChartUI().GetChart()._originalCursor;
                        GetChartUI().GetChart().Cursor = Cursors.SizeAll;
                        GetChartUI().GetChart()._originalCursor = _tmpCursor;
                    }
                }
                // Change back cursor
                else if(_isSizeAll && GetChartUI().GetChart().Cursor != GetChartUI().GetChart()._originalCursor )
                {
                    // Restores the saved cursor only if this class changed it, and only while the
                    // cursor differs from the saved one.
                    _isSizeAll = false;
                    GetChartUI().GetChart().Cursor = GetChartUI().GetChart()._originalCursor;
                }
            }
        }

        /// <summary>
        /// Mouse down event.
        /// </summary>
        /// <param name="sender">ToolBar control.</param>
        /// <param name="e">Event arguments.</param>
        private void _toolBar_MouseDown( object sender, MouseEventArgs e )
        {
            // Passes a slot mouse-down to the chart's command element handler after moving the
            // point from slot coordinates, through screen coordinates, into chart client
            // coordinates. For example, if the slot's origin lies at chart point (12, 1), slot
            // point (5, 5) becomes (17, 6). Button, clicks and delta are copied unchanged.
            if( GetChartUI().GetChart() != null )
            {
                // Find command element control
                Control commandControl = sender as Control;
                if( commandControl != null )
                {
                    Point position = new Point( e.X, e.Y );
                    position = commandControl.PointToScreen( position );
                    position = GetChartUI().GetChart().PointToClient( position );
                    GetChartUI().GetChart().CommandElement_MouseDown( new System.Windows.Forms.MouseEventArgs( e.Button, e.Clicks, position.X, position.Y, e.Delta ) );
                }
            }
        }

        /// <summary>
        /// Mouse up event.
        /// </summary>
        /// <param name="sender">ToolBar control.</param>
        /// <param name="e">Event arguments.</param>
        private void _toolBar_MouseUp( object sender, MouseEventArgs e )
        {
            // Same coordinate conversion as the mouse-down handler, passed on to the chart's
            // mouse-up handler.
            if( GetChartUI().GetChart() != null )
            {
                // Find command element control
                Control commandControl = sender as Control;
                if( commandControl != null )
                {
                    Point position = new Point( e.X, e.Y );
                    position = commandControl.PointToScreen( position );
                    position = GetChartUI().GetChart().PointToClient( position );
                    GetChartUI().GetChart().CommandElement_MouseUp( new System.Windows.Forms.MouseEventArgs( e.Button, e.Clicks, position.X, position.Y, e.Delta ) );
                }
            }
        }

        /// <summary>
        /// Mouse move event.
        /// </summary>
        /// <param name="sender">ToolBar control.</param>
        /// <param name="e">Event arguments.</param>
        private void _toolBar_MouseMove( object sender, MouseEventArgs e )
        {
            // Same coordinate conversion, passed on to the chart's mouse-move handler. This lets a
            // drag that starts over the toolbar reach the chart's logic.
            if( GetChartUI().GetChart() != null )
            {
                // Find command element control
                Control commandControl = sender as Control;
                if( commandControl != null )
                {
                    Point position = new Point( e.X, e.Y );
                    position = commandControl.PointToScreen( position );
                    position = GetChartUI().GetChart().PointToClient( position );
                    GetChartUI().GetChart().CommandElement_MouseMove( new System.Windows.Forms.MouseEventArgs( e.Button, e.Clicks, position.X, position.Y, e.Delta ) );
                }
            }
        }

        #endregion // Methods

		#region ChartElement2 members

        /// <summary>
        /// Explicit interface property over _parent. The internal constructor writes it through
        /// this setter as well as directly.
        /// </summary>
        ChartElement2 ChartElement2.Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }

		ChartPicture ChartElement2.Chart
		{
			get 
			{
				return _chart; 
			}
			set 
			{
				// Compares by reference and acts only on a real change. A new non-null chart
				// triggers AttachToChart, and the new value, including null, is passed on to the
				// item collection.
				if( (object)_chart != (object)value )
				{
					_chart = value;
                    if (_chart != null)
                    {
                        AttachToChart();
                    }
					( (ChartElement2)_items ).Chart = value;
				}
			}
		}

		#endregion

        #region Default commands

        /// <summary>
        /// The default command list in bar order. Each entry becomes a new CommandUIItem, so
        /// Separator appears three times as three separate items.
        /// </summary>
        internal static ChartCommandType[] DefaultToolbarCommands = new ChartCommandType[]
        {
            ChartCommandType.SaveImage,
            ChartCommandType.Copy,
            ChartCommandType.Print,
            ChartCommandType.PrintPreview,
            ChartCommandType.Separator,
            ChartCommandType.SelectChartGroup,
            ChartCommandType.SelectPaletteGroup,
            ChartCommandType.ToggleLegend,
            ChartCommandType.Toggle3D,
            ChartCommandType.Separator,
            ChartCommandType.AddAnnotationGroup,
            ChartCommandType.Separator,
            ChartCommandType.Properties
        };

        #endregion // Default commands
	}
}
