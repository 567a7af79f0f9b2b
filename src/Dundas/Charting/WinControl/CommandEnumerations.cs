using System;

namespace Dundas.Charting.WinControl
{
	/// <summary>
	/// Types of the predefined chart commands. The values start at 1000: the command registry
	/// keeps its commands in a list indexed by value - 1000.
	/// </summary>
	public enum ChartCommandType
	{
		Copy = 1000,
		Paste,
		Print,
		PrintPreview,
		Delete,
		LoadGroup,
		LoadAll,
		LoadAppearance,
		ResetAppearance,
		SaveGroup,
		SaveImage,
		SaveAppearance,
		SaveAll,
		Spacer,
		Separator,
		Toggle3DGroup,
		Toggle3D,
		Toggle3DClustered,
		Toggle3DRightAngle,
		Reset,
		Rotate3DGroup,
		RotateUp,
		RotateDown,
		RotateLeft,
		RotateRight,
		Modify3DPerspectiveGroup,
		Modify3DPerspectiveDec,
		Modify3DPerspectiveInc,
		Modify3DPointDepthGroup,
		Modify3DPointDepthDec,
		Modify3DPointDepthInc,
		Modify3DPointGapGroup,
		Modify3DPointGapDec,
		Modify3DPointGapInc,
		ToggleLegend,
		BringToFront,
		SendToBack,
		ToggleMajorGridLines,
		ToggleMinorGridLines,
		ToggleInterlacedAxes,
		ToggleReverseAxes,
		SelectChartGroup,
		SelectChartFunnel,
		SelectChartPyramid,
		SelectChartRadar,
		SelectChartPolar,
		SelectPaletteGroup,
		FinancialIndicatorsGroup,
		MovingAverage,
		ExponentialMovingAverage,
		TriangularMovingAverage,
		WeightedMovingAverage,
		Forecasting,
		TypicalPrice,
		MedianPrice,
		WeightedClose,
		Envelopes,
		BollingerBands,
		ErrorBar,
		Properties,
		AddAnnotationGroup,
		AddTextAnnotation,
		AddCalloutAnnotation
	}

	/// <summary>
	/// Messages sent to the command UI elements.
	/// </summary>
	public enum CommandMessage
	{
		BeginInit,
		EndInit,
		CommandElementAdded,
		CommandElementRemoved,
		CommandChangedType
	}

	/// <summary>
	/// How a command is shown: a plain command, a container of sub-commands, or both.
	/// </summary>
	public enum CommandInterfaceType
	{
		Command,
		Container,
		Mixed
	}

	/// <summary>
	/// How the sub-commands of a container command pop up.
	/// </summary>
	public enum CommandPopupStyle
	{
		Menu,
		Table
	}

	/// <summary>
	/// Kind of chart that hosts the command UI.
	/// </summary>
	public enum ChartUIType
	{
		Chart,
		UltimateChart
	}

	/// <summary>
	/// Chart elements a command can work on.
	/// </summary>
	[Flags]
	public enum ContextElementType
	{
		None = 0,
		Chart = 1,
		ChartArea = 2,
		Series = 4,
		Legend = 8
	}
}
