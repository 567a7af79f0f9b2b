using System;
using System.Collections;
using ChartCommands;

namespace Dundas.Charting.WinControl
{
	/// <summary>
	/// Collection of chart commands: the chart's commands, or the sub-commands of a command.
	/// </summary>
	public class CommandCollection : CommandElementCollection
	{
		// The collection only lists commands that belong to another collection.
		private bool listOnly = false;

		internal CommandCollection(ChartElement2 parent) : base(parent)
		{
		}

		/// <summary>
		/// Command by index.
		/// </summary>
		public Command this[int index]
		{
			get { return (Command)this.List[index]; }
		}

		/// <summary>
		/// Adds a command.
		/// </summary>
		public int Add(Command command)
		{
			return this.List.Add(command);
		}

		/// <summary>
		/// Removes a command.
		/// </summary>
		public void Remove(Command command)
		{
			this.List.Remove(command);
		}

		/// <summary>
		/// Finds a command, or one of its sub-commands, by name.
		/// </summary>
		public Command FindCommand(ChartCommandType commandType)
		{
			return this.FindCommand(commandType.ToString());
		}

		public Command FindCommand(string name)
		{
			foreach (Command command in this.List)
			{
				if (string.Compare(command.Name, name, true) == 0)
				{
					return command;
				}
				Command subCommand = command.SubCommands.FindCommand(name);
				if (subCommand != null)
				{
					return subCommand;
				}
			}
			return null;
		}

		/// <summary>
		/// Fills the collection with the default commands.
		/// </summary>
		internal void AddDefaultCommands()
		{
			this.isAddingDefaults = true;
			foreach (ChartCommandType type in CommandRegistry.CommandTypes)
			{
				this.Add(new Command(type));
			}
			this.isAddingDefaults = false;
			this.SetIsDirty(false);
		}

		/// <summary>
		/// Makes the collection a plain list of commands that keep their own parents.
		/// </summary>
		internal void SetListOnly(bool listOnly)
		{
			this.listOnly = listOnly;
		}

		/// <summary>
		/// Indicates that the collection holds commands the user defined.
		/// </summary>
		internal bool HasUserDefinedCommands()
		{
			foreach (Command command in this.List)
			{
				if (command.IsUserDefined())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Resets the collection to the default commands.
		/// </summary>
		internal void ResetToDefaults()
		{
			this.Clear();
			this.AddDefaultCommands();
		}

		protected override void OnInsertComplete(int index, object value)
		{
			if (!this.listOnly)
			{
				base.OnInsertComplete(index, value);
			}
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			if (!this.listOnly)
			{
				base.OnRemoveComplete(index, value);
			}
		}

		protected override void OnClear()
		{
			if (!this.listOnly)
			{
				base.OnClear();
			}
		}
	}
}
