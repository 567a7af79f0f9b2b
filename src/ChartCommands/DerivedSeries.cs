using System;
using System.Collections;
using Dundas.Charting.WinControl;

namespace ChartCommands3
{
	/// <summary>
	/// A series that a command derived from a source series (an indicator or error bars):
	/// the source, the command, the derived series and the parameters it was made with.
	/// </summary>
	internal class CommandResult
	{
		internal Series sourceSeries;
		internal ChartCommandType commandType;
		internal Series derivedSeries;
		internal string parameters = string.Empty;
	}

	/// <summary>
	/// The series the chart's commands derived from other series.
	/// </summary>
	internal class DerivedSeriesList
	{
		internal ArrayList results = new ArrayList();

		/// <summary>
		/// The source of a derived series; null when the series was not made by a command.
		/// </summary>
		internal Series GetSource(Series series)
		{
			CommandResult result = this.FindDerived(series);
			return (result != null) ? result.sourceSeries : null;
		}

		/// <summary>
		/// The series a command made from a source series; null when it made none.
		/// </summary>
		internal CommandResult FindResult(Series source, ChartCommandType commandType)
		{
			foreach (CommandResult result in this.results)
			{
				if (result.sourceSeries == source && result.commandType == commandType)
				{
					return result;
				}
			}
			return null;
		}

		/// <summary>
		/// The parameters a derived series was made with; empty when it was not made by a command.
		/// </summary>
		internal string GetParameters(Series series)
		{
			CommandResult result = this.FindDerived(series);
			return (result != null) ? result.parameters : string.Empty;
		}

		private CommandResult FindDerived(Series series)
		{
			foreach (CommandResult result in this.results)
			{
				if (result.derivedSeries == series)
				{
					return result;
				}
			}
			return null;
		}
	}
}
