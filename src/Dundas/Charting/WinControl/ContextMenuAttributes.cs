namespace Dundas.Charting.WinControl
{
	#region ContextMenuAttributes Class

	/// <summary>
	/// Class representing the context menu attributes for a chart.
	/// </summary>
	public class ContextMenuAttributes : ChartCommands.ChartElement2
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ContextMenuAttributes class.
		/// </summary>
		public ContextMenuAttributes()
		{
			this.m_items = new CommandUIItemCollection( this );
		}

		/// <summary>
		/// Initializes a new instance of the ContextMenuAttributes class
		/// with the specified parent.
		/// </summary>
		internal ContextMenuAttributes( ChartCommands.ChartElement2 parent ) : this()
		{
			((ChartCommands.ChartElement2)this).Parent = parent;
		}

		#endregion // Constructors
		#region Properties

		/// <summary>
		/// Specifies whether the context menu is enabled or disabled.
		/// </summary>
		[
		System.ComponentModel.DefaultValue(false),
		System.ComponentModel.DescriptionAttribute("Determines if the context menu should be shown or hidden."),
		]
		public bool Enabled
		{
			get
			{
				return this.m_enabled;
			}
			set
			{
				this.m_enabled = value;
				this.SetIsDirty();
			}
		}


		/// <summary>
		/// Collection of UI menu items that define the context menu.
		/// </summary>
		[
		System.ComponentModel.DescriptionAttribute("Context menu items collection."),
		System.ComponentModel.Editor(typeof(ChartCommands.CommandCollectionEditor), typeof(System.Drawing.Design.UITypeEditor)),
		System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)
		]
		public Dundas.Charting.WinControl.CommandUIItemCollection Items
		{
			get
			{
				if( this.ChartUI != null && this.ChartUI.isReady && 
					this.ChartUI.Chart != null && this.ChartUI.Chart.ChartUIType == Dundas.Charting.WinControl.ChartUIType.UltimateChart && 
					!this.m_items.ShouldSerializeFromDesigner() )
				{
					return new Dundas.Charting.WinControl.CommandUIItemCollection( null );
				}
				return this.m_items;
			}
		}

		/// <summary>
		/// Serializes the Items property only if the user has modified this property.
		/// </summary>
		[
		System.ComponentModel.Browsable(false), 
		System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)
		]
		public bool ShouldSerializeItems()
		{
			return this.m_items.ShouldSerializeFromDesigner();
		}

		#endregion // Properties
		#region Methods

		/// <summary>
		/// Gets the System.Windows.Forms.Menu object.
		/// </summary>
		/// <remarks>
		/// The menu is always created based on mouse clicked point.
		/// To get a menu for a different point, use a GetMenu overload
		/// that accepts System.Drawing.Point.
		/// </remarks>		
		/// <returns>The context menu to show.</returns>
		public System.Windows.Forms.ContextMenu GetMenu()
		{
			return this.GetMenu( new System.Drawing.Point( this.ChartUI.MouseEventArgs.X, this.ChartUI.MouseEventArgs.Y ) );
		}


		/// <summary>
		/// Gets the System.Windows.Forms.Menu object.
		/// </summary>
		/// <param name="location">Location where the context menu is to be shown.</param>
		/// <returns>The context menu to show.</returns>
		public System.Windows.Forms.ContextMenu GetMenu( System.Drawing.Point location )
		{
			if( this.ChartUI != null )
			{
				this.ChartUI.hitTestResult = this.ChartUI.GetChart().HitTest( location.X, location.Y );
				
				// Get the menu.
				System.Windows.Forms.ContextMenu menu = this.BuildMenu();
				this.ChartUI.ApplyMenuItemState();
				return menu;
			}
			else
			{
				throw( new System.ApplicationException( SR.ExceptionContextMenuAttributesGetMenuCalledBeforeChartDisplayed ) );
			}
		}

		internal void ShowContextMenu()
		{
			if( !this.Enabled )
			{
				return;
			}

			System.Windows.Forms.ContextMenu cm = this.BuildMenu();

			if( cm.MenuItems.Count > 0 )
			{
				cm.Show( this.ChartUI.GetChart(), new System.Drawing.Point( this.ChartUI.MouseEventArgs.X, this.ChartUI.MouseEventArgs.Y ) );
			}
		}

		private System.Windows.Forms.ContextMenu BuildMenu()
		{
			ChartCommands.CommandVisibilityFilter checker = ChartCommands.CommandVisibilityFilter.CreateValidStates( this.ChartUI.GetChart(), this.ChartUI.GetHitTestResult() );
			
			this.ChartUI.ReleaseContextMenu();
			
			System.Windows.Forms.ContextMenu menu = this.ChartUI.GetContextMenu();

			Dundas.Charting.WinControl.Command currentCommand = null;
			Dundas.Charting.WinControl.Command lastCommand = null;

			foreach( Dundas.Charting.WinControl.CommandUIItem currentUIItem in this.m_items )
			{
				currentCommand = currentUIItem.Command;

				if( currentCommand != null && currentCommand.Visible && 
					currentCommand.CommandType != Dundas.Charting.WinControl.ChartCommandType.Spacer && 
					checker.CheckValidWhenState( currentCommand.GetValidWhen() ) &&
					currentCommand.IsEnabled( this.ChartUI, currentUIItem.Parameters ) )
				{
					bool addCommand = true;
					if ( lastCommand != null && lastCommand.CommandType == currentCommand.CommandType )
					{
						addCommand = ( currentCommand.CommandType != Dundas.Charting.WinControl.ChartCommandType.Separator );
					}
					if ( addCommand )
					{
						menu.MenuItems.Add( currentCommand.GetMenuItem( this.ChartUI, currentUIItem.Parameters ) );
					}
					lastCommand = currentCommand;
				}
			}
					
			Dundas.Charting.WinControl.Command.CleanUpMenuItems( menu.MenuItems, Dundas.Charting.WinControl.CommandPopupStyle.Menu );
			return menu;
		}

		/// <summary>
		/// Resets the items property to its default value by clearing existing properties.
		/// </summary>
		[
		System.ComponentModel.Browsable(false), 
		System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)
		]
		public void ResetItems()
		{
			if( this.ChartUI != null && !this.ChartUI.isReady )
			{
				this.m_items.Clear();
			}
			else if( this.m_items.ShouldSerializeFromDesigner() )
			{
				this.m_items.Clear();
				this.EnsureDefaultItems();
			}
		}

		/// <summary>
		/// Adds the default context menu items when the collection is empty.
		/// </summary>
		internal void EnsureDefaultItems()
		{
			if( this.m_items.Count == 0 )
			{
				this.m_items.Add( new Dundas.Charting.WinControl.CommandUIItem( Dundas.Charting.WinControl.ChartCommandType.Properties.ToString(), Dundas.Charting.WinControl.SR.ChartImageAddDefaultContextMenuItemsProperties ) );
				this.m_items.Add( new Dundas.Charting.WinControl.CommandUIItem( Dundas.Charting.WinControl.ChartCommandType.Separator.ToString(), Dundas.Charting.WinControl.SR.ChartImageAddDefaultContextMenuItemsSeparator ) );
				this.m_items.Add( new Dundas.Charting.WinControl.CommandUIItem( (Dundas.Charting.WinControl.ChartCommandType.SelectChartGroup).ToString(), Dundas.Charting.WinControl.SR.ChartImageAddDefaultContextMenuItemsSelectChartGroup ) );
				this.m_items.Add( new Dundas.Charting.WinControl.CommandUIItem( Dundas.Charting.WinControl.ChartCommandType.Separator.ToString(), Dundas.Charting.WinControl.SR.ChartImageAddDefaultContextMenuItemsSeparator ) );
				this.m_items.Add( new Dundas.Charting.WinControl.CommandUIItem( Dundas.Charting.WinControl.ChartCommandType.ToggleMajorGridLines.ToString(), Dundas.Charting.WinControl.SR.ChartImageAddDefaultContextMenuItemsToggleMajorGridLines ) );
				this.m_items.Add( new Dundas.Charting.WinControl.CommandUIItem( Dundas.Charting.WinControl.ChartCommandType.ToggleMinorGridLines.ToString(), Dundas.Charting.WinControl.SR.ChartImageAddDefaultContextMenuItemsToggleMinorGridLines ) );
				this.m_items.Add( new Dundas.Charting.WinControl.CommandUIItem( Dundas.Charting.WinControl.ChartCommandType.ToggleInterlacedAxes.ToString(), Dundas.Charting.WinControl.SR.ChartImageAddDefaultContextMenuItemsToggleInterlacedAxes ) );
				this.m_items.Add( new Dundas.Charting.WinControl.CommandUIItem( Dundas.Charting.WinControl.ChartCommandType.ToggleReverseAxes.ToString(), Dundas.Charting.WinControl.SR.ChartImageAddDefaultContextMenuItemsToggleReverseAxes ) );
				this.m_items.Add( new Dundas.Charting.WinControl.CommandUIItem( Dundas.Charting.WinControl.ChartCommandType.Separator.ToString(), Dundas.Charting.WinControl.SR.ChartImageAddDefaultContextMenuItemsSeparator ) );
				this.m_items.Add( new Dundas.Charting.WinControl.CommandUIItem( Dundas.Charting.WinControl.ChartCommandType.BringToFront.ToString(), Dundas.Charting.WinControl.SR.ChartImageAddDefaultContextMenuItemsBringToFront ) );
				this.m_items.Add( new Dundas.Charting.WinControl.CommandUIItem( Dundas.Charting.WinControl.ChartCommandType.SendToBack.ToString(), Dundas.Charting.WinControl.SR.ChartImageAddDefaultContextMenuItemsSendToBack ) );
				this.m_items.Add( new Dundas.Charting.WinControl.CommandUIItem( Dundas.Charting.WinControl.ChartCommandType.Separator.ToString(), Dundas.Charting.WinControl.SR.ChartImageAddDefaultContextMenuItemsSeparator ) );
				this.m_items.Add( new Dundas.Charting.WinControl.CommandUIItem( Dundas.Charting.WinControl.ChartCommandType.Delete.ToString(), Dundas.Charting.WinControl.SR.ChartImageAddDefaultContextMenuItemsDelete ) );
				this.m_items.SetIsDirty( false );
			}
		}
		
		#region Message Handling


		/// <summary>
		/// Gets a reference to the parent ChartUI.
		/// </summary>
		private Dundas.Charting.WinControl.ChartUI ChartUI
		{
			get
			{
				if( ((ChartCommands.ChartElement2)this).Chart != null )
				{
					return ((ChartCommands.ChartElement2)this).Chart.ChartUI;
				}

				return null;
			}
		}

		#region ChartElement2 Implementation
		internal void ForwardCommandMessage( CommandMessage msg, object source, object parameters  )
		{
			switch( msg )
			{
				case CommandMessage.EndInit:
				{
					if( this.m_items.Count == 0 )
					{
						this.EnsureDefaultItems();
					}
					break;
				}
				case CommandMessage.BeginInit:
				{
					// Do no default property processing at this point because we have
					// loaded the ChartUI and have no way of knowing if the elements specified
					// in the command UI are collection admins or not.
					break;
				}
				default:
				{
					break;
				}
			}
			this.m_items.OnCommandMessage( msg, source, parameters );
		}

		private ChartCommands.ChartElement2 m_parentBase = null;
		private Dundas.Charting.WinControl.ChartPicture m_chart = null;

		ChartCommands.ChartElement2 ChartCommands.ChartElement2.Parent
		{
			get
			{
				return this.m_parentBase;
			}
			set
			{
				this.m_parentBase = value;
			}
		}

		Dundas.Charting.WinControl.ChartPicture ChartCommands.ChartElement2.Chart
		{
			get
			{
				return this.m_chart;
			}
			set
			{
				this.m_chart = value;
				this.EnsureDefaultItems();
				((ChartCommands.ChartElement2)this.m_items).Chart = value;
			}
		}
		#endregion

		private void SetIsDirty()
		{
			if( this.ChartUI != null )
			{
				this.ChartUI.Refresh();
			}
		}
		#endregion // Message handling

		#endregion // Methods
		#region Member Variables

		private Dundas.Charting.WinControl.CommandUIItemCollection m_items;
		private bool m_enabled = false; 

		#endregion // Member Variables
	}
	#endregion // ContextMenuAttributes Class
}
