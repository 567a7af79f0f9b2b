using System;
using Dundas.Charting.WinControl;

namespace ChartCommands
{
	/// <summary>
	/// The properties dialog as a page sees it: the chart type the pages preview.
	/// </summary>
	internal interface IChartEditorHost
	{
		SeriesChartType GetActiveChartType();
	}

	/// <summary>
	/// The properties dialog as a series page sees it.
	/// </summary>
	internal interface IChartTypeHost
	{
		SeriesChartType GetActiveChartType();
	}

	/// <summary>
	/// A page of the properties dialog: loads the selected elements, follows the chart type
	/// chosen in the dialog and writes its changes back.
	/// </summary>
	internal interface IChart3DOptionsPage
	{
		void PropertiesSelected(IChartEditorHost parentForm);

		void SetContext(IChartEditorHost parentForm, Chart chart, object[] context);

		void ApplyChanges();
	}

	/// <summary>
	/// A series page of the properties dialog.
	/// </summary>
	internal interface IChartPropertyPage
	{
		void PropertiesSelected(IChartTypeHost parentForm);

		void SetContext(IChartTypeHost parentForm, Chart chart, object[] context);

		void ApplyChanges();
	}
}
