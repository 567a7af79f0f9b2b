// Stand-in for the chart engine: chart areas with their 3D style, axes with grids, tick marks and labels, 3D transform and smart labels. Not the engine; only what the project's files call.
using System;
using System.Collections;
using System.Drawing;
using Dundas.Charting.WinControl.ChartTypes;

namespace Dundas.Charting.WinControl
{
	public class ChartArea3DStyle
	{
		public bool Enable3D { get; set; }
		public bool Clustered { get; set; }
		public bool RightAngleAxes { get; set; } = true;
		public int XAngle { get; set; } = 30;
		public int YAngle { get; set; } = 30;
		public int Perspective { get; set; }
		public int PointDepth { get; set; } = 100;
		public int PointGapDepth { get; set; } = 100;
		public LightStyle Light { get; set; } = LightStyle.Simplistic;
		public int WallWidth { get; set; } = 7;
	}

	// Grid lines of an axis, and the base of its tick marks.
	public class Grid
	{
		internal Axis parentAxis;

		public bool Enabled { get; set; } = true;
		public double Interval { get; set; }
		public double IntervalOffset { get; set; }
		public DateTimeIntervalType IntervalType { get; set; }
		public DateTimeIntervalType IntervalOffsetType { get; set; }
	}

	public class TickMark : Grid
	{
	}

	public class AxisDataView
	{
	}

	public class AxisScrollBar
	{
	}

	public class StripLine
	{
	}

	public class StripLinesCollection : CollectionBase
	{
	}

	public class CustomLabel
	{
	}

	public class CustomLabelsCollection : CollectionBase
	{
	}

	public class AxisLabels
	{
		public Dundas.Charting.WinControl.Utilities.Label LabelStyle { get; } = new Dundas.Charting.WinControl.Utilities.Label();
	}

	public class AxisScale : AxisLabels
	{
		public AxisDataView View { get; } = new AxisDataView();
		public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
	}

	public class Axis : AxisScale
	{
		private double crossing = double.NaN;
		internal double Minimum, Maximum, Interval;
		internal ChartArea area;
		internal bool vertical;

		internal Axis(ChartArea area, AxisName name)
		{
			this.area = area;
			this.AxisName = name;
			this.vertical = name == AxisName.Y || name == AxisName.Y2;
			this.MajorGrid = new Grid();
			this.MinorGrid = new Grid();
			this.MinorGrid.Enabled = false;
			this.MajorTickMark = new TickMark();
			this.MinorTickMark = new TickMark();
			this.MinorTickMark.Enabled = false;
			this.MajorGrid.parentAxis = this.MinorGrid.parentAxis = this.MajorTickMark.parentAxis = this.MinorTickMark.parentAxis = this;
		}

		public AxisName AxisName { get; }
		public AxisEnabled Enabled { get; set; }
		public Grid MajorGrid { get; }
		public Grid MinorGrid { get; }
		public TickMark MajorTickMark { get; }
		public TickMark MinorTickMark { get; }
		public bool Interlaced { get; set; }
		public bool Reverse { get; set; }
		public bool Margin { get; set; } = true;
		public string Title { get; set; } = "";
		public Font TitleFont { get; set; } = new Font(ChartPicture.GetDefaultFontFamilyName(), 8);
		public StripLinesCollection StripLines { get; } = new StripLinesCollection();
		public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();

		// The value type of the axis: that of the first series of the area (X or Y values).
		internal ChartValueTypes GetAxisValueType()
		{
			foreach (Series series in this.area.Common.DataManager.Series)
				if (series.ChartArea == this.area.Name)
					return this.vertical ? series.YValueType : series.XValueType;
			return ChartValueTypes.Double;
		}

		// Where the other axis crosses this one: the value set, else zero when in range, else the minimum.
		public double Crossing
		{
			get
			{
				if (!double.IsNaN(this.crossing))
					return this.crossing;
				return (this.Minimum <= 0 && this.Maximum >= 0) ? 0 : this.Minimum;
			}
			set { this.crossing = value; }
		}

		// Relative chart coordinate of an axis value.
		internal float GetPosition(double value)
		{
			RectangleF plot = this.area.GetPlotAreaPosition().ToRectangleF();
			double share = (this.Maximum == this.Minimum) ? 0.5 : (value - this.Minimum) / (this.Maximum - this.Minimum);
			return this.vertical ? (float)(plot.Bottom - share * plot.Height) : (float)(plot.X + share * plot.Width);
		}

		// Rounds the range outwards to a plain interval of about five steps.
		internal void SetRange(double min, double max)
		{
			if (min == max)
			{
				min -= 1;
				max += 1;
			}
			double step = Math.Pow(10, Math.Floor(Math.Log10((max - min) / 5)));
			foreach (double factor in new double[] { 1, 2, 5, 10 })
			{
				if ((max - min) / (step * factor) <= 6)
				{
					step *= factor;
					break;
				}
			}
			this.Interval = step;
			this.Minimum = Math.Floor(min / step) * step;
			this.Maximum = Math.Ceiling(max / step) * step;
		}
	}

	// 3D projection of the area; the stand-in draws 3D charts flat, so points keep their place.
	public class Matrix3D
	{
		internal void TransformPoints(Point3D[] points)
		{
		}
	}

	public class Point3D
	{
		public float X { get; set; }
		public float Y { get; set; }
		public float Z { get; set; }

		public Point3D(float x, float y, float z)
		{
			this.X = x;
			this.Y = y;
			this.Z = z;
		}
	}

	// Smart label placement; the stand-in does not move labels.
	internal class SmartLabels
	{
		internal PointF AdjustSmartLabelPosition(CommonElements common, ChartGraphics graph, ChartArea area, SmartLabelsStyle style, PointF position, SizeF size, ref StringFormat format, PointF markerPosition, SizeF markerSize, LabelAlignment alignment)
		{
			return position;
		}
	}

	public class ChartArea3D : ChartElement
	{
		public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
	}

	public class ChartAreaAxes : ChartArea3D
	{
		// Names of the series drawn in the area.
		internal System.Collections.ArrayList GetSeriesInChartArea()
		{
			System.Collections.ArrayList names = new System.Collections.ArrayList();
			foreach (Series series in this.Common.DataManager.Series)
				if (series.ChartArea == ((ChartArea)this).Name)
					names.Add(series.Name);
			return names;
		}
	}

	public class ChartArea : ChartAreaAxes
	{
		private ElementPosition plotPosition = new ElementPosition();
		internal bool reverseSeriesOrder;
		internal Matrix3D matrix3D = new Matrix3D();
		internal SmartLabels smartLabels = new SmartLabels();
		internal bool requireAxes;
		private bool indexed;

		public string Name { get; set; } = "";
		public ElementPosition Position { get; } = new ElementPosition();
		public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
		public Color BackColor { get; set; } = Color.Empty;
		public Color BorderColor { get; set; } = Color.Black;
		public Dundas.Charting.WinControl.Utilities.Cursor CursorX { get; } = new Dundas.Charting.WinControl.Utilities.Cursor();
		public Dundas.Charting.WinControl.Utilities.Cursor CursorY { get; } = new Dundas.Charting.WinControl.Utilities.Cursor();
		public Axis AxisX { get; }
		public Axis AxisY { get; }
		public Axis AxisX2 { get; }
		public Axis AxisY2 { get; }

		public ChartArea()
		{
			this.AxisX = new Axis(this, AxisName.X);
			this.AxisY = new Axis(this, AxisName.Y);
			this.AxisX2 = new Axis(this, AxisName.X2);
			this.AxisY2 = new Axis(this, AxisName.Y2);
		}

		internal override ElementPosition GetPlotAreaPosition()
		{
			return this.plotPosition;
		}

		// Relative X coordinate of a point: its index when no point of the area has an X value.
		internal float GetXPosition(DataPoint point, int index)
		{
			return this.AxisX.GetPosition(this.indexed ? index + 1 : point.XValue);
		}

		// Relative width of one point's column.
		internal float GetPointWidth()
		{
			RectangleF plot = this.plotPosition.ToRectangleF();
			return (float)(plot.Width * 0.7 * this.AxisX.Interval / (this.AxisX.Maximum - this.AxisX.Minimum));
		}

		internal ArrayList GetSeries(CommonElements common)
		{
			ArrayList list = new ArrayList();
			foreach (Series series in common.DataManager.Series)
				if (series.IsVisible() && string.Equals(series.ChartArea, this.Name, StringComparison.OrdinalIgnoreCase))
					list.Add(series);
			return list;
		}

		// Sets the plotting rectangle inside the area and the axis ranges from the area's series.
		internal void Recalculate(CommonElements common, ChartGraphics graph)
		{
			RectangleF pos = this.Position.ToRectangleF();
			ArrayList seriesList = this.GetSeries(common);
			double xMin = double.MaxValue, xMax = double.MinValue, yMin = double.MaxValue, yMax = double.MinValue;
			bool includeZero = true;
			int count = 1;
			this.indexed = true;
			this.requireAxes = false;
			foreach (Series series in seriesList)
			{
				IChartType type = common.ChartTypeRegistry.GetChartType(series.ChartType);
				this.requireAxes |= type.RequireAxes;
				includeZero &= type.YValuesPerPoint == 1;
				count = Math.Max(count, series.Points.Count);
				for (int index = 0; index < series.Points.Count; index++)
				{
					DataPoint point = series.Points[index];
					this.indexed &= point.XValue == 0;
					xMin = Math.Min(xMin, point.XValue);
					xMax = Math.Max(xMax, point.XValue);
					if (type.HundredPercent)
					{
						yMax = 100;
						yMin = Math.Min(yMin, point.YValues[0] < 0 ? -100 : 0);
					}
					else if (type.Stacked)
					{
						double positive = 0, negative = 0;
						foreach (Series other in seriesList)
							if (other.ChartType == series.ChartType && index < other.Points.Count)
							{
								positive += Math.Max(other.Points[index].YValues[0], 0);
								negative += Math.Min(other.Points[index].YValues[0], 0);
							}
						yMax = Math.Max(yMax, positive);
						yMin = Math.Min(yMin, negative);
					}
					else
					{
						foreach (double value in point.YValues)
						{
							yMax = Math.Max(yMax, value);
							yMin = Math.Min(yMin, value);
						}
					}
				}
			}
			if (yMin > yMax || includeZero)
			{
				yMin = Math.Min(yMin, 0);
				yMax = Math.Max(yMax, yMin > yMax ? 1 : 0);
			}
			this.AxisY.SetRange(yMin, yMax);
			this.AxisY2.SetRange(yMin, yMax);
			if (this.indexed)
			{
				this.AxisX.Interval = 1;
				this.AxisX.Minimum = 0.5;
				this.AxisX.Maximum = count + 0.5;
			}
			else
			{
				this.AxisX.SetRange(xMin - (xMax - xMin) / 10, xMax + (xMax - xMin) / 10);
			}

			SizeF margin = graph.GetRelativeSize(new SizeF(this.requireAxes ? 45 : 8, this.requireAxes ? 25 : 8));
			SizeF gap = graph.GetRelativeSize(new SizeF(8, 8));
			this.plotPosition.SetStorage(pos.X + margin.Width, pos.Y + gap.Height, Math.Max(pos.Width - margin.Width - gap.Width, 1), Math.Max(pos.Height - margin.Height - gap.Height, 1));
		}

		// Draws the area's axes with their labels.
		internal void PaintAxes(ChartGraphics graph)
		{
			if (!this.requireAxes)
				return;
			RectangleF plot = this.plotPosition.ToRectangleF();
			Font font = new Font(ChartPicture.GetDefaultFontFamilyName(), 8);
			StringFormat right = new StringFormat();
			right.Alignment = StringAlignment.Far;
			right.LineAlignment = StringAlignment.Center;
			StringFormat center = new StringFormat();
			center.Alignment = StringAlignment.Center;
			SizeF label = graph.GetRelativeSize(new SizeF(42, 14));
			for (double value = this.AxisY.Minimum; value <= this.AxisY.Maximum + this.AxisY.Interval / 1000; value += this.AxisY.Interval)
			{
				float y = this.AxisY.GetPosition(value);
				graph.DrawLineRel(Color.LightGray, 1, ChartDashStyle.Solid, new PointF(plot.X, y), new PointF(plot.Right, y), Color.Empty, 0);
				graph.DrawStringRel(Math.Round(value, 10).ToString(), font, Brushes.Black, new RectangleF(plot.X - label.Width - 0.5f, y - label.Height / 2, label.Width, label.Height), right);
			}
			for (double value = this.AxisX.Minimum + (this.indexed ? 0.5 : 0); value <= this.AxisX.Maximum; value += this.AxisX.Interval)
			{
				float x = this.AxisX.GetPosition(value);
				graph.DrawStringRel(Math.Round(value, 10).ToString(), font, Brushes.Black, new RectangleF(x - label.Width / 2, plot.Bottom + 0.5f, label.Width, label.Height), center);
			}
			graph.DrawLineRel(Color.Black, 1, ChartDashStyle.Solid, new PointF(plot.X, plot.Y), new PointF(plot.X, plot.Bottom), Color.Empty, 0);
			graph.DrawLineRel(Color.Black, 1, ChartDashStyle.Solid, new PointF(plot.X, plot.Bottom), new PointF(plot.Right, plot.Bottom), Color.Empty, 0);
		}
	}

	public class ChartAreaCollection : CollectionBase
	{
		internal CommonElements common;

		public ChartArea this[int index]
		{
			get { return (ChartArea)this.List[index]; }
		}

		public ChartArea this[string name]
		{
			get
			{
				foreach (ChartArea area in this.List)
					if (area.Name == name)
						return area;
				throw new ArgumentException("Chart area '" + name + "' not found.");
			}
		}

		public int Add(ChartArea area)
		{
			area.SetReferences(this.common);
			return this.List.Add(area);
		}

		public int GetIndex(string name)
		{
			for (int index = 0; index < this.Count; index++)
				if (this[index].Name == name)
					return index;
			return -1;
		}

		public ChartArea Add(string name)
		{
			ChartArea area = new ChartArea();
			area.Name = name;
			this.Add(area);
			return area;
		}
	}
}

namespace Dundas.Charting.WinControl.Utilities
{
	// The labels of an axis.
	public class Label
	{
		public string Format { get; set; } = "";
		public bool Enabled { get; set; } = true;
		public double Interval { get; set; }
		public double IntervalOffset { get; set; }
		public DateTimeIntervalType IntervalType { get; set; }
		public DateTimeIntervalType IntervalOffsetType { get; set; }
	}

	// The cursor of a chart area's axis.
	public class Cursor
	{
	}
}
