using System;
using Dundas.Charting.WinControl;

namespace ChartCommands
{
	/// <summary>
	/// A chart element a command works on, and the kinds of element the mouse points at,
	/// which decide the context menu items that are valid.
	/// </summary>
	internal class CommandVisibilityFilter
	{
		internal ChartArea area = null;
		internal Series series = null;
		internal Legend legend = null;

		// Kinds of element that are valid.
		private ContextElementType validStates = ContextElementType.None;

		internal ChartArea Area
		{
			get { return this.area; }
		}

		internal ContextElementType GetElementType()
		{
			return this.validStates;
		}

		/// <summary>
		/// Wraps a chart area, series or legend; null for anything else.
		/// </summary>
		internal static CommandVisibilityFilter FromElement(object element)
		{
			CommandVisibilityFilter filter = new CommandVisibilityFilter();
			filter.area = element as ChartArea;
			filter.series = element as Series;
			filter.legend = element as Legend;
			if (filter.area != null)
			{
				filter.validStates = ContextElementType.ChartArea;
			}
			else if (filter.series != null)
			{
				filter.validStates = ContextElementType.Series;
			}
			else if (filter.legend != null)
			{
				filter.validStates = ContextElementType.Legend;
			}
			else
			{
				return null;
			}
			return filter;
		}

		/// <summary>
		/// The kinds of element valid at the point of the hit test: the chart, and the element hit.
		/// </summary>
		internal static CommandVisibilityFilter CreateValidStates(Chart chart, HitTestResult hitTestResult)
		{
			CommandVisibilityFilter filter = FromElement((hitTestResult != null) ? hitTestResult.Object : null);
			if (filter == null)
			{
				filter = new CommandVisibilityFilter();
			}
			filter.validStates |= ContextElementType.Chart;
			return filter;
		}

		/// <summary>
		/// Indicates that a command valid for the given elements is valid here.
		/// </summary>
		internal bool CheckValidWhenState(ContextElementType validWhen)
		{
			return validWhen == ContextElementType.None || (validWhen & this.validStates) != 0;
		}
	}
}
