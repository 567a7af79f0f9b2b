// Stand-in for the chart engine: the base chart-type classes the first commit's chart types derive from (funnel-style segments, lines, stock marks). Not the engine; only what the project's files call.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Dundas.Charting.WinControl.ChartTypes
{
	// Draws the first series of its type as a column of segments, each sized by GetPointWidthAndHeight.
	internal abstract class ChartTypeBase : PlainChartType
	{
		protected bool circularUsePolygons;
		protected bool requireAxes = true;
		protected string topValueString, averageValueString, averageX2ValueString, minValueString, rangeValueString, pyramidValueString, medianYValueString;
		protected ChartGraphics chartAreaSVG;
		protected RectangleF areaSVGPosition;
		protected float circularValueSpacingPix;
		protected int totalNumberOfPoints;
		protected double totalValue;

		public override bool RequireAxes { get { return this.requireAxes; } }
		public override bool DataPointsInLegend { get { return true; } }
		public override bool ApplyPaletteColorsToPoints { get { return true; } }

		protected abstract void GetPointWidthAndHeight(Series series, int pointIndex, float location, out float height, out float startWidth, out float endWidth);

		protected bool ShouldDrawFirstPoint()
		{
			return true;
		}

		protected double GetYValue(DataPoint point, int pointIndex)
		{
			return point.Empty ? 0 : Math.Abs(point.YValues[0]);
		}

		protected float ApplyMinMaxHeightSize(float height)
		{
			return height;
		}

		/// <summary>
		/// The area's 3D settings are ignored in this stub and the segments are always drawn flat,
		/// while the library's funnel and pyramid charts can be drawn in 3D.
		/// </summary>
		public override void Paint(ChartGraphics graph, CommonElements common, ChartArea area, Series seriesToDraw)
		{
			ArrayList seriesList = this.GetSeries(common, area, seriesToDraw);
			if (seriesList.Count == 0)
				return;
			Series series = (Series)seriesList[0];
			this.chartAreaSVG = graph;
			this.areaSVGPosition = area.GetPlotAreaPosition().ToRectangleF();
			this.totalNumberOfPoints = series.Points.Count;
			this.circularValueSpacingPix = 1;
			this.totalValue = 0;
			for (int index = 0; index < series.Points.Count; index++)
				this.totalValue += this.GetYValue(series.Points[index], index);
			RectangleF plot = graph.GetAbsoluteRectangle(this.areaSVGPosition);
			float location = plot.Bottom, height, startWidth, endWidth;
			for (int index = 0; index < series.Points.Count; index++)
			{
				DataPoint point = series.Points[index];
				this.GetPointWidthAndHeight(series, index, location, out height, out startWidth, out endWidth);
				float center = plot.X + plot.Width / 2;
				PointF[] segment = {
					new PointF(center - startWidth / 2, location - height), new PointF(center + startWidth / 2, location - height),
					new PointF(center + endWidth / 2, location), new PointF(center - endWidth / 2, location) };
				using (Brush brush = new SolidBrush(point.Color))
					graph.Graphics.FillPolygon(brush, segment);
				if (point.ShowLabelAsValue || point.Label.Length > 0)
				{
					StringFormat format = new StringFormat();
					format.Alignment = format.LineAlignment = StringAlignment.Center;
					string text = point.Label.Length > 0 ? point.ReplaceKeywords(point.Label) : Utils.ValueToString(null, point, point.YValues[0], point.LabelFormat, series.YValueType, ChartElementType.DataPoint);
					using (Brush brush = new SolidBrush(point.FontColor))
						graph.Graphics.DrawString(text, point.Font, brush, graph.GetAbsolutePoint(point.positionRel), format);
				}
				location -= height + this.circularValueSpacingPix;
			}
		}
	}

	// Draws each series of its type as lines between its points; flat in 3D, through Draw3DSurface.
	internal class SplineChartBase : PlainChartType
	{
		private string name;
		protected int centerPointIndex = int.MaxValue;
		protected bool multiSeries;
		protected bool useBorderColor;
		protected bool showPointLines;
		private ChartArea area;

		public SplineChartBase()
		{
		}

		internal SplineChartBase(string name)
		{
			this.name = name;
		}

		public override string Name { get { return this.name; } }

		public override LegendImageStyle GetLegendImageStyle(Series series)
		{
			return LegendImageStyle.Line;
		}

		public override void Paint(ChartGraphics graph, CommonElements common, ChartArea area, Series seriesToDraw)
		{
			this.area = area;
			foreach (Series series in this.GetSeries(common, area, seriesToDraw))
			{
				if (area.Area3DStyle.Enable3D)
				{
					ArrayList points3D = new ArrayList();
					for (int index = 0; index < series.Points.Count; index++)
					{
						PointF position = GetPoint(area, series, index, 0);
						DataPoint3D point3D = new DataPoint3D();
						point3D.BasePoint = series.Points[index];
						point3D.Index = index + 1;
						point3D.X = position.X;
						point3D.Y = position.Y;
						point3D.Width = area.GetPointWidth();
						points3D.Add(point3D);
					}
					this.centerPointIndex = int.MaxValue;
					for (int index = 1; index < points3D.Count; index++)
						this.Draw3DSurface(area, graph, area.matrix3D, area.Area3DStyle.Light, (DataPoint3D)points3D[index - 1], 0f, 0f, points3D, index, index, 0f, DrawingOperationType.DrawElement, 0f, 0f, PointF.Empty, PointF.Empty, false);
					continue;
				}
				PointF[] points = new PointF[series.Points.Count];
				for (int index = 0; index < points.Length; index++)
					points[index] = graph.GetAbsolutePoint(GetPoint(area, series, index, 0));
				for (int index = 0; index < points.Length; index++)
					this.DrawLine(graph, common, series.Points[index], series, points, index, 0f);
				for (int index = 0; index < points.Length; index++)
				{
					DataPoint point = series.Points[index];
					graph.DrawMarkerRel(graph.GetRelativePoint(points[index]), point.MarkerStyle, point.MarkerSize, point.MarkerColor.IsEmpty ? point.Color : point.MarkerColor, point.MarkerBorderColor, 1, point.MarkerImage, point.MarkerImageTranspColor, 0, Color.Empty, RectangleF.Empty);
				}
			}
		}

		/// <summary>
		/// The tension argument is ignored and each segment is a straight line, unlike the
		/// library's spline charts, which bend through the points according to their tension.
		/// </summary>
		protected virtual void DrawLine(ChartGraphics graph, CommonElements common, DataPoint point, Series series, PointF[] points, int pointIndex, float tension)
		{
			if (pointIndex > 0)
				graph.DrawLineRel(point.Color, point.BorderWidth, point.BorderStyle, graph.GetRelativePoint(points[pointIndex - 1]), graph.GetRelativePoint(points[pointIndex]), series.ShadowColor, series.ShadowOffset);
		}

		protected virtual GraphicsPath Draw3DSurface(ChartArea area, ChartGraphics graph, Matrix3D matrix, LightStyle lightStyle, DataPoint3D prevDataPointEx, float positionZ, float depth, ArrayList points, int pointIndex, int pointLoopIndex, float tension, DrawingOperationType operationType, float topDarkening, float bottomDarkening, PointF thirdPointPosition, PointF fourthPointPosition, bool clippedSegment)
		{
			DataPoint3D point = (DataPoint3D)points[pointIndex];
			return graph.Draw3DSurfaceLine(area, matrix, lightStyle, SurfaceName.Top, positionZ, depth, point.BasePoint.Color, point.BasePoint.BorderColor, point.BasePoint.BorderWidth, point.BasePoint.BorderStyle, prevDataPointEx, point, points, pointIndex, tension, operationType, LineSegmentType.Single, this.showPointLines, false, area.reverseSeriesOrder, this.multiSeries, 0, true);
		}

		// Index of the first point right of the plotting area's centre, where the drawing order turns.
		protected int GetCenterPointIndex(ArrayList points)
		{
			RectangleF plot = this.area.GetPlotAreaPosition().ToRectangleF();
			for (int index = 0; index < points.Count; index++)
				if (((DataPoint3D)points[index]).X > plot.X + plot.Width / 2)
					return index;
			return int.MaxValue;
		}
	}

	// Draws stock points (high, low, open, close) as a high-low line with open/close marks or candle bodies.
	internal abstract class CustomChartTypeBase : PlainChartType
	{
		private StockOpenCloseMarkStyle openCloseStyle;
		protected bool isStandardType;

		internal CustomChartTypeBase(StockOpenCloseMarkStyle openCloseStyle)
		{
			this.openCloseStyle = openCloseStyle;
		}

		public override int YValuesPerPoint { get { return 4; } }

		/// <summary>
		/// Custom attributes of the series, such as the open/close style, whether open and close
		/// are shown and the colours for rising and falling candles, are not read in this stub;
		/// only the style given to the constructor is used, while the library's stock and
		/// candlestick charts take these from each series.
		/// </summary>
		public override void Paint(ChartGraphics graph, CommonElements common, ChartArea area, Series seriesToDraw)
		{
			foreach (Series series in this.GetSeries(common, area, seriesToDraw))
			{
				for (int index = 0; index < series.Points.Count; index++)
				{
					DataPoint point = series.Points[index];
					PointF high = GetPoint(area, series, index, 0), low = GetPoint(area, series, index, 1);
					PointF open = GetPoint(area, series, index, 2), close = GetPoint(area, series, index, 3);
					float width = area.GetPointWidth() / 2;
					graph.DrawLineRel(point.Color, point.BorderWidth, ChartDashStyle.Solid, high, low, Color.Empty, 0);
					if (this.openCloseStyle == StockOpenCloseMarkStyle.CandleStick)
					{
						RectangleF body = new RectangleF(high.X - width / 2, Math.Min(open.Y, close.Y), width, Math.Abs(open.Y - close.Y));
						graph.FillRectangleRel(body, open.Y < close.Y ? point.Color : Color.White, ChartHatchStyle.None, "", ChartImageWrapMode.Tile, Color.Empty, ChartImageAlign.TopLeft, GradientType.None, Color.Empty, point.Color, point.BorderWidth, ChartDashStyle.Solid, Color.Empty, 0, PenAlignment.Inset);
					}
					else
					{
						graph.DrawLineRel(point.Color, point.BorderWidth, ChartDashStyle.Solid, new PointF(open.X - width / 2, open.Y), open, Color.Empty, 0);
						graph.DrawLineRel(point.Color, point.BorderWidth, ChartDashStyle.Solid, close, new PointF(close.X + width / 2, close.Y), Color.Empty, 0);
					}
				}
			}
		}
	}
}
