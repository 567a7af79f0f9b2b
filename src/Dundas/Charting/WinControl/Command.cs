using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ChartCommands;

namespace Dundas.Charting.WinControl
{
	/// <summary>
	/// A chart command: a predefined one, run by its ChartCommand from the command registry,
	/// or one the user defines and handles in the chart's command events.
	/// </summary>
	public class Command : CommandElement
	{
		private ChartCommandType commandType = 0;
		private string name = string.Empty;
		private string text = null;
		private string description = null;
		private Image image = null;
		private Shortcut shortcut = Shortcut.None;
		private bool enabled = true;
		private bool visible = true;
		private bool useLastSubCommand = false;
		private int imageIndex = -1;
		private CommandCollection subCommands = null;

		// Command UI objects bound to the command.
		private ArrayList commandUIs = new ArrayList();

		// The sub-command that was run last.
		private Command lastSubCommand = null;

		// Indicates that the command's UI is being updated.
		internal bool isUpdatingUI = false;

		public Command()
		{
			this.subCommands = new CommandCollection(this);
		}

		internal Command(ChartCommandType commandType) : this()
		{
			this.commandType = commandType;
			this.name = commandType.ToString();
			this.subCommands.isAddingDefaults = true;
			foreach (ChartCommandType subType in this.GetChartCommand().GetSubCommandTypes())
			{
				this.subCommands.Add(new Command(subType));
			}
			this.subCommands.isAddingDefaults = false;
			this.subCommands.SetIsDirty(false);
		}

		#region Properties

		[Description("Command name.")]
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		[Description("Type of the predefined command.")]
		public ChartCommandType CommandType
		{
			get { return this.commandType; }
		}

		[Description("Command text.")]
		public string Text
		{
			get { return (this.text != null) ? this.text : (this.IsPredefined() ? this.GetChartCommand().GetText() : this.name); }
			set { this.text = value; this.UpdateUI(UpdateUIPart.Text); }
		}

		[Description("Command description, shown as the tooltip.")]
		public string Description
		{
			get { return (this.description != null) ? this.description : (this.IsPredefined() ? this.GetChartCommand().GetDescription() : string.Empty); }
			set { this.description = value; this.UpdateUI(UpdateUIPart.Description); }
		}

		[Description("Command image.")]
		public Image Image
		{
			get { return this.GetImage(); }
			set { this.image = value; this.UpdateUI(UpdateUIPart.Image); }
		}

		[Description("Keyboard shortcut of the command.")]
		public Shortcut Shortcut
		{
			get { return this.shortcut; }
			set { this.shortcut = value; this.UpdateUI(UpdateUIPart.Shortcut); }
		}

		[Description("Indicates that the command can be run.")]
		public bool Enabled
		{
			get { return this.enabled; }
			set { this.enabled = value; this.UpdateUI(UpdateUIPart.State); }
		}

		[Description("Indicates that the command is shown.")]
		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; this.UpdateUI(UpdateUIPart.State); }
		}

		[Description("Indicates that a click on the command runs the sub-command that was run last.")]
		public bool UseLastSubCommand
		{
			get { return this.useLastSubCommand; }
			set { this.useLastSubCommand = value; }
		}

		[Description("Sub-commands.")]
		public CommandCollection SubCommands
		{
			get { return this.subCommands; }
		}

		/// <summary>
		/// Index of the command image in the ChartUI image list.
		/// </summary>
		internal int ImageIndex
		{
			get
			{
				if (this.imageIndex == -1 && this.ChartUI != null)
				{
					this.imageIndex = this.ChartUI.GetCommandImageIndex(this);
				}
				return this.imageIndex;
			}
		}

		#endregion

		#region Methods

		public override string ToString()
		{
			return this.name;
		}

		private bool IsPredefined()
		{
			return Enum.IsDefined(typeof(ChartCommandType), this.commandType);
		}

		/// <summary>
		/// The registered command that does the work of a predefined command.
		/// </summary>
		private ChartCommand GetChartCommand()
		{
			return this.IsPredefined() ? CommandRegistry.GetCommand(this.commandType) : null;
		}

		#region Serializer support

		// What the serializer resets and writes: only what the user changed.
		public void ResetCommandType() { this.commandType = 0; }
		public bool ShouldSerializeSubCommands() { return this.subCommands.ShouldSerializeFromDesigner(); }
		public void ResetIndex() { this.imageIndex = -1; }
		public bool ShouldSerializeIndex() { return false; }
		public bool ShouldSerializeText() { return this.text != null; }
		public void ResetDescription() { this.description = null; }
		public bool ShouldSerializeDescription() { return this.description != null; }
		public bool ShouldSerializeImage() { return this.image != null; }
		public void ResetUseLastSubCommand() { this.useLastSubCommand = false; }
		public bool ShouldSerializeUseLastSubCommand() { return this.useLastSubCommand; }
		public void ResetEnabled() { this.enabled = true; }
		public bool ShouldSerializeEnabled() { return !this.enabled; }

		// The supported elements and popup style come from the command type and are not stored.
		public void ResetSupportedElements() { }
		public bool ShouldSerializeSupportedElements() { return false; }
		public void ResetPopupStyle() { }
		public bool ShouldSerializePopupStyle() { return false; }

		#endregion

		internal int GetImageIndex()
		{
			return this.ImageIndex;
		}

		internal Image GetImage()
		{
			if (this.image == null && this.IsPredefined())
			{
				return this.GetChartCommand().GetImage();
			}
			return this.image;
		}

		/// <summary>
		/// Command UI objects bound to the command.
		/// </summary>
		internal IList GetCommandUIs()
		{
			return this.commandUIs;
		}

		/// <summary>
		/// The sub-command that was run last.
		/// </summary>
		internal object GetLastSubCommand()
		{
			return this.lastSubCommand;
		}

		/// <summary>
		/// Key of the command image.
		/// </summary>
		internal string GetImageKey()
		{
			return this.name;
		}

		/// <summary>
		/// Keys of the command's shortcut.
		/// </summary>
		internal Keys GetShortcutKeys()
		{
			return (Keys)this.shortcut;
		}

		/// <summary>
		/// Indicates that the user defined the command.
		/// </summary>
		internal bool IsUserDefined()
		{
			return !this.IsPredefined();
		}

		/// <summary>
		/// Sets the command up at run time: its image goes into the image list.
		/// </summary>
		internal void InitializeImage()
		{
			this.imageIndex = -1;
			if (this.ImageIndex != -1)
			{
				this.UpdateUI(UpdateUIPart.Image);
			}
			foreach (Command subCommand in this.subCommands)
			{
				subCommand.InitializeImage();
			}
		}

		/// <summary>
		/// Called before a command placed by a click runs.
		/// </summary>
		internal void RefreshState()
		{
			this.UpdateUI(UpdateUIPart.State);
		}

		internal CommandInterfaceType GetInterfaceType()
		{
			if (this.IsPredefined())
			{
				return this.GetChartCommand().GetCommandIType();
			}
			return (this.subCommands.Count > 0) ? CommandInterfaceType.Container : CommandInterfaceType.Command;
		}

		internal Command GetInterfaceInfo()
		{
			return this;
		}

		internal ContextElementType GetValidWhen()
		{
			return this.IsPredefined() ? this.GetChartCommand().GetSupportedElements() : ContextElementType.None;
		}

		internal bool IsEnabled(object context, string parameters)
		{
			if (!this.enabled)
			{
				return false;
			}
			return !this.IsPredefined() || this.GetChartCommand().GetEnableState(this, context, parameters);
		}

		internal bool IsToggled(object context, string parameters)
		{
			return this.IsPredefined() && this.GetChartCommand().IsSupportState() && this.GetChartCommand().GetToggleState(this, context, parameters);
		}

		/// <summary>
		/// Runs the command.
		/// </summary>
		internal CommandResult Execute(object sender, string parameters)
		{
			CommandResult result = new CommandResult();
			if (this.ChartUI != null)
			{
				CommandFiringArgs firing = new CommandFiringArgs(this, sender, parameters);
				this.ChartUI.RaiseCommandFiring(firing);
				if (firing.Cancel)
				{
					return result;
				}
			}
			if (this.IsPredefined())
			{
				result = this.GetChartCommand().Execute(this, sender, parameters);
			}
			if (((ChartElement2)this).Parent is CommandCollection && ((ChartElement2)((ChartElement2)this).Parent).Parent is Command)
			{
				((Command)((ChartElement2)((ChartElement2)this).Parent).Parent).lastSubCommand = this;
			}
			if (this.ChartUI != null)
			{
				this.ChartUI.RaiseCommandFired(new CommandFiredArgs(this, sender, parameters, result));
			}
			this.UpdateUI(UpdateUIPart.State);
			return result;
		}

		/// <summary>
		/// Updates the UI objects bound to the command.
		/// </summary>
		internal void UpdateUI(UpdateUIPart part)
		{
			if (this.isUpdatingUI)
			{
				return;
			}
			foreach (CommandUI commandUI in new ArrayList(this.commandUIs))
			{
				commandUI.UpdateUI(part);
			}
		}

		/// <summary>
		/// Shows the sub-commands in a pop-up menu.
		/// </summary>
		internal void Popup(Control control, Point location)
		{
			ContextMenu menu = new ContextMenu();
			foreach (MenuItem item in this.GetSubMenuItems(null))
			{
				menu.MenuItems.Add(item);
			}
			CleanUpMenuItems(menu.MenuItems, this.IsPredefined() ? this.GetChartCommand().GetCommandPopupStyle() : CommandPopupStyle.Menu);
			if (this.ChartUI != null)
			{
				foreach (MenuItem item in menu.MenuItems)
				{
					this.ChartUI.menuBuilder.AttachMenu(item, true);
				}
			}
			menu.Show(control, location);
		}

		/// <summary>
		/// Makes the menu item of the command.
		/// </summary>
		internal MenuItem GetMenuItem(ChartUI chartUI, string parameters)
		{
			CoolMenuItem item = new CoolMenuItem();
			if (this.commandType == ChartCommandType.Separator)
			{
				item.Text = "-";
				return item;
			}
			item.Text = this.Text;
			item.ImageId = this.ImageIndex;
			item.Shortcut = this.shortcut;
			item.Enabled = this.IsEnabled(chartUI, parameters);
			item.Checked = this.IsToggled(chartUI, parameters);
			if (this.subCommands.Count > 0)
			{
				this.AddSubMenuItems(item, parameters);
			}
			if (this.subCommands.Count == 0 || this.GetInterfaceType() != CommandInterfaceType.Container)
			{
				object context = (chartUI != null) ? (object)chartUI.GetHitTestResult() : null;
				item.Click += delegate(object sender, EventArgs e) { this.Execute(context, parameters); };
			}
			return item;
		}

		/// <summary>
		/// Fills a menu item with the menu items of the sub-commands.
		/// </summary>
		internal void AddSubMenuItems(MenuItem menuItem, string parameters)
		{
			foreach (MenuItem item in this.GetSubMenuItems(parameters))
			{
				menuItem.MenuItems.Add(item);
			}
		}

		private ArrayList GetSubMenuItems(string parameters)
		{
			ArrayList items = new ArrayList();
			foreach (Command subCommand in this.subCommands)
			{
				if (subCommand.Visible)
				{
					items.Add(subCommand.GetMenuItem(this.ChartUI, (parameters != null) ? parameters : string.Empty));
				}
			}
			return items;
		}

		/// <summary>
		/// Removes separators at the start and the end and repeated separators;
		/// a table pop-up shows its items in columns.
		/// </summary>
		internal static void CleanUpMenuItems(Menu.MenuItemCollection items, CommandPopupStyle style)
		{
			for (int i = items.Count - 1; i >= 0; i--)
			{
				if (items[i].Text == "-" && (i == 0 || i == items.Count - 1 || items[i - 1].Text == "-"))
				{
					items.RemoveAt(i);
				}
			}
			if (style == CommandPopupStyle.Table)
			{
				int columnLength = (int)Math.Ceiling(Math.Sqrt(items.Count));
				for (int i = columnLength; i < items.Count; i += columnLength)
				{
					items[i].BarBreak = true;
				}
			}
		}

		internal override void OnCommandMessage(CommandMessage msg, object sender, object parameters)
		{
			base.OnCommandMessage(msg, sender, parameters);
			this.subCommands.OnCommandMessage(msg, sender, parameters);
		}

		internal override void OnAdded()
		{
			((ChartElement2)this.subCommands).Chart = ((ChartElement2)this).Chart;
			base.OnAdded();
		}

		internal override void OnRemove()
		{
			base.OnRemove();
			((ChartElement2)this.subCommands).Chart = null;
		}

		#endregion
	}
}
