using System;
using System.ComponentModel;

namespace Dundas.Charting.WinControl.Design
{
	/// <summary>
	/// Shows a settings object of the chart (toolbar, context menu) as an expandable property.
	/// </summary>
	internal class LegendConverter : ExpandableObjectConverter
	{
	}
}
