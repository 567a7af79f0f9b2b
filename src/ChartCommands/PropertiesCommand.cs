namespace ChartCommands
{
	using System;
	using Dundas.Charting.WinControl;

	internal class PropertiesCommand : ChartCommand
	{
		internal PropertiesCommand() : base(ChartCommandType.Properties)
		{
		}

		/// <summary>
		/// Opens the properties dialog for the element under the mouse, else for the chart.
		/// </summary>
		internal override CommandResult Execute(Command cmd, object selectedObject, string parameters)
		{
			Chart chart = cmd.ChartUI.GetChart();
			object element = (selectedObject is HitTestResult) ? ((HitTestResult)selectedObject).Object : selectedObject;
			using (ChartPropertiesDialog dialog = new ChartPropertiesDialog(chart, new object[] { (element != null) ? element : chart }))
			{
				dialog.ShowDialog(chart);
			}
			return new CommandResult();
		}
	}
}
