using System;
using Dundas.Charting.WinControl;

namespace ChartCommands
{
	// The commands the command registry creates. Spacer and Separator do their whole job through
	// their command type (the toolbar and the context menu place them); the work of the others is
	// not written, as no run can reach them while the registry cannot start (README, Hidden strings).

	internal class CopyCommand : ChartCommand
	{
		internal CopyCommand() : base(ChartCommandType.Copy)
		{
		}
	}

	internal class PasteCommand : ChartCommand
	{
		internal PasteCommand() : base(ChartCommandType.Paste)
		{
		}
	}

	internal class DeleteCommand : ChartCommand
	{
		internal DeleteCommand() : base(ChartCommandType.Delete)
		{
		}
	}

	internal class SpacerCommand : ChartCommand
	{
		internal SpacerCommand() : base(ChartCommandType.Spacer)
		{
		}

		internal override bool GetEnableState(Command cmd, object context, string parameters)
		{
			return false;
		}
	}

	internal class SeparatorCommand : ChartCommand
	{
		internal SeparatorCommand() : base(ChartCommandType.Separator)
		{
		}
	}

	internal class ResetCommand : ChartCommand
	{
		internal ResetCommand() : base(ChartCommandType.Reset)
		{
		}
	}

	internal class ZOrderCommand : ChartCommand
	{
		internal ZOrderCommand(ChartCommandType type) : base(type)
		{
		}
	}

	internal class ToggleGridCommand : ChartCommand
	{
		internal ToggleGridCommand(ChartCommandType type) : base(type)
		{
		}
	}

	internal class SelectPaletteCommand : ChartCommand
	{
		internal SelectPaletteCommand(ChartCommandType type) : base(type)
		{
		}
	}

	internal class IndicatorCommand : ChartCommand
	{
		internal IndicatorCommand(ChartCommandType type) : base(type)
		{
		}
	}

	internal class FinancialIndicatorCommand : ChartCommand
	{
		internal FinancialIndicatorCommand(ChartCommandType type) : base(type)
		{
		}

		/// <summary>
		/// Text of a formula in lists: the command's menu text.
		/// </summary>
		internal static string GetFormulaText(ChartCommandType type)
		{
			return new FinancialIndicatorCommand(type).GetText();
		}

		/// <summary>
		/// Legend text of a formula's series, before the source series name.
		/// </summary>
		internal static string GetLegendText(ChartCommandType type)
		{
			return GetFormulaText(type);
		}

		/// <summary>
		/// Y values per point a formula needs: high, low and close for the typical price and
		/// the weighted close, high and low for the median price, one value for the others.
		/// </summary>
		internal static int GetYValuesPerPoint(ChartCommandType type)
		{
			switch (type)
			{
				case ChartCommandType.TypicalPrice:
				case ChartCommandType.WeightedClose:
					return 3;
				case ChartCommandType.MedianPrice:
					return 2;
				default:
					return 1;
			}
		}
	}
}
