using Dundas.Charting.WinControl;
using Dundas.Charting.WinControl.ChartTypes;
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ChartCommands
{
	/// <summary>
	/// Line chart handler class which joins points with horizontal and vertical steps.
	/// </summary>
	internal class LineChartType : SplineChartBase
	{
		#region Constructor

		/// <summary>
		/// Public constructor.
		/// </summary>
		public LineChartType()
		{
		}

		#endregion
		
		#region Common chart type members implementation

		/// <summary>
		/// Type name (fast access method)
		/// </summary>
		public override string Name
		{
			get
			{
				return StringDecoder.Decode("ᒼᓝᓎᓙᒵᓒᓗᓎ");
			}
		}	

		/// <summary>
		/// Gets chart type image.
		/// </summary>
		/// <param name="registry">Chart types registry object.</param>
		/// <returns>Chart type image.</returns>
		public override Image GetImage(ChartTypeRegistry registry)
		{
			return (Image)registry.ResourceManager.GetObject(this.Name + StringDecoder.Decode("ᒬᓑᓊᓛᓝᒽᓢᓙᓎ"));
		}

		/// <summary>
		/// Draws the line between the previous and the current point as two segments.
		/// </summary>
		/// <param name="graph">Chart Graphics object.</param>
		/// <param name="common">Common chart elements.</param>
		/// <param name="point">Data point.</param>
		/// <param name="series">Data point series.</param>
		/// <param name="points">Absolute point positions.</param>
		/// <param name="pointIndex">Index of the current point.</param>
		/// <param name="tension">Line tension.</param>
		protected override void DrawLine(
			ChartGraphics graph,
			CommonElements common,
			DataPoint point,
			Series series,
			PointF[] points,
			int pointIndex,
			float tension)
		{
			if (pointIndex <= 0)
			{
				return;
			}

			// Corner point uses X of the current point and Y of the previous one
			PointF firstPoint = points[pointIndex - 1];
			PointF cornerPoint = new PointF(points[pointIndex].X, points[pointIndex - 1].Y);
			PointF secondPoint = points[pointIndex];

			graph.DrawLineRel(point.Color, point.BorderWidth, point.BorderStyle, graph.GetRelativePoint(firstPoint), graph.GetRelativePoint(cornerPoint), series.ShadowColor, series.ShadowOffset);
			graph.DrawLineRel(point.Color, point.BorderWidth, point.BorderStyle, graph.GetRelativePoint(cornerPoint), graph.GetRelativePoint(secondPoint), series.ShadowColor, series.ShadowOffset);

			if (common.IsProcessModeRegions())
			{
				// Create selection path
				GraphicsPath path = new GraphicsPath();
				try
				{
					path.AddLine(firstPoint, cornerPoint);
					path.AddLine(cornerPoint, secondPoint);
					using (Pen widenPen = new Pen(point.Color, point.BorderWidth + 2))
					{
						path.Widen(widenPen);
					}
				}
				catch (Exception)
				{
				}

				// Convert path points to relative coordinates
				PointF relativePoint = PointF.Empty;
				float[] coordinates = new float[path.PointCount * 2];
				PointF[] pathPoints = path.PathPoints;
				for (int index = 0; index < path.PointCount; index++)
				{
					relativePoint = graph.GetRelativePoint(pathPoints[index]);
					coordinates[2 * index] = relativePoint.X;
					coordinates[2 * index + 1] = relativePoint.Y;
				}

				common.GetHotRegionsList().AddHotRegion(graph, path, false, coordinates, point, series.Name, pointIndex);
			}
		}

		/// <summary>
		/// Draws the 3D surface of the line segment.
		/// </summary>
		/// <param name="area">Chart area.</param>
		/// <param name="graph">Chart Graphics object.</param>
		/// <param name="matrix">Matrix3D.</param>
		/// <param name="lightStyle">Light style.</param>
		/// <param name="prevDataPointEx">Previous data point.</param>
		/// <param name="positionZ">Z position.</param>
		/// <param name="depth">Depth.</param>
		/// <param name="points">Point ArrayList.</param>
		/// <param name="pointIndex">Index of the point.</param>
		/// <param name="pointLoopIndex">Index in the loop.</param>
		/// <param name="tension">Line tension.</param>
		/// <param name="operationType">Drawing operation type.</param>
		/// <param name="topDarkening">Top darkening.</param>
		/// <param name="bottomDarkening">Bottom darkening.</param>
		/// <param name="thirdPointPosition">Third point position.</param>
		/// <param name="fourthPointPosition">Fourth point position.</param>
		/// <param name="clippedSegment">Indicates that the segment is clipped.</param>
		/// <returns>Drawing path.</returns>
		protected override GraphicsPath Draw3DSurface(
			ChartArea area,
			ChartGraphics graph,
			Matrix3D matrix,
			LightStyle lightStyle,
			DataPoint3D prevDataPointEx,
			float positionZ,
			float depth,
			ArrayList points,
			int pointIndex,
			int pointLoopIndex,
			float tension,
			DrawingOperationType operationType,
			float topDarkening,
			float bottomDarkening,
			PointF thirdPointPosition,
			PointF fourthPointPosition,
			bool clippedSegment)
		{
			// Create element path
			GraphicsPath path = ((operationType & DrawingOperationType.CalcElementPath) == DrawingOperationType.CalcElementPath) ? new GraphicsPath() : null;

			if (this.centerPointIndex == int.MaxValue)
			{
				this.centerPointIndex = this.GetCenterPointIndex(points);
			}

			DataPoint3D point = (DataPoint3D)points[pointIndex];
			int pointArrayIndex = pointIndex;
			DataPoint3D prevPoint = ChartGraphics3D.FindPointByIndex(points, point.Index - 1, this.multiSeries ? point : null, ref pointArrayIndex);

			// Point which defines the line color and style
			DataPoint3D colorPoint = point;
			if (prevDataPointEx.BasePoint.Empty)
			{
				colorPoint = prevDataPointEx;
			}
			else if (prevPoint.Index > point.Index)
			{
				colorPoint = prevPoint;
			}

			Color lineColor = this.useBorderColor ? colorPoint.BasePoint.BorderColor : colorPoint.BasePoint.Color;
			ChartDashStyle lineStyle = colorPoint.BasePoint.BorderStyle;
			if (colorPoint.BasePoint.Empty && colorPoint.BasePoint.Color == Color.Empty)
			{
				lineColor = Color.Gray;
			}
			if (colorPoint.BasePoint.Empty && colorPoint.BasePoint.BorderStyle == ChartDashStyle.NotSet)
			{
				lineStyle = ChartDashStyle.Solid;
			}

			// Corner point of the step
			DataPoint3D cornerPoint = new DataPoint3D();
			cornerPoint.Depth = point.Depth;
			cornerPoint.Width = prevPoint.Width;
			cornerPoint.X = point.X;
			cornerPoint.Y = prevPoint.Y;

			// Determine the order in which the segments are drawn
			bool drawFirstSegmentFirst = true;
			if (pointIndex + 1 < points.Count)
			{
				DataPoint3D nextPoint = (DataPoint3D)points[pointIndex + 1];
				if (nextPoint.Index == prevPoint.Index)
				{
					drawFirstSegmentFirst = false;
				}
			}
			if (this.centerPointIndex != int.MaxValue && pointIndex >= this.centerPointIndex)
			{
				drawFirstSegmentFirst = false;
			}

			GraphicsPath firstSegmentPath, secondSegmentPath;
			if (drawFirstSegmentFirst)
			{
				cornerPoint.BasePoint = point.BasePoint;
				firstSegmentPath = graph.Draw3DSurfaceLine(area, matrix, lightStyle, SurfaceName.Top, positionZ, depth, lineColor, colorPoint.BasePoint.BorderColor, colorPoint.BasePoint.BorderWidth, lineStyle, prevPoint, cornerPoint, points, pointIndex, 0f, operationType, LineSegmentType.First, this.showPointLines, false, area.reverseSeriesOrder, this.multiSeries, 0, true);
				graph.frontLinePen = null;

				cornerPoint.BasePoint = prevPoint.BasePoint;
				secondSegmentPath = graph.Draw3DSurfaceLine(area, matrix, lightStyle, SurfaceName.Top, positionZ, depth, lineColor, colorPoint.BasePoint.BorderColor, colorPoint.BasePoint.BorderWidth, lineStyle, cornerPoint, point, points, pointIndex, 0f, operationType, LineSegmentType.Last, this.showPointLines, false, area.reverseSeriesOrder, this.multiSeries, 0, true);
				graph.frontLinePen = null;
			}
			else
			{
				cornerPoint.BasePoint = prevPoint.BasePoint;
				secondSegmentPath = graph.Draw3DSurfaceLine(area, matrix, lightStyle, SurfaceName.Top, positionZ, depth, lineColor, colorPoint.BasePoint.BorderColor, colorPoint.BasePoint.BorderWidth, lineStyle, cornerPoint, point, points, pointIndex, 0f, operationType, LineSegmentType.Last, this.showPointLines, false, area.reverseSeriesOrder, this.multiSeries, 0, true);
				graph.frontLinePen = null;

				cornerPoint.BasePoint = point.BasePoint;
				firstSegmentPath = graph.Draw3DSurfaceLine(area, matrix, lightStyle, SurfaceName.Top, positionZ, depth, lineColor, colorPoint.BasePoint.BorderColor, colorPoint.BasePoint.BorderWidth, lineStyle, prevPoint, cornerPoint, points, pointIndex, 0f, operationType, LineSegmentType.First, this.showPointLines, false, area.reverseSeriesOrder, this.multiSeries, 0, true);
				graph.frontLinePen = null;
			}

			// Add segment paths to the point path
			if (path != null)
			{
				if (firstSegmentPath != null && firstSegmentPath.PointCount > 0)
				{
					path.AddPath(firstSegmentPath, true);
				}
				if (secondSegmentPath != null && secondSegmentPath.PointCount > 0)
				{
					path.AddPath(secondSegmentPath, true);
				}
			}

			return path;
		}

		#endregion
	}
}
