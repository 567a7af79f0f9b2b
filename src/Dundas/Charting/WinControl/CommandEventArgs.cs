using System;
using ChartCommands;

namespace Dundas.Charting.WinControl
{
	/// <summary>
	/// Arguments of the event raised before a command runs; the handler may cancel the command.
	/// </summary>
	public class CommandFiringArgs : EventArgs
	{
		public readonly Command Command;
		public readonly object Context;
		public readonly string Parameters;
		public bool Cancel = false;

		public CommandFiringArgs(Command command, object context, string parameters)
		{
			this.Command = command;
			this.Context = context;
			this.Parameters = parameters;
		}
	}

	/// <summary>
	/// Arguments of the event raised after a command ran.
	/// </summary>
	public class CommandFiredArgs : EventArgs
	{
		public readonly Command Command;
		public readonly object Context;
		public readonly string Parameters;
		public readonly bool Success;
		public readonly string Message;

		internal CommandFiredArgs(Command command, object context, string parameters, CommandResult result)
		{
			this.Command = command;
			this.Context = context;
			this.Parameters = parameters;
			this.Success = result.Success;
			this.Message = result.Message;
		}
	}

	/// <summary>
	/// Keeps, for the series the commands derive from other series, the series they come from.
	/// </summary>
	internal class ChartEventSink
	{
		private ChartUI chartUI;

		// Master series by derived series.
		internal System.Collections.Hashtable masterSeries = new System.Collections.Hashtable();

		internal ChartEventSink(ChartUI chartUI)
		{
			this.chartUI = chartUI;
		}

		internal Series GetMasterSeries(Series series)
		{
			return (Series)this.masterSeries[series];
		}
	}
}
