/*
 * Draws stacked columns for one chart area in a single pass over the visible series of this chart
 * type. The flags choose what that pass emits: labels, shadows, or the columns with their hot
 * regions. Each point index is stacked across the series in collection order, with positive and
 * negative values growing away from zero on separate stacks. When seriesToDraw is set, every
 * series still adds to the stacks but only that one is drawn, so its columns sit where they would
 * in the full chart.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ChartCommands
{
    internal partial class StackedChartTypeBase
    {
		/// <summary>
		/// Draws the stacked columns of the series of this chart type in the area: one pass for the
		/// shadows, one for the columns and one for the labels. Each point's column starts where the
		/// column of the same point in the series before it ended, above zero for positive values and
		/// below zero for negative ones.
		/// </summary>
		private void DrawStackedColumns(bool selection, Dundas.Charting.WinControl.ChartGraphics graph, Dundas.Charting.WinControl.CommonElements common, Dundas.Charting.WinControl.ChartArea area, bool shadow, bool labels, Dundas.Charting.WinControl.Series seriesToDraw)
		{
			ArrayList stackedSeries = new ArrayList();
			int pointCount = 0;
			foreach (Dundas.Charting.WinControl.Series series in common.DataManager.Series)
			{
				// Series are matched to the area and chart type ignoring case. pointCount is the
				// length of the longest series, so shorter series are skipped at the higher
				// indexes rather than stacked.
				if (string.Equals(series.ChartArea, area.Name, StringComparison.OrdinalIgnoreCase) && string.Equals(series.ChartType, this.Name, StringComparison.OrdinalIgnoreCase) && series.IsVisible())
				{
					stackedSeries.Add(series);
					pointCount = Math.Max(pointCount, series.Points.Count);
				}
			}

			float width = area.GetPointWidth();
			for (int pointIndex = 0; pointIndex < pointCount; pointIndex++)
			{
				// Both stacks restart at zero for each point index. With values 3, -2 and 4 in
				// three series, the columns span 0 to 3, 0 to -2 and 3 to 7. A value of 0 counts
				// as positive and gives a zero-height column on the positive stack.
				double positiveTop = 0.0;
				double negativeTop = 0.0;
				foreach (Dundas.Charting.WinControl.Series series in stackedSeries)
				{
					if (pointIndex >= series.Points.Count)
					{
						continue;
					}
					Dundas.Charting.WinControl.DataPoint point = series.Points[pointIndex];
					// Empty points add nothing to either stack.
					double value = point.Empty ? 0.0 : this.GetYValue(common, area, series, point, pointIndex, -2);
					double bottom = value >= 0.0 ? positiveTop : negativeTop;
					double top = bottom + value;
					if (value >= 0.0)
					{
						positiveTop = top;
					}
					else
					{
						negativeTop = top;
					}
					// The filter comes only after the tops are updated, so series that are not
					// drawn still lift the one that is.
					if (seriesToDraw != null && seriesToDraw != series)
					{
						continue;
					}

					Dundas.Charting.WinControl.Axis axis = series.YAxisType == Dundas.Charting.WinControl.AxisType.Primary ? area.AxisY : area.AxisY2;
					float x = area.GetXPosition(point, pointIndex);
					float topY = axis.GetPosition(top);
					float bottomY = axis.GetPosition(bottom);
					// Min and Abs keep the rectangle's height positive whichever of the two axis
					// positions is smaller.
					RectangleF rectangle = new RectangleF(x - width / 2f, Math.Min(topY, bottomY), width, Math.Abs(bottomY - topY));

					// Labels take precedence: when labels is set, shadow is ignored for this pass.
					if (labels)
					{
						if (area.Area3DStyle.Enable3D)
						{
							Dundas.Charting.WinControl.DataPoint3D point3D = new Dundas.Charting.WinControl.DataPoint3D();
							point3D.BasePoint = point;
							point3D.Index = pointIndex + 1;
							point3D.X = x;
							point3D.Y = topY;
							point3D.Width = width;
							point3D.Height = rectangle.Height;
							this.DrawDataPoint3DLabel(common, graph, area, point3D, pointIndex, series, rectangle);
						}
						else
						{
							this.DrawDataPointLabel(common, graph, area, point, pointIndex, series, rectangle);
						}
					}
					else if (shadow)
					{
						if (!selection && series.ShadowOffset != 0)
						{
							SizeF offset = graph.GetRelativeSize(new SizeF(series.ShadowOffset, series.ShadowOffset));
							RectangleF shadowRectangle = new RectangleF(rectangle.X + offset.Width, rectangle.Y + offset.Height, rectangle.Width, rectangle.Height);
							graph.FillRectangleRel(shadowRectangle, series.ShadowColor, Dundas.Charting.WinControl.ChartHatchStyle.None, "", Dundas.Charting.WinControl.ChartImageWrapMode.Tile, Color.Empty, Dundas.Charting.WinControl.ChartImageAlign.TopLeft, Dundas.Charting.WinControl.GradientType.None, Color.Empty, Color.Empty, 0, Dundas.Charting.WinControl.ChartDashStyle.NotSet, Color.Empty, 0, PenAlignment.Inset);
						}
					}
					else
					{
						if (!selection)
						{
							graph.FillRectangleRel(rectangle, point.Color, Dundas.Charting.WinControl.ChartHatchStyle.None, "", Dundas.Charting.WinControl.ChartImageWrapMode.Tile, Color.Empty, Dundas.Charting.WinControl.ChartImageAlign.TopLeft, Dundas.Charting.WinControl.GradientType.None, Color.Empty, point.BorderColor, point.BorderWidth, point.BorderStyle, Color.Empty, 0, PenAlignment.Inset);
						}
						// Hot regions are added even in selection mode, where nothing is filled,
						// so hit testing still finds each column.
						if (common.ProcessModeRegions)
						{
							common.HotRegionsList.AddHotRegion(rectangle, point, Dundas.Charting.WinControl.ChartElementType.DataPoint, true);
						}
					}
				}
			}
		}
    }
}
