using System;
using System.ComponentModel.Design;
using System.Collections;
using System.Collections.Specialized;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using ChartCommands;

namespace Dundas.Charting.WinControl
{
	/// <summary>
	/// Defines the user interface of the chart.
	/// </summary>
	public class ChartUI : ChartElement2, IDisposable
	{
		#region Fields

        // Resource manager
		private static ResourceManager rm;
        static ChartUI()
        {
            rm = new ResourceManager(typeof(ChartUI).Namespace + ".Resources.ChartUIResourceText", System.Reflection.Assembly.GetExecutingAssembly());
        }

        // Component container.
		private IContainer components = null;

        // Chart picture
        private ChartPicture chartPicture = null;

        // Chart image
        private ChartImage m_chartImage = null;

        // Command registry
        private CommandRegistry proxy = null;

        // The ToolTip that's displayed when the mouse pointer hovers over the chart
        internal ToolTip toolTip = null;

        // Hashtable with all images
        private Hashtable imagesHash = CollectionsUtil.CreateCaseInsensitiveHashtable();

        // ImageList with all images
        private ImageList imagesList = null;

        // Command UI objects by component
        private Hashtable commandUIs = new Hashtable();

        // Last Hit Test Result
        internal HitTestResult hitTestResult = new HitTestResult();

        // Last mouse event arguments
        internal MouseEventArgs lastMouseArgs = new MouseEventArgs(System.Windows.Forms.MouseButtons.None, 0, 0, 0, 0);

        // Menu image host
        internal MenuImageHost menuBuilder = null;

        // Context menu.
        private ContextMenu contextMenu = null;

        // Active command
        internal CommandBinding pendingCommand = null;

        // Stored cursor
        private Cursor storedCursor = Cursors.Arrow;

        // Indicates that the cursor was changed
        private bool cursorChanged = false;

        // Commands
        internal CommandCollection commands = null;

        // Context menu properties
        private ContextMenuAttributes contextMenuAttr = null;

        // Toolbar properties
        private ToolbarAttributes toolbarAttr = null;

        // Determine if intialized or not
        internal bool isReady = true;

        // Event sink
        internal ChartEventSink eventSink = null;

        /// <summary>
        /// Series the commands derived from other series (indicators, error bars).
        /// </summary>
        internal ChartCommands3.DerivedSeriesList derivedSeries = new ChartCommands3.DerivedSeriesList();

		/// <summary>
		/// Flag: Has Dispose already been called?
		/// </summary>
		protected internal bool disposed = false;

		#endregion // Fields

		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ChartUI()
		{
			this.components = new Container();
			this.imagesList = new ImageList(this.components);
			this.toolTip = new ToolTip(this.components);
			this.menuBuilder = new MenuImageHost();
			this.components.Add(this.menuBuilder);
			this.menuBuilder.SetImageList(this.imagesList);
			this.commands = new CommandCollection(this);
			this.commands.AddDefaultCommands();
			this.contextMenuAttr = new ContextMenuAttributes(this);
			this.toolbarAttr = new ToolbarAttributes(this);
			this.eventSink = new ChartEventSink(this);
		}

		/// <summary>
		/// Constructor with the chart picture object.
		/// </summary>
		/// <param name="chartPicture">Chart picture object</param>
		internal ChartUI(ChartPicture chartPicture) : this()
		{
			this.SetChart(chartPicture);
		}

		#endregion // Constructors
	
		#region ChartUI Properties

        /// <summary>
        /// Gets the last hit test result.
        /// </summary>
        /// <returns>Last hit test result.</returns>
        internal HitTestResult GetHitTestResult()
        {
            return this.hitTestResult;
        }

        /// <summary>
        /// Chart context menu.
        /// </summary>
        /// <remarks>
        /// Contains all MenuItem objects that are associated with the 
        /// context menu.
        /// </remarks>
		[
		TypeConverter(typeof(Design.LegendConverter) ),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description( "Chart context menu object." )
		]
        public ContextMenuAttributes ContextMenu
        {
            get
            {
                return this.contextMenuAttr;
            }
            set
            {
                if (value != null)
                {
                    this.contextMenuAttr = value;
                    ((ChartElement2)this.contextMenuAttr).Parent = this;
                    ((ChartElement2)this.contextMenuAttr).Chart = this.Chart;
                }
            }
        }

        /// <summary>
        /// Gets or sets the toolbar attributes.
        /// </summary>
        /// <remarks>
        /// Contains all attributes that are necessary to draw and use toolbar.
        /// </remarks>
		[
		Description("Toolbar properties."),
		TypeConverter(typeof(Design.LegendConverter) ),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
        public ToolbarAttributes Toolbar
        {
            get
            {
                return this.toolbarAttr;
            }
            set
            {
                if (value != null)
                {
                    this.toolbarAttr = value;
                    ((ChartElement2)this.toolbarAttr).Parent = this;
                    ((ChartElement2)this.toolbarAttr).Chart = this.Chart;
                }
            }
        }

        /// <summary>
        /// Gets or sets the command collection.
        /// </summary>
        /// <remarks>
        /// The command collection contains all predefined commands for use in a toolbar, 
        /// context menu, or on custom controls. It also stores all the custom commands.
        /// </remarks>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Editor(typeof(CommandCollectionEditor), typeof(System.Drawing.Design.UITypeEditor)),
		Description("Collection with Commands.")
		]
        public CommandCollection Commands
        {
            get
            {
                if (this.isReady && this.Chart != null && this.Chart.DesignMode)
                {
                    CommandCollection newCommands = new CommandCollection(null);
                    newCommands.SetListOnly(true);
                    foreach (Command command in this.commands)
                    {
                        if (command.IsUserDefined())
                        {
                            newCommands.Add(command);
                        }
                    }
                    return newCommands;
                }
                else
                {
                    return this.commands;
                }
            }
        }

        /// <summary>
        /// Indicates whether the commands collection should be serialized.
        /// </summary>
        /// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public bool ShouldSerializeCommands()
		{
			return this.commands.HasUserDefinedCommands();
		}

        /// <summary>
        /// Re-enables the default value for the commands collection
        /// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
        public void ResetCommands()
        {
            if (ShouldSerializeCommands())
            {
                this.commands.ResetToDefaults();
            }
        }
		
		#endregion // ChartUI Properties

		#region ChartUI Methods

        /// <summary>
        /// Gets the resource manager used for displaying static strings.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                return rm;
            }
        }

		/// <summary>
		/// Gets chart picture object.
		/// </summary>
		/// <returns>Reference to the chart picture object.</returns>
        internal ChartPicture Chart
        {
            get
            {
                return ((ChartElement2)this).Chart;
            }
        }

        /// <summary>
        /// Sets the chart picture object
        /// </summary>
        /// <param name="chartPicture">Chart picture object</param>
        internal void SetChart(ChartPicture chartPicture)
        {
            ((ChartElement2)this).Chart = chartPicture;
        }

        /// <summary>
        /// Gets internal reference to the chart service.
        /// </summary>
        /// <returns>Reference to the chart service object.</returns>
        internal ServiceContainer ServiceContainer
        {
            get
            {
                return this.Chart.ServiceContainer;
            }
        }

        /// <summary>
        /// Gets internal reference to the chart object.
        /// </summary>
        /// <returns>Reference to the chart object.</returns>
        internal Chart GetChart()
        {
            if (this.Chart != null)
            {
                return this.Chart.Chart;
            }
            return null;
        }

        /// <summary>
        /// Gets internal reference to the chart image object.
        /// </summary>
        /// <returns>Reference to the chart image object.</returns>
        internal ChartImage ChartImage
        {
            get
            {
                if (this.m_chartImage == null)
                {
                    this.m_chartImage = (ChartImage)this.Chart.GetService(typeof(ChartImage));
                }
                return this.m_chartImage;
            }
        }

        /// <summary>
        /// Gets the command registry.
        /// </summary>
        internal CommandRegistry UIProxy
        {
            get
            {
                return this.proxy;
            }
        }

        /// <summary>
        /// Gets internal reference to the MouseEventArgs object.
        /// </summary>
        /// <returns>MouseEventArgs object.</returns>
        internal MouseEventArgs MouseEventArgs
        {
            get
            {
                return this.lastMouseArgs;
            }
        }

        /// <summary>
        /// Gets image list which stores all command images.
        /// </summary>
        /// <returns>Image list object.</returns>
        internal ImageList ImageList
        {
            get
            {
                return this.imagesList;
            }
        }

        /// <summary>
        /// Returns reference to the context menu object.
        /// </summary>
        /// <returns>Reference to the context menu object.</returns>
        internal ContextMenu GetContextMenu()
        {
            if (this.contextMenu == null)
            {
                this.contextMenu = new ContextMenu();
            }
            return this.contextMenu;
        }

        /// <summary>
        /// Releases the context menu.
        /// </summary>
        internal void ReleaseContextMenu()
        {
            this.ApplyMenuItemState();
            this.contextMenu.Dispose();
            this.contextMenu = null;
        }

        /// <summary>
        /// Passes all context menu items to the menu image host.
        /// </summary>
        internal void ApplyMenuItemState()
        {
            foreach( MenuItem mi in this.GetContextMenu().MenuItems )
            {
                this.menuBuilder.AttachMenu( mi, true );
            }
        }

		/// <summary>
		/// Main common resources string getter. 
		/// Used to localize all strings.
		/// </summary>
		/// <param name="name">String name</param>
		/// <param name="values">Placeholders values</param>
		/// <returns></returns>
        internal static String FormatText(string name, params object[] values)
        {
			string s = GetText(name);
			return String.Format(s, values);
        }

		/// <summary>
		/// Safe string getter. If no string is returned then empty string is
		/// returned
		/// </summary>
		/// <param name="resName">Name of the string</param>
		/// <returns></returns>
        internal static String GetText(string resName)
        {
            try
            {
                string s = ResourceManager.GetString(resName);
                if (s != null)
                {
                    return s;
                }
            }
            catch
            {
            }
            return String.Empty;
        }

        /// <summary>
        /// Executes command event.
        /// </summary>
        internal void RaiseCommandFiring(CommandFiringArgs e)
        {
            if (this.Chart != null)
            {
                this.Chart.OnCommandFiring(e);
            }
        }

        /// <summary>
        /// Executed command event.
        /// </summary>
        internal void RaiseCommandFired(CommandFiredArgs e)
        {
            if (this.Chart != null)
            {
                this.Chart.OnCommandFired(e);
            }
        }

        /// <summary>
        /// Command message callback.
        /// </summary>
        internal void DispatchCommandMessage(CommandMessage msg, object sender, object parameters)
        {
            // Raise OnCommandMessage event
            this.commands.OnCommandMessage(msg, sender, parameters);

            // Callbacks
            this.toolbarAttr.HandleCommandMessage(msg, sender, parameters);
            this.contextMenuAttr.ForwardCommandMessage(msg, sender, parameters);
        }

        /// <summary>
        /// Refreshes the chart.
        /// </summary>
        internal void Refresh()
        {
        }

        /// <summary>
        /// Adds an image in the component images collection.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
	    internal int GetCommandImageIndex( Command command )
	    {
		    string text = command.GetImageKey();
		    if( this.imagesHash.Contains( text ) )
		    {
			    return (int)this.imagesHash[ text ];
		    }
		    Image image = command.GetImage();
		    if( image != null )
		    {
			    this.imagesList.Images.Add( image );
			    this.imagesHash.Add( text, this.imagesList.Images.Count - 1 );
			    return this.imagesList.Images.Count - 1;
		    }
		    return -1;
	    }

        /// <summary>
        /// Replaces an image in the component images collection.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        internal void UpdateCommandImage( Command command )
        {
            string text = command.GetImageKey();
            int count = -1;
            if( this.imagesHash.Contains( text ) )
            {
                count = (int)this.imagesHash[ text ];
                Image image = command.GetImage();
                if( image != null )
                {
                    this.imagesList.Images[ count ] = image;
                }
                else
                {
                    this.imagesHash.Remove( text );
                }
            }
        }

	    /// <summary>
	    /// Mouse down callback function.
	    /// </summary>
	    /// <param name="sender">Message sender</param>
	    /// <param name="e">Mouse event arguments</param>
        /// <param name="cancelEvents">Flag indicates that the event should be canceled</param>
        internal void HandleMouseDown(object sender, MouseEventArgs e, ref bool cancelEvents)
        {
            // Set chart focus if chart is not focused.
            if (!this.Chart.Focused)
            {
                this.Chart.Focus();
            }

            // Set hit test object
            this.hitTestResult = this.Chart.HitTest(e.X, e.Y);
            this.lastMouseArgs = e;

            // Context menu popup
            if (e.Button == MouseButtons.Right && this.Chart.Annotations.placingAnnotation == null)
            {
                // Revert mouse cursor        
                if (this.pendingCommand != null)
                {
                    this.pendingCommand = null;
                    RestoreCursor();
                }
	            
                // Show context menu
                if (this.hitTestResult.Object != (object)Toolbar)
                {
                    ContextMenu.ShowContextMenu();
                }
            }

            // Command active
            if (e.Button == MouseButtons.Left)
            {
                if (this.pendingCommand != null)
                {
                    this.RestoreCursor();
			        this.pendingCommand.TargetCommand.RefreshState();
					this.pendingCommand.Run( this.hitTestResult );
                    if (this.pendingCommand.TargetCommand.CommandType == ChartCommandType.AddTextAnnotation ||
                        this.pendingCommand.TargetCommand.CommandType == ChartCommandType.AddCalloutAnnotation)
                    {
				        cancelEvents = true;
                    }
                    this.pendingCommand = null;
			    }
            }
        }

        /// <summary>
        /// Set an active command
        /// </summary>
        internal void BeginAddCommand(Command command, string commandParameters)
        {
            this.pendingCommand = new CommandBinding(command, commandParameters);
            this.OverrideCursor(Cursors.Cross);
        }

        /// <summary>
        /// Save cursor and set a new.
        /// </summary>
        /// <param name="cursor"></param>
        internal void OverrideCursor(Cursor cursor)
        {
            this.cursorChanged = true;
            this.storedCursor = this.Chart.OriginalCursor;
            this.Chart.Cursor = cursor;
        }

        /// <summary>
        /// Revert to the stored cursor.
        /// </summary>
        internal void RestoreCursor()
        {
            if (this.cursorChanged)
            {
                this.cursorChanged = false;
                this.Chart.Cursor = this.storedCursor;
            }
        }

        /// <summary>
        /// Initializion started.
        /// </summary>
        internal void BeginInit()
        {
            if (this.isReady)
            {
                this.isReady = false;
                this.Toolbar.toolbarControl.BeginLayout();
                this.DispatchCommandMessage(CommandMessage.BeginInit, this, null);
            }
        }

        /// <summary>
        /// Initializion ended.
        /// </summary>
        internal void EndInit()
        {
            if (!this.isReady)
            {
                this.isReady = true;
                this.DispatchCommandMessage(CommandMessage.EndInit, this, null);

                // Setup chart
                this.InitializeCommands();
                this.OnLoad();

                this.Toolbar.toolbarControl.EndLayout(false);
            }
        }

        /// <summary>
        /// Checks if commands can be used.
        /// </summary>
        internal bool CanUseCommands()
        {
            return (!this.isReady || (this.Chart != null && this.Chart.DesignMode));
        }

        /// <summary>
        /// Checks if commands can be edited.
        /// </summary>
        internal bool CanEditCommands()
        {
            return (!this.isReady || (this.Chart != null && this.Chart.IsDesignMode()));
        }

        /// <summary>
        /// Setup chart commands
        /// </summary>
        internal void InitializeCommands()
        {
            if (!this.Chart.DesignMode)
            {
                foreach (Command command in this.commands)
                {
                    command.InitializeImage();
                }
            }
        }

        /// <summary>
        /// Check if pressed key corresponds to a keyboard shortcut and 
        /// execute command if it does.
        /// </summary>
        /// <param name="command">Command to check and fire.</param>
        /// <param name="keys">Key pressed.</param>
        /// <param name="commandParams">Command parameters.</param>
        /// <returns>True if command fired.</returns>
        private bool CheckKeyboardShortcuts(Command command, Keys keys, string commandParams)
        {
            if (command.Enabled && command.GetShortcutKeys() == keys)
            {
                command.Execute(null, commandParams);
                return true;
            }
            if (command.SubCommands.Count > 0)
            {
                foreach (Command subCmd in command.SubCommands)
                {
                    if (CheckKeyboardShortcuts(subCmd, keys, commandParams))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Check if pressed key corresponds to a keyboard shortcut.
        /// </summary>
        /// <param name="keys">Key pressed.</param>
        /// <returns>True if command fired.</returns>
        internal bool ProcessCommandKey(Keys keys)
        {
            // Modify key if CTRL or SHIFT keys are also pressed.
            keys |= System.Windows.Forms.Control.ModifierKeys;

            foreach (CommandUIItem command in this.Toolbar.Items)
            {
                if (this.CheckKeyboardShortcuts(command.Command, keys, command.Parameters))
                {
                    return true;
                }
            }
            return false;
        }

        #region Command UI methods

		/// <summary>
		/// Returns component settings. If settings not found in the hash
		/// new UI object is returned
		/// </summary>
		/// <param name="component"></param>
		/// <returns></returns>
		[Description("Setup chart command.")]
		[Category("Chart")]
        internal CommandUI GetCommandUI(Component component)
		{
            CommandUI dic = (CommandUI)commandUIs[component];
			
			if (dic == null)
                return new CommandUI(this);
			return dic;
		}

        /// <summary>
        /// Sets or replaces command UI object for a component.
        /// </summary>
        /// <param name="component">Component where to set the UI object</param>
        /// <param name="commandUI">UI object</param>
        internal void SetCommandUI(Component component, CommandUI commandUI)
        {
            // Set new command
            if (commandUI == null || commandUI.CommandName == string.Empty)
            {
                if (commandUIs.ContainsKey(component))
                {
                    GetCommandUI(component).Detach();
                    commandUIs.Remove(component);
                }
            }
            else
            {
                if (commandUI.BackupChart == null)
                {
                    commandUI.BackupChart = this;
                }

                if (!this.CanUseCommands())
                {
                    if (this.Commands.FindCommand(commandUI.CommandName) == null)
                    {
                        throw new System.ArgumentException(GetText("UndefinedCommand") + commandUI.CommandName);
                    }
                }
                commandUIs[component] = commandUI;
                if (!this.CanUseCommands())
                {
                    commandUI.Attach(this, component);
                }
            }
        }

		/// <summary>
		/// Check if component is Windows form button
		/// </summary>
		/// <param name="component"></param>
		/// <returns></returns>
		internal bool IsInteractiveControl(object component)
		{
			return (component is Button || 
				component is ToolBarButton ||
				component is MenuItem);
		}


		/// <summary>
		/// Indicates if Command UI is assigned to a component
		/// </summary>
		/// <param name="component"></param>
		/// <returns></returns>
        internal bool HasCommandName(Component component)
		{
            return (this.GetCommandUI(component).CommandName != string.Empty);
		}

		/// <summary>
		/// Resets command UI setting back to default
		/// </summary>
		/// <param name="component"></param>
        internal void ClearCommandName(Component component)
		{
            GetCommandUI(component).CommandName = string.Empty;
		}

        /// <summary>
        /// Setups chart command. This setup function must be called after all controls and 
        /// their settings is loaded.
        /// </summary>
        private void OnLoad()
        {
            // Walk through hash list
            IDictionaryEnumerator iter = commandUIs.GetEnumerator();

            while (iter.MoveNext())
            {
                // Get first element
                DictionaryEntry item = (DictionaryEntry)(iter.Current);

                // Get ChartCommandUI element
                CommandUI commandUI = (CommandUI)(item.Value);

                // Setup component if it is not setup already
                if (!commandUI.IsAttached())
                {
                    commandUI.Attach(this, (Component)(item.Key));
                }
            }
        }

        #endregion // Command UI methods

        #endregion // ChartUI Methods

		#region ChartElement2 Members

		ChartElement2 ChartElement2.Parent
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		ChartPicture ChartElement2.Chart
		{
			get
			{
				return this.chartPicture;
			}
			set
			{
				this.chartPicture = value;
				((ChartElement2)this.commands).Chart = value;
				((ChartElement2)this.toolbarAttr).Chart = value;
				((ChartElement2)this.contextMenuAttr).Chart = value;
			}
		}

		#endregion // ChartElement2 Members

		#region IDisposable Members

		/// <summary>
		/// Public dispose method
		/// </summary>
		public void Dispose() 
		{
            // Dispose of the managed and unmanaged resources
			Dispose(true);

            // Take yourself off of the finalization queue 
            // to prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

		/// <summary>
		/// Virtual dispose method
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			// Check to see if Dispose has already been called.
			if(!this.disposed)
			{
				// If disposing equals true, dispose all managed 
				// and unmanaged resources.
				if(disposing)
				{
					// Call virtual method to dispose of managed resources
					OnDispose();
				}
			}
		
			// Note disposing has been done.
			disposed = true;
		}

		/// <summary>
		/// Called when Dispose method has been called
		/// </summary>
		internal virtual void OnDispose()
		{
            // Dispose all components
            components.Dispose();
		}
		
		#endregion
	}
}
