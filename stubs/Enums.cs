// Stand-in for the chart engine: the enumerations of its public surface. Not the engine; only what the project's files call.
using System;

namespace Dundas.Charting.WinControl
{
	public enum LegendStyle { Column, Row, Table }

	public enum LegendDocking { Top, Bottom, Left, Right }

	public enum LegendImageStyle { Rectangle, Line, Marker }

	public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }

	public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

	public enum ChartHatchStyle { None, BackwardDiagonal, ForwardDiagonal, Cross, DiagonalCross, Horizontal, Vertical, LargeGrid, SmallGrid, DottedGrid, Percent10, Percent50, Sphere, Weave }

	public enum ChartImageWrapMode { Tile, Scaled }

	/// <summary>
	/// Only TopLeft is declared here; the engine's enumeration also has the other corners, the
	/// edges and Center.
	/// </summary>
	public enum ChartImageAlign { TopLeft }

	public enum GradientType { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }

	public enum ChartElementType { Nothing, DataPoint, LegendArea, LegendItem }

	[Flags]
	public enum LabelAlignment
	{
		Top = 1, Bottom = 2, Right = 4, Left = 8, TopLeft = 16, TopRight = 32, BottomLeft = 64, BottomRight = 128, Center = 256
	}

	public enum AxisType { Primary, Secondary }

	public enum PointsSortOrder { Ascending, Descending }

	public enum FinancialMarkerType { FibonacciArcs, FibonacciFans, FibonacciRetracements, SupportResistance, QuadrantLines }

	public enum ChartValueTypes { Auto, Double, Int32, String, DateTime, Date, Time }

	public enum LightStyle { None, Simplistic, Realistic }

	[Flags]
	public enum DrawingOperationType { DrawElement = 1, CalcElementPath = 2 }

	public enum SeriesChartType { Column, Line, Pyramid, Funnel, Radar, Polar, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, StackedColumn, StackedColumn100, Pie, Doughnut, Stock, Gantt, RangeColumn, ThreeLineBreak, Kagi, PointAndFigure }

	/// <summary>
	/// Only Auto is declared here; the engine's enumeration also has Number, NotSet and units such
	/// as Years and Days.
	/// </summary>
	public enum DateTimeIntervalType { Auto }

	public enum ChartColorPalette { None, Default, Pastel }

	public enum AxisEnabled { Auto, True, False }

	public enum AxisName { X, Y, X2, Y2 }

	public enum ChartImageFormat { Png, Jpeg, Bmp, Tiff, Svg, EmfPlus }

	public enum SerializationContent { Default, Appearance, All }

	public enum LineSegmentType { Single, First, Middle, Last }
}

namespace Dundas.Charting.WinControl.Utilities
{
	// Values of the label position custom attribute.
	public enum LabelAlignmentAttribute { }
}
