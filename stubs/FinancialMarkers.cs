// Stand-in for the chart engine: a financial marker's settings and the renderer that draws it between two points. Not the engine; only what the project's files call.
using System.Drawing;

namespace Dundas.Charting.WinControl
{
	public class FinancialMarker
	{
		public FinancialMarkerType MarkerType { get; set; }
		public int FirstPointIndex { get; set; }
		public int SecondPointIndex { get; set; }
		public int FirstYIndex { get; set; }
		public int SecondYIndex { get; set; }
		public Color LineColor { get; set; } = Color.Gray;
		public int LineWidth { get; set; } = 1;
		public Color TextColor { get; set; } = Color.Black;
		public Font Font { get; set; } = new Font(ChartPicture.GetDefaultFontName(), 8);

		public FinancialMarker()
		{
		}

		public FinancialMarker(FinancialMarkerType markerType, int firstPointIndex, int secondPointIndex, int firstYIndex, int secondYIndex, Color lineColor, int lineWidth, Color textColor, Font font)
		{
			this.MarkerType = markerType;
			this.FirstPointIndex = firstPointIndex;
			this.SecondPointIndex = secondPointIndex;
			this.FirstYIndex = firstYIndex;
			this.SecondYIndex = secondYIndex;
			this.LineColor = lineColor;
			this.LineWidth = lineWidth;
			this.TextColor = textColor;
			this.Font = font;
		}
	}
}

namespace Dundas.Charting.WinControl.Formulas
{
	// Draws a marker plainly: a line between the two points' values, labelled with the marker type.
	internal class FinancialMarkers
	{
		internal void Paint(ChartGraphics graph, ChartPicture chart, FinancialMarkerType markerType, Series series, int firstPointIndex, int firstYIndex, int secondPointIndex, int secondYIndex, Color lineColor, int lineWidth, Color textColor, Font font)
		{
			ChartArea area = chart.ChartAreas[series.ChartArea];
			DataPoint first = series.Points[firstPointIndex], second = series.Points[secondPointIndex];
			PointF start = new PointF(area.GetXPosition(first, firstPointIndex), area.AxisY.GetPosition(first.YValues[firstYIndex]));
			PointF end = new PointF(area.GetXPosition(second, secondPointIndex), area.AxisY.GetPosition(second.YValues[secondYIndex]));
			graph.DrawLineRel(lineColor, lineWidth, ChartDashStyle.Solid, start, end, Color.Empty, 0);
			using (Brush brush = new SolidBrush(textColor))
				graph.Graphics.DrawString(markerType.ToString(), font, brush, graph.GetAbsolutePoint(end));
		}
	}
}
