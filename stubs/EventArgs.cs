// Stand-in for the chart engine: the event arguments of its paint, tooltip, cursor, axis view and scroll-bar events. Not the engine; only what the project's files call.
using System;

namespace Dundas.Charting.WinControl
{
	public class ChartPaintEventArgs : EventArgs
	{
		internal readonly ChartGraphics ChartGraphics;
		internal readonly CommonElements Common;
		internal readonly ElementPosition Position;

		public ChartPaintEventArgs(ChartGraphics graph, CommonElements common, ElementPosition position)
		{
			this.ChartGraphics = graph;
			this.Common = common;
			this.Position = position;
		}
	}

	public class ToolTipEventArgs : EventArgs
	{
	}

	public class CursorEventArgs : EventArgs
	{
	}

	public class ViewEventArgs : EventArgs
	{
	}

	public class ScrollBarEventArgs : EventArgs
	{
	}
}
