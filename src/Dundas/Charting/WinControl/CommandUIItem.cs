using System;
using System.ComponentModel;
using System.Globalization;

namespace Dundas.Charting.WinControl
{
	#region CommandUIItem class

	/// <summary>
	/// Represents a single UI Command. This contains the command name
	/// and its parameters.
	/// </summary>
	[
	System.ComponentModel.TypeConverter(typeof(Dundas.Charting.WinControl.CommandUIItem.InstanceDescriptorConverter)),
	]
	public class CommandUIItem : Dundas.Charting.WinControl.CommandElement
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CommandUIItem()
		{
			this.m_parameters = String.Empty;
			this.m_command = null;
			this.m_commandName = ChartCommandType.Separator.ToString();
			this.m_designerState = null;
		}

		/// <summary>
		/// Overloaded constructor.
		/// </summary>
		/// <param name="commandName">Command name.</param>
		/// <param name="parameters">Command parameters.</param>
		public CommandUIItem(string commandName, string parameters)
		{
			this.m_parameters = String.Empty;
			this.m_command = null;
			this.m_commandName = ChartCommandType.Separator.ToString();
			this.m_designerState = null;
			
			this.m_commandName = commandName;
			this.m_parameters = parameters;
		}
		#endregion

		#region Properties


		/// <summary>
		/// Gets or sets the Command to execute.
		/// </summary>
		[
		System.ComponentModel.DefaultValue(null),		
		System.ComponentModel.DescriptionAttribute("The Command to execute"),
		System.ComponentModel.Editor(typeof(ChartCommands.CommandEditor), typeof(System.Drawing.Design.UITypeEditor)), 
		System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All),
		ChartCommands.SerializationVisibilityAttribute(Dundas.Charting.WinControl.Utilities.SerializationVisibility.Hidden),
		System.ComponentModel.Browsable(true),
		System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
		]
		public Dundas.Charting.WinControl.Command Command 
		{
			get
			{
				return this.m_command;
			}
			set
			{
				if( this.m_command != value )
				{					
					this.m_command = value;
					if( value != null )
					{
						this.m_commandName = this.m_command.ToString();

						if( ((ChartCommands.ChartElement2)this.Collection).Parent is Dundas.Charting.WinControl.ToolbarAttributes && 
							this.ChartUI.Toolbar.Enabled )
						{
							this.ChartUI.Toolbar.AddItem( this );
						}
					}
					else
					{
						if( ((ChartCommands.ChartElement2)this.Collection).Parent is Dundas.Charting.WinControl.ToolbarAttributes && 
							this.ChartUI.Toolbar.Enabled  )
						{
							this.ChartUI.Toolbar.RemoveItem( this );
						}
						this.m_commandName = String.Empty;
					}
				}
			}
		}


		/// <summary>
		/// Gets or sets the command name to display.
		/// </summary>
		[
		System.ComponentModel.DescriptionAttribute("The name of the command which defines which command to execute"),
		System.ComponentModel.Browsable(false),
		System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All),
		]
		public string CommandName 
		{
			get
			{
				if( this.m_command != null )
				{
					return this.Command.ToString();
				}
				return this.m_commandName;
			}
			set
			{
				this.m_commandName = value;
				this.RefreshCommand();
			}
		}

		/// <summary>
		/// Serializes the Commandname only if command hasn't been set.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never),
		System.ComponentModel.DescriptionAttribute("Gets information if CommandType property should be serialized."),
		System.ComponentModel.Browsable(false),
		]
		public bool ShouldSerializeCommandName()
		{
			return this.ShouldSerialize();
		}

		/// <summary>
		/// Resets the command type to default (none).
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never),
		System.ComponentModel.DescriptionAttribute("Resets the command name. Clears the command property."),
		System.ComponentModel.Browsable(false),
		]
		public void ResetCommandName()
		{
			this.m_commandName = String.Empty;
		}

		/// <summary>
		/// Gets or sets the parameters for the command to execute.
		/// </summary>
		[
		System.ComponentModel.DescriptionAttribute("The command parameter(s) used to execute this command."),
		System.ComponentModel.DefaultValue("")
		]
		public string Parameters 
		{
			get
			{
				return this.m_parameters;
			}
			set
			{
				this.m_parameters = value;
				this.SetCollectionUpdating( true );
			}
		}


		internal object GetCommandData()
		{
			return this.m_designerState;
		}

		internal void SetCommandData( object data )
		{
			this.m_designerState = data;
		}
		#endregion

		#region Methods
		internal bool ShouldSerialize()
		{
			return ( this.Collection != null && this.Collection.ShouldSerializeFromDesigner() );
		}

		internal void SetCollectionUpdating( bool isDirty )
		{
			if( this.Collection != null )
			{
				this.Collection.SetIsDirty( isDirty );
			}
		}

		/// <summary>
		/// Returns the object as a string - the command name.
		/// </summary>
		/// <returns>The Command name.</returns>
		public override string ToString()
		{
			return this.CommandName;
		}

		#region Message Handling

		/// <summary>
		/// Override this method to do any processing after this 
		/// command has been added to a collection.
		/// </summary>        
		internal override void OnAdded()
		{
			base.OnAdded();
			this.ApplyCommandName();
		}

		/// <summary>
		/// Override this method to do any processing that should be done
		/// just before a command element is removed from a collection.
		/// </summary>
		internal override void OnRemove()
		{
			this.Command = null;
			base.OnRemove();;
		}


		internal override void OnCommandMessage( CommandMessage msg, object source, object parameters  )
		{
			base.OnCommandMessage( msg, source, parameters );

			switch( msg )
			{
				case CommandMessage.EndInit:
				{
					this.ApplyCommandName();
					break;
				}
				case CommandMessage.CommandChangedType:
				{
					if( source == this.Command )
					{
						if( ((ChartCommands.ChartElement2)this.Collection).Parent is Dundas.Charting.WinControl.ToolbarAttributes && 
							this.ChartUI.Toolbar.Enabled )
						{
							this.ChartUI.Toolbar.AddItem( this );
						}
					}
					break;
				}
				default:
				{							
					break;
				}
			}
		}		
		#endregion

		#region Misc - Finding Commands/Parameters etc.

		internal void RefreshCommand()
		{
			if( !this.IsChartUIReady() ) // We don't want to link up commands until the parents have all been linked.
			{
				return;
			}
			if( this.m_commandName != String.Empty )
			{
				this.Command = this.ChartUI.commands.FindCommand( this.m_commandName );
			}
			else
			{
				this.Command = null;
			}
		}


		/// <summary>
		/// Re-applies the command name so that the command gets linked up.
		/// </summary>
		internal void ApplyCommandName()
		{
			if( !this.IsChartUIReady() ) // We don't want to link up commands until the parents have all been linked.
			{
				return;
			}
			if( this.m_commandName != String.Empty )
			{
				this.CommandName = m_commandName;
			}
		}


		/// <summary>
		/// Type converter for CommandUIItem.
		/// </summary>
		internal class InstanceDescriptorConverter : TypeConverter
		{
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
				{
					return true;
				}
				return base.CanConvertTo(context, destinationType);
			}

			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
			{
				if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor) && value is Dundas.Charting.WinControl.CommandUIItem)
				{
					CommandUIItem command = (CommandUIItem) value;
					System.Reflection.ConstructorInfo constructor = typeof(Dundas.Charting.WinControl.CommandUIItem).GetConstructor(new Type[]{typeof(string), typeof(string)});
					return new System.ComponentModel.Design.Serialization.InstanceDescriptor( constructor, new object[]{ command.CommandName, command.Parameters }, false );
				}
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}

		/// <summary>
		/// Type converter that lists the names of the available commands.
		/// </summary>
		internal class StandardValuesConverter : StringConverter
		{
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true;
			}

			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				return true;
			}

			public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				System.Collections.ArrayList values = new System.Collections.ArrayList();
				if( context != null && context.Instance != null )
				{
					CommandUIItem item = null;
					if( context.Instance is CommandUIItem )
					{
						item = (CommandUIItem)context.Instance;
					}
					if( item == null && context.Instance is Array )
					{
						Array items = (Array)context.Instance;
						if( items.Length > 0 && items.GetValue( 0 ) is CommandUIItem )
						{
							item = (CommandUIItem)items.GetValue( 0 );
						}
					}
					if( item != null && ((ChartCommands.ChartElement2)item).Parent != null )
					{
						ChartUI chartUI = ((ChartCommands.ChartElement2)item).Parent.Chart.ChartUI;
						foreach( Command command in chartUI.Commands )
						{
							values.Add( command.ToString() );
						}
					}
				}
				return new StandardValuesCollection( values );
			}
		}
		#endregion

		#endregion // Methods

		#region Member variables

		private string m_parameters = null;
		private Dundas.Charting.WinControl.Command m_command = null;
		private string m_commandName = null;
		private object m_designerState = null;

		#endregion // Member variables
	}
	#endregion 




	#region CommandUICollection

	/// <summary>
	/// Contains a collection of UICommand objects.
	/// </summary>
	public class CommandUIItemCollection : Dundas.Charting.WinControl.CommandElementCollection
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the CommandUICollection class.
		/// </summary>
		/// <param name="parent">Parent chart object.</param>
		internal CommandUIItemCollection( ChartCommands.ChartElement2 parent ) 
									: base(parent)
		{
		}
		#endregion 

		#region Properties
		/// <summary>
		/// Indexer object to access collection elements.
		/// </summary>
		public Dundas.Charting.WinControl.CommandUIItem this[int index]
		{
			get
			{
				return (Dundas.Charting.WinControl.CommandUIItem) List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		#endregion // Propeties

		#region Methods
		#region Collection management

		/// <summary>
		/// Adds a new item to the collection.
		/// </summary>
		/// <param name="value">UIItem to be added.</param>
		/// <returns>The position into which the new element was inserted.</returns>
		public int Add( Command value )
		{
			return this.List.Add( new CommandUIItem( value.Name, "" ) );
		}

		/// <summary>
		/// Adds a new item to the collection with the specified parameter.
		/// </summary>
		/// <param name="value">UIItem to be added.</param>
		/// <param name="param">Parameter to add with the command.</param>
		/// <returns>The position into which the new element was inserted.</returns>
		public int Add( Command value, string param )
		{
			return this.List.Add( new CommandUIItem( value.Name, param ) );
		}

		/// <summary>
		/// Adds a new item to the collection.
		/// </summary>
		/// <param name="value">UIItem to be added.</param>
		/// <returns>The position into which the new element was inserted.</returns>
		public int Add( CommandUIItem value )
		{
			return this.List.Add( value );
		}


		/// <summary>
		/// Returns the index in the collection of the item specified.
		/// </summary>
		/// <param name="value">UIItem to look for.</param>
		/// <returns>The zero-based index of the specified element in the collection. 
		/// If the item is not found, the return value is -1.</returns>
		public int IndexOf( Command value )
		{
			int Counter = 0;

			foreach( Dundas.Charting.WinControl.CommandUIItem command in this.List )
			{
				if( command.CommandName == value.Name )
				{
					return Counter;
				}
				Counter++;
			}
			return -1;
		}

		/// <summary>
		/// Returns the index in the collection of the item specified.
		/// </summary>
		/// <param name="value">UIItem to look for.</param>
		/// <returns>The zero-based index of the specified element in the collection. 
		/// If the item is not found, the return value is -1.</returns>
		public int IndexOf( Dundas.Charting.WinControl.CommandUIItem value )
		{
			return this.List.IndexOf( value );
		}


		/// <summary>
		/// Inserts a new object into a specific place in the collection.
		/// </summary>
		/// <param name="index">The index into which to insert the element.</param>
		/// <param name="value">The element to add to the collection.</param>
		public void Insert( int index, Command value )
		{
			this.List.Insert( index, new CommandUIItem( value.Name, "" ) );
		}

		/// <summary>
		/// Inserts a new object into a specific place in the collection with the specified parameter.
		/// </summary>
		/// <param name="index">The index into which to insert the element.</param>
		/// <param name="value">The element to add to the collection.</param>
		/// <param name="param">Default parameter to add with the command.</param>
		public void Insert( int index, Command value, string param )
		{
			this.List.Insert( index, new CommandUIItem( value.Name, param ) );
		}

		/// <summary>
		/// Inserts a new object into a specific place in the collection.
		/// </summary>
		/// <param name="index">The index into which to insert the element.</param>
		/// <param name="value">The element to add to the collection.</param>
		public void Insert( int index, CommandUIItem value )
		{
			this.List.Insert( index, value );
		}

		/// <summary>
		/// Removes an item from the collection.
		/// </summary>
		/// <param name="value">Item to remove.</param>
		public void Remove( Command value )
		{
			int Counter = 0;
			foreach( Dundas.Charting.WinControl.CommandUIItem command in this.List )
			{
				if( command.CommandName == value.Name )
				{
					this.List.RemoveAt( Counter );
					return;
				}
				Counter++;
			}					
		}


		/// <summary>
		/// Removes an item from the collection.
		/// </summary>
		/// <param name="value">Item to remove.</param>
		public void Remove( Dundas.Charting.WinControl.CommandUIItem value )
		{
			this.List.Remove( value );
		}

		/// <summary>
		/// Returns whether the collection contains the item specified.
		/// </summary>
		/// <param name="value">UIItem to look for.</param>
		/// <returns>Whether the item was found in the collection.</returns>
		public bool Contains( Dundas.Charting.WinControl.CommandUIItem value )
		{
			return this.List.Contains( value );
		}
		#endregion

		#region Message Handling

		private bool m_loading = false;

		internal override void OnCommandMessage( CommandMessage msg, object sender, object parameters  )
		{
			base.OnCommandMessage( msg, sender, parameters );

			switch( msg )
			{
				case CommandMessage.BeginInit:
				{
					this.m_loading = true;
					break;
				}
				case CommandMessage.EndInit:
				{
					this.m_loading = false;
					if( ((ChartCommands.ChartElement2)this).Parent is Dundas.Charting.WinControl.ToolbarAttributes )
					{
						Dundas.Charting.WinControl.ToolbarAttributes toolbar = (Dundas.Charting.WinControl.ToolbarAttributes)((ChartCommands.ChartElement2)this).Parent;
						if( toolbar.Enabled )
						{
							toolbar.RebuildItems();
						}
					}
					break;
				}
				case CommandMessage.CommandElementRemoved:
				{
					if( sender is Dundas.Charting.WinControl.Command )
					{
						Dundas.Charting.WinControl.Command command = (Dundas.Charting.WinControl.Command)sender;

						System.Collections.ArrayList RemoveList = new System.Collections.ArrayList();

						foreach( CommandUIItem c in this )
						{
							if( c.Command == command )
							{
								RemoveList.Add( c );
							}
						}

						foreach( CommandUIItem c in RemoveList )
						{
							this.Remove( c );
						}
					}
					break;
				}
				case CommandMessage.CommandElementAdded: 
				{
					if( sender is Command )
					{
						Command command = (Command)sender;
						bool specifiedParameter = (bool)parameters;

						bool defaultItems = ( this.ShouldSerializeFromDesigner() && 
											  this.FindChildCollectionAdmin().FindChildCollection().IsDesignMode() );
						
						if( defaultItems && !specifiedParameter && !( ((ChartCommands.ChartElement2)command.Collection).Parent is Command ) )
						{
							CommandUIItem newItem = new CommandUIItem( command.Name, Dundas.Charting.WinControl.SR.CommandUICollectionOnCommandMessageCommandElementAddedParameters );
							this.Add( newItem );
						}
					}
					break;
				}
				default:
				{							
					break;
				}
			}
		}

		/// <summary>
		/// Called after the collection has been edited in the collection editor.
		/// Redraws the toolbar when the collection belongs to it.
		/// </summary>
		internal override void EndEdit()
		{
			if( ((ChartCommands.ChartElement2)this).Parent is Dundas.Charting.WinControl.ToolbarAttributes )
			{
				Dundas.Charting.WinControl.ToolbarAttributes toolbar = (Dundas.Charting.WinControl.ToolbarAttributes)((ChartCommands.ChartElement2)this).Parent;

				if( toolbar.Enabled )
				{
					toolbar.RebuildItems();
				}
			}
		}


		/// <summary>
		/// Override base method to clear default items when first item added..
		/// </summary>
		/// <param name="index">Index at which the item is inserted.</param>
		/// <param name="value">Item to insert.</param>
		protected override void OnInsert( int index, object value )
		{
			// Clear out any default UI items
			if( !this.ShouldSerializeFromDesigner() && this.m_loading )
			{
				this.Clear();
				this.m_loading = false;
			}

			base.OnInsert( index, value );
		}

		/// <summary>
		/// This method validates that the value is a CommandUIItem object.
		/// </summary>
		/// <param name="value">Value to check.</param>
		protected override void OnValidate( object value )
		{
			if( value == null )
			{
				throw( new ArgumentNullException( SR.ExceptionCommandUIItemCollectionOnValidate ));
			}
			
			if( ! ( value is Dundas.Charting.WinControl.CommandUIItem ) )
			{
				throw( new ArgumentException( SR.ExceptionCommandUIItemCollectionOnValidate ));
			}
		}
		#endregion 

		#endregion // Methods
	}
	#endregion
}
