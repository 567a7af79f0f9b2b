// Stand-in for the chart engine: the result of a hit test, the element of the chart at a point. Not the engine; only what the project's files call.
using System;

namespace Dundas.Charting.WinControl
{
	public class HitTestResult
	{
		// The element at the point: a data point's series, a legend, a chart area, or null.
		public object Object = null;

		public ChartElementType ChartElementType = ChartElementType.Nothing;
	}

	// The chart image service the command UI asks the chart picture for.
	public class ChartImage
	{
	}
}
