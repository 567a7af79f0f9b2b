using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using Dundas.Charting.WinControl;

namespace ChartCommands
{
	/// <summary>
	/// Base class of the predefined chart commands. One instance of each is kept in the command
	/// registry and does the work of every Command of its type.
	/// </summary>
	internal class ChartCommand
	{
		// Type of the command.
		protected ChartCommandType commandType;

		// Menu text, tooltip and description of the command.
		protected string menuText = string.Empty;
		protected string menuTooltip = string.Empty;
		protected string menuDescription = string.Empty;

		internal ChartCommand(ChartCommandType commandType)
		{
			this.commandType = commandType;
			this.SetDefaultItems();
		}

		internal ChartCommandType GetCommandType()
		{
			return this.commandType;
		}

		internal string GetText()
		{
			return this.menuText;
		}

		internal string GetDescription()
		{
			return (this.menuDescription != string.Empty) ? this.menuDescription : this.menuTooltip;
		}

		/// <summary>
		/// Image of the command, loaded from the assembly; a blank image where there is no art.
		/// </summary>
		internal Image GetImage()
		{
			if (this.commandType == ChartCommandType.Separator || this.commandType == ChartCommandType.Spacer)
			{
				return null;
			}
			System.IO.Stream stream = typeof(ChartUI).Assembly.GetManifestResourceStream(this.GetImageName());
			return (stream != null) ? (Image)new Bitmap(stream) : new Bitmap(16, 16);
		}

		#region Virtual methods

		internal virtual CommandResult Execute(Command cmd, object selectedObject, string parameters)
		{
			return new CommandResult();
		}

		internal virtual bool IsSupportState()
		{
			return false;
		}

		internal virtual bool GetEnableState(Command cmd, object context, string parameters)
		{
			return true;
		}

		internal virtual bool GetToggleState(Command cmd, object context, string parameters)
		{
			return false;
		}

		protected internal virtual CommandInterfaceType GetCommandIType()
		{
			return CommandInterfaceType.Command;
		}

		protected internal virtual ChartCommandType[] GetSubCommandTypes()
		{
			return new ChartCommandType[0];
		}

		protected internal virtual CommandPopupStyle GetCommandPopupStyle()
		{
			return CommandPopupStyle.Menu;
		}

		protected internal virtual ContextElementType GetSupportedElements()
		{
			return ContextElementType.None;
		}

		protected virtual string GetImageName()
		{
			return typeof(ChartUI).Namespace + ".Images." + this.commandType.ToString() + ".bmp";
		}

		/// <summary>
		/// Sets the command's text, tooltip and description from the resources.
		/// </summary>
		protected virtual void SetDefaultItems()
		{
			string name = this.commandType.ToString();
			this.menuText = ChartUI.GetText(name + ".Text");
			if (this.menuText == string.Empty)
			{
				this.menuText = name;
			}
			this.menuTooltip = ChartUI.GetText(name + ".Tooltip");
			this.menuDescription = ChartUI.GetText(name + ".Description");
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Parses "key=value;key=value" command parameters.
		/// </summary>
		internal static StringDictionary ParseParameters(string parameters)
		{
			StringDictionary result = new StringDictionary();
			if (parameters != null)
			{
				foreach (string pair in parameters.Split(';'))
				{
					int index = pair.IndexOf('=');
					if (index > 0)
					{
						result[pair.Substring(0, index).Trim()] = pair.Substring(index + 1).Trim();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// The chart elements of a type that the command context points at: the element
		/// under the mouse, or a series handed in.
		/// </summary>
		internal ArrayList GetSelectedElements(Command cmd, object context, string parameters, ContextElementType type)
		{
			ArrayList result = new ArrayList();
			object element = (context is HitTestResult) ? ((HitTestResult)context).Object : context;
			CommandVisibilityFilter filter = CommandVisibilityFilter.FromElement(element);
			if (filter != null && (filter.GetElementType() & type) != 0)
			{
				result.Add(filter);
			}
			return result;
		}

		/// <summary>
		/// All the chart elements of a type.
		/// </summary>
		internal ArrayList GetAllChildElements(Command cmd, ContextElementType type, bool visibleOnly)
		{
			ArrayList result = new ArrayList();
			Chart chart = (cmd.ChartUI != null) ? cmd.ChartUI.GetChart() : null;
			if (chart == null)
			{
				return result;
			}
			IEnumerable elements = null;
			if (type == ContextElementType.ChartArea)
			{
				elements = chart.ChartAreas;
			}
			else if (type == ContextElementType.Series)
			{
				elements = chart.Series;
			}
			else if (type == ContextElementType.Legend)
			{
				elements = chart.Legends;
			}
			if (elements != null)
			{
				foreach (object element in elements)
				{
					result.Add(CommandVisibilityFilter.FromElement(element));
				}
			}
			return result;
		}

		#endregion
	}

	/// <summary>
	/// Result of a chart command.
	/// </summary>
	internal class CommandResult
	{
		internal bool Success = true;
		internal string Message = string.Empty;

		internal CommandResult()
		{
		}

		internal CommandResult(bool success, string message)
		{
			this.Success = success;
			this.Message = message;
		}
	}
}
