using System;
using Dundas.Charting.WinControl;

namespace ChartCommands
{
	/// <summary>
	/// An element of the chart's command UI: it knows its parent and the chart picture it belongs to.
	/// </summary>
	public interface ChartElement2
	{
		/// <summary>
		/// Parent element.
		/// </summary>
		ChartElement2 Parent { get; set; }

		/// <summary>
		/// Chart picture the element belongs to.
		/// </summary>
		ChartPicture Chart { get; set; }
	}
}
