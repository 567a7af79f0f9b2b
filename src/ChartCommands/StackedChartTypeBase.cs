/*
 * Implements the chart-type contract for stacked columns: fixed capability flags tell the chart
 * how to treat the type, and Paint clips to the plot area and draws the columns in three passes.
 * GetYValue finds the value at which a point sits in its stack by walking the visible series of
 * the same area and chart type, and keeps running totals in positiveStackOffset and
 * negativeStackOffset, which its -1 mode reads again. Both label methods center the text on the
 * column rectangle, may move it with smart labels, and clear the clip while drawing so labels can
 * reach outside the plot area.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace ChartCommands
{
    internal partial class StackedChartTypeBase : Dundas.Charting.WinControl.ChartTypes.IChartType
    {
        public virtual string Name
        {
            get
            {
                return StringDecoder.a("ᒼᓝᓊᓌᓔᓎᓍᒬᓘᓕᓞᓖᓗ");
            }
        }

		public virtual System.Drawing.Image GetImage(Dundas.Charting.WinControl.ChartTypes.ChartTypeRegistry registry)
		{
			// The resource key is Name followed by a suffix string, so a subclass that overrides
			// Name looks up its own image.
			return (System.Drawing.Image) registry.ResourceManager.GetObject(this.Name + StringDecoder.a("ᒬᓑᓊᓛᓝᒽᓢᓙᓎ"));
		}

		public virtual bool Stacked
		{
			get
			{
				return true;
			}
		}

		public bool StackSign
		{
			get
			{
				return true;
			}
		}

		public virtual bool RequireAxes
		{
			get
			{
				return true;
			}
		}

		public virtual bool SecondYScale
		{
			get
			{
				return false;
			}
		}

		public bool CircularChartArea
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportLogarithmicAxes
		{
			get
			{
				return true;
			}
		}

		public virtual bool SwitchValueAxes
		{
			get
			{
				return false;
			}
		}

		public bool SideBySideSeries
		{
			get
			{
				return false;
			}
		}

		public virtual bool DataPointsInLegend
		{
			get
			{
				return false;
			}
		}

		public virtual bool ExtraYValuesConnectedToYAxis
		{
			get
			{
				return false;
			}
		}

		public virtual bool HundredPercent
		{
			get
			{
				return false;
			}
		}

		public virtual bool HundredPercentSupportNegative
		{
			get
			{
				return false;
			}
		}

		public virtual bool ApplyPaletteColorsToPoints
		{
			get
			{
				return false;
			}
		}

		public virtual Dundas.Charting.WinControl.LegendImageStyle GetLegendImageStyle(Dundas.Charting.WinControl.Series series)
		{
			return Dundas.Charting.WinControl.LegendImageStyle.Rectangle;
		}

		/// <summary>
		/// One Y value per point, which is why GetYValue reads only YValues[0].
		/// </summary>
		public virtual int YValuesPerPoint
		{
			get
			{
				return 1;
			}
		}

		public virtual bool ZeroCrossing
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Running totals of the positive and negative stacks below the current series; NaN means
		/// nothing is stacked yet on that side. GetYValue overwrites them on each stacking call, so
		/// their values only hold until the next such call.
		/// </summary>
		protected double positiveStackOffset;
		protected double negativeStackOffset;
		/// <summary>
		/// When true, labels built from the value are rounded to 2 decimals, but only if the point
		/// has no LabelFormat.
		/// </summary>
		protected bool roundLabelValues;
		public StackedChartTypeBase()
		{
			this.positiveStackOffset = double.NaN;
			this.negativeStackOffset = double.NaN;
			this.roundLabelValues = false;
		}

		public virtual void Paint(Dundas.Charting.WinControl.ChartGraphics graph, Dundas.Charting.WinControl.CommonElements common, Dundas.Charting.WinControl.ChartArea area, Dundas.Charting.WinControl.Series seriesToDraw)
		{
			// The clip holds for all three passes and is reset after them.
			graph.SetClip(area.GetPlotAreaPosition().ToRectangleF());
			// Three passes of DrawStackedColumns over the same series, which differ only in the
			// fifth and sixth arguments: true/false, then false/false, then false/true.
			this.DrawStackedColumns(false, graph, common, area, true, false, seriesToDraw);
			this.DrawStackedColumns(false, graph, common, area, false, false, seriesToDraw);
			this.DrawStackedColumns(false, graph, common, area, false, true, seriesToDraw);
			graph.ResetClip();
		}

		public void DrawDataPointLabel(Dundas.Charting.WinControl.CommonElements common, Dundas.Charting.WinControl.ChartGraphics graph, Dundas.Charting.WinControl.ChartArea area, Dundas.Charting.WinControl.DataPoint point, int pointIndex, Dundas.Charting.WinControl.Series series, RectangleF rectangle)
		{
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			Region oldClip = graph.Clip;
			// An empty Region is unbounded, so the plot-area clip set by Paint does not cut labels
			// off; the old clip is put back at the end.
			graph.Clip = new Region();
			if (point.ShowLabelAsValue || point.Label.Length > 0)
			{
				string labelText;
				double labelValue;
				// A point's own Label wins, with keywords replaced; otherwise the text is the
				// value, which in 3D is the stacked total because GetYValue is called with index
				// 0.
				if (point.Label.Length == 0)
				{
					labelValue = this.GetYValue(common, area, series, point, pointIndex, 0);
					if (this.roundLabelValues && point.LabelFormat.Length == 0)
					{
						labelValue = System.Math.Round(labelValue, 2);
					}
					labelText = Dundas.Charting.WinControl.Utils.ValueToString(series.chart, point, labelValue, point.LabelFormat, series.YValueType, Dundas.Charting.WinControl.ChartElementType.DataPoint);
				}
				else
				{
					labelText = point.ReplaceKeywords(point.Label);
				}
				PointF labelPosition = PointF.Empty;
				labelPosition.X = rectangle.X + rectangle.Width / 2f;
				labelPosition.Y = rectangle.Y + rectangle.Height / 2f;
				int labelAngle = point.FontAngle;
				if (labelText.Trim().Length != 0)
				{
					SizeF labelSize = SizeF.Empty;
					// Smart labels need the size before moving the label. MarkerOverlapping and
					// MovingDirection belong to the series, so they are changed only for this call
					// and restored after it. If all eight directions are allowed, movement is
					// narrowed to Top|Bottom. A moved label is drawn without rotation.
					if (series.SmartLabels.Enabled)
					{
						labelSize = graph.GetRelativeSize(graph.MeasureString(labelText, point.Font, new SizeF(1000f, 1000f), new StringFormat(StringFormat.GenericTypographic)));
						bool oldMarkerOverlapping = series.SmartLabels.MarkerOverlapping;
						Dundas.Charting.WinControl.LabelAlignment oldMovingDirection = series.SmartLabels.MovingDirection;
						series.SmartLabels.MarkerOverlapping = true;
						if (series.SmartLabels.MovingDirection == (Dundas.Charting.WinControl.LabelAlignment.Top | Dundas.Charting.WinControl.LabelAlignment.Bottom | Dundas.Charting.WinControl.LabelAlignment.Right | Dundas.Charting.WinControl.LabelAlignment.Left | Dundas.Charting.WinControl.LabelAlignment.TopLeft | Dundas.Charting.WinControl.LabelAlignment.TopRight | Dundas.Charting.WinControl.LabelAlignment.BottomLeft | Dundas.Charting.WinControl.LabelAlignment.BottomRight))
						{
							series.SmartLabels.MovingDirection = Dundas.Charting.WinControl.LabelAlignment.Top | Dundas.Charting.WinControl.LabelAlignment.Bottom;
						}
						labelPosition = area.smartLabels.AdjustSmartLabelPosition(common, graph, area, series.SmartLabels, labelPosition, labelSize, ref format, labelPosition, new SizeF(0f, 0f), Dundas.Charting.WinControl.LabelAlignment.Center);
						series.SmartLabels.MarkerOverlapping = oldMarkerOverlapping;
						series.SmartLabels.MovingDirection = oldMovingDirection;
						labelAngle = 0;
					}
					// An empty position from the smart-label step means no label is drawn.
					if (!labelPosition.IsEmpty)
					{
						PointF absolutePosition = graph.GetAbsolutePoint(labelPosition);
						// Outside ClearType grid fitting, X is rounded up to a whole pixel and
						// moved one pixel right, for example 120.3 becomes 122.
						if (graph.TextRenderingHint != System.Drawing.Text.TextRenderingHint.ClearTypeGridFit)
						{
							absolutePosition.X = (float) System.Math.Ceiling((double) absolutePosition.X) + 1f;
							labelPosition = graph.GetRelativePoint(absolutePosition);
						}
						if (labelSize.IsEmpty)
						{
							labelSize = graph.GetRelativeSize(graph.MeasureString(labelText, point.Font, new SizeF(1000f, 1000f), new StringFormat(StringFormat.GenericTypographic)));
						}
						RectangleF backgroundRect = RectangleF.Empty;
						SizeF backgroundSize = new SizeF(labelSize.Width, labelSize.Height);
						// The background is one eighth taller than the text and one average
						// character wider. For example, a label "12.5" of width 0.8 gets 0.8 + 0.8
						// / 4 = 1.0. The background is also raised by a tenth of the text height.
						// The length is never zero here because the trimmed text is not empty.
						backgroundSize.Height += labelSize.Height / 8f;
						backgroundSize.Width += backgroundSize.Width / (float) labelText.Length;
						backgroundRect = new RectangleF(labelPosition.X - backgroundSize.Width / 2f, labelPosition.Y - backgroundSize.Height / 2f - labelSize.Height / 10f, backgroundSize.Width, backgroundSize.Height);
						using (SolidBrush labelBrush = new SolidBrush(point.FontColor))
						{
							graph.DrawPointLabelStringRel(common, labelText, point.Font, labelBrush, labelPosition, format, labelAngle, backgroundRect, point.LabelBackColor, point.LabelBorderColor, point.LabelBorderWidth, point.LabelBorderStyle, series, point, pointIndex);
						}
					}
				}
			}
			graph.Clip = oldClip;
		}

        public virtual double GetYValue(Dundas.Charting.WinControl.CommonElements common, Dundas.Charting.WinControl.ChartArea area, Dundas.Charting.WinControl.Series series, Dundas.Charting.WinControl.DataPoint point, int pointIndex, int yValueIndex)
		{
			double yValue = double.NaN;
			// Without 3D, or with index -2, the point's own value is returned unstacked.
			if (!area.Area3DStyle.Enable3D || yValueIndex == -2)
			{
				return point.YValues[0];
			}
			else if (yValueIndex == -1)
			{
				Dundas.Charting.WinControl.Axis axis = series.YAxisType == Dundas.Charting.WinControl.AxisType.Primary ? area.AxisY : area.AxisY2;
				double crossing = axis.Crossing;
				yValue = this.GetYValue(common, area, series, point, pointIndex, 0);
				if (yValue >= 0.0)
				{
					if (!double.IsNaN(this.positiveStackOffset))
					{
						crossing = this.positiveStackOffset;
					}
				}
				else
				{
					if (!double.IsNaN(this.negativeStackOffset))
					{
						crossing = this.negativeStackOffset;
					}
				}
				return yValue - crossing;
			}
			else
			{
				// Index 0 rebuilds the running totals from scratch each call.
				this.positiveStackOffset = double.NaN;
				this.negativeStackOffset = double.NaN;
				foreach (Dundas.Charting.WinControl.Series currentSeries in common.DataManager.Series)
				{
					// Only visible series in the same chart area with the same chart type are
					// stacked. Points are matched by pointIndex, not by X value, so every stacked
					// series needs a point at that index.
					if (string.Compare(series.ChartArea, currentSeries.ChartArea, true, System.Globalization.CultureInfo.CurrentCulture) == 0 && string.Compare(series.ChartType, currentSeries.ChartType, true, System.Globalization.CultureInfo.InvariantCulture) == 0 && currentSeries.IsVisible())
					{
						// The first series found starts the stack with its raw value. Each later
						// value is added to the total of its own sign, so positives and negatives
						// build separate stacks.
						if (double.IsNaN(yValue))
						{
							yValue = currentSeries.Points[pointIndex].YValues[0];
						}
						else
						{
							yValue = currentSeries.Points[pointIndex].YValues[0];
							if (yValue >= 0.0 && !double.IsNaN(this.positiveStackOffset))
							{
								yValue += this.positiveStackOffset;
							}
							if (yValue < 0.0 && !double.IsNaN(this.negativeStackOffset))
							{
								yValue += this.negativeStackOffset;
							}
						}
						// The loop stops at the requested series after adding its value, so its
						// own value is not stored into the offsets, and series listed after it
						// play no part.
						if (string.Compare(series.Name, currentSeries.Name, true, System.Globalization.CultureInfo.CurrentCulture) == 0)
						{
							break;
						}
						if (yValue >= 0.0)
						{
							this.positiveStackOffset = yValue;
						}
						if (yValue < 0.0)
						{
							this.negativeStackOffset = yValue;
						}
					}
				}
				return yValue;
			}
		}

		internal void DrawDataPoint3DLabel(Dundas.Charting.WinControl.CommonElements common, Dundas.Charting.WinControl.ChartGraphics graph, Dundas.Charting.WinControl.ChartArea area, Dundas.Charting.WinControl.DataPoint3D point3D, int pointIndex, Dundas.Charting.WinControl.Series series, RectangleF rectangle)
		{
			Dundas.Charting.WinControl.DataPoint point = point3D.BasePoint;
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			Region oldClip = graph.Clip;
			graph.Clip = new Region();
			if (point.ShowLabelAsValue || point.Label.Length > 0)
			{
				string labelText;
				double labelValue;
				if (point.Label.Length == 0)
				{
					// Index -2 makes the 3D label show the point's own value, not the stacked
					// total.
					labelValue = this.GetYValue(common, area, series, point, pointIndex, -2);
					if (this.roundLabelValues && point.LabelFormat.Length == 0)
					{
						labelValue = System.Math.Round(labelValue, 2);
					}
					labelText = Dundas.Charting.WinControl.Utils.ValueToString(series.chart, point, labelValue, point.LabelFormat, series.YValueType, Dundas.Charting.WinControl.ChartElementType.DataPoint);
				}
				else
				{
					labelText = point.ReplaceKeywords(point.Label);
				}
				PointF labelPosition = PointF.Empty;
				labelPosition.X = rectangle.X + rectangle.Width / 2f;
				labelPosition.Y = rectangle.Y + rectangle.Height / 2f;
				Dundas.Charting.WinControl.Point3D[] points = new Dundas.Charting.WinControl.Point3D[1];
				// The label's center is pushed forward to depth LineWidth + Size and projected
				// through the area's 3D matrix before smart labels and drawing use it.
				points[0] = new Dundas.Charting.WinControl.Point3D(labelPosition.X, labelPosition.Y, (float) (point3D.LineWidth + point3D.Size));
				area.matrix3D.TransformPoints(points);
				labelPosition.X = points[0].X;
				labelPosition.Y = points[0].Y;
				int labelAngle = point.FontAngle;
				SizeF labelSize = SizeF.Empty;
				if (series.SmartLabels.Enabled)
				{
					labelSize = graph.GetRelativeSize(graph.MeasureString(labelText, point.Font, new SizeF(1000f, 1000f), new StringFormat(StringFormat.GenericTypographic)));
					bool oldMarkerOverlapping = series.SmartLabels.MarkerOverlapping;
					Dundas.Charting.WinControl.LabelAlignment oldMovingDirection = series.SmartLabels.MovingDirection;
					series.SmartLabels.MarkerOverlapping = true;
					if (series.SmartLabels.MovingDirection == (Dundas.Charting.WinControl.LabelAlignment.Top | Dundas.Charting.WinControl.LabelAlignment.Bottom | Dundas.Charting.WinControl.LabelAlignment.Right | Dundas.Charting.WinControl.LabelAlignment.Left | Dundas.Charting.WinControl.LabelAlignment.TopLeft | Dundas.Charting.WinControl.LabelAlignment.TopRight | Dundas.Charting.WinControl.LabelAlignment.BottomLeft | Dundas.Charting.WinControl.LabelAlignment.BottomRight))
					{
						series.SmartLabels.MovingDirection = Dundas.Charting.WinControl.LabelAlignment.Top | Dundas.Charting.WinControl.LabelAlignment.Bottom;
					}
					labelPosition = area.smartLabels.AdjustSmartLabelPosition(common, graph, area, series.SmartLabels, labelPosition, labelSize, ref format, labelPosition, new SizeF(0f, 0f), Dundas.Charting.WinControl.LabelAlignment.Center);
					series.SmartLabels.MarkerOverlapping = oldMarkerOverlapping;
					series.SmartLabels.MovingDirection = oldMovingDirection;
					labelAngle = 0;
				}
				// Smart labels run before the empty-text test here, so whitespace-only text is
				// still measured and placed, then skipped.
				if (!labelPosition.IsEmpty && labelText.Trim().Length != 0)
				{
					if (labelSize.IsEmpty)
					{
						labelSize = graph.GetRelativeSize(graph.MeasureString(labelText, point.Font, new SizeF(1000f, 1000f), new StringFormat(StringFormat.GenericTypographic)));
					}
					RectangleF backgroundRect = RectangleF.Empty;
					SizeF backgroundSize = new SizeF(labelSize.Width, labelSize.Height);
					backgroundSize.Height += labelSize.Height / 8f;
					backgroundSize.Width += backgroundSize.Width / (float) labelText.Length;
					backgroundRect = new RectangleF(labelPosition.X - backgroundSize.Width / 2f, labelPosition.Y - backgroundSize.Height / 2f - labelSize.Height / 10f, backgroundSize.Width, backgroundSize.Height);
					using (SolidBrush labelBrush = new SolidBrush(point.FontColor))
					{
						graph.DrawPointLabelStringRel(common, labelText, point.Font, labelBrush, labelPosition, format, labelAngle, backgroundRect, point.LabelBackColor, point.LabelBorderColor, point.LabelBorderWidth, point.LabelBorderStyle, series, point, pointIndex);
					}
				}
			}
			graph.Clip = oldClip;
		}

        /// <summary>
        /// Leaves the list unchanged: this type reports no marker positions.
        /// </summary>
        public void AddSmartLabelMarkerPositions(Dundas.Charting.WinControl.CommonElements common, Dundas.Charting.WinControl.ChartArea area, Dundas.Charting.WinControl.Series series, ArrayList list)
		{
		}
    }
}
