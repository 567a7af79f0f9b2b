using System.Resources;

using Dundas.Charting.WinControl;
using System.Collections;

namespace ChartCommands
{
	/// <summary>
	/// Command class that deals with the legend
	/// </summary>
	internal class ToggleLegendCommand : ChartCommand
	{
		#region Internal Methods

		internal ToggleLegendCommand() : base(ChartCommandType.ToggleLegend)
		{}

		/// <summary>
		/// This command support state.
		/// </summary>
		/// <returns>Yes.</returns>
		internal override bool IsSupportState()
		{
			return true;
		}

		/// <summary>
		/// Gets the toggle state for this command.
		/// </summary>
		/// <param name="cmd">Command objects.</param>
		/// <param name="context">Right-clicked object.</param>
		/// <param name="parameters">Command parameters</param>
		/// <returns>Button state.</returns>
		internal override bool GetToggleState(Command cmd, object context , string parameters)
		{
			bool boolRes = false;
			
			// Parent implementation determines the selected object
			ArrayList selectedElements = GetSelectedElements( cmd , context , parameters , ContextElementType.Legend);
			boolRes = (selectedElements.Count>0);

			if(selectedElements.Count==0)
			{
				selectedElements = GetAllChildElements(cmd, ContextElementType.Legend, false);
				boolRes = (selectedElements.Count>0);
			}

			foreach (CommandVisibilityFilter selItem in selectedElements)
			{
				boolRes = boolRes && selItem.legend.Enabled;
			}
			return boolRes;
		}

		/// <summary>
		/// Executes chart command.
		/// </summary>
		/// <param name="cmd">Command objects.</param>
		/// <param name="selectedObject">Right-clicked object.</param>
		/// <param name="parameters">Command parameters.</param>
		/// <returns>Execution result.</returns>
		internal override CommandResult Execute(Command cmd, object selectedObject , string parameters)
		{
			if (cmd.ChartUI == null)
			{
				return new CommandResult(false, ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒬᓑᓊᓛᓝᒷᓘᓝᒲᓗᓒᓝᓒᓊᓕᓒᓣᓎᓍ"), new object[0]));
			}
			
			ArrayList selectedElements = GetSelectedElements( cmd , selectedObject , parameters , ContextElementType.Legend);
			
			if(selectedElements.Count==0)
				selectedElements = GetAllChildElements(cmd, ContextElementType.Legend, false);
		
			foreach (CommandVisibilityFilter selLegElement in selectedElements)
			{
				selLegElement.legend.Enabled = !selLegElement.legend.Enabled;
			}
			return new CommandResult();
		}
		#endregion

	}
}
