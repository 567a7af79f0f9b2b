// Stand-in for the chart engine: the chart-type interface, the registry of chart types by name, and a plain base and column type. Not the engine; only what the project's files call.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;

namespace Dundas.Charting.WinControl.ChartTypes
{
	public interface IChartType
	{
		string Name { get; }
		Image GetImage(ChartTypeRegistry registry);
		bool Stacked { get; }
		bool StackSign { get; }
		bool RequireAxes { get; }
		bool SecondYScale { get; }
		bool CircularChartArea { get; }
		bool SupportLogarithmicAxes { get; }
		bool SwitchValueAxes { get; }
		bool SideBySideSeries { get; }
		bool DataPointsInLegend { get; }
		bool ExtraYValuesConnectedToYAxis { get; }
		bool HundredPercent { get; }
		bool HundredPercentSupportNegative { get; }
		bool ApplyPaletteColorsToPoints { get; }
		bool ZeroCrossing { get; }
		LegendImageStyle GetLegendImageStyle(Series series);
		int YValuesPerPoint { get; }
		void Paint(ChartGraphics graph, CommonElements common, ChartArea area, Series seriesToDraw);
		double GetYValue(CommonElements common, ChartArea area, Series series, DataPoint point, int pointIndex, int yValueIndex);
		void AddSmartLabelMarkerPositions(CommonElements common, ChartArea area, Series series, ArrayList list);
	}

	// Chart types by name (case-insensitive): the first commit's types and plain ones for the rest.
	public class ChartTypeRegistry
	{
		private Hashtable types = new Hashtable(StringComparer.OrdinalIgnoreCase);
		private ResourceManager resourceManager;

		public ChartTypeRegistry()
		{
			// Only the types registered here can be looked up, so any other name throws in
			// GetChartType; the library registers all of its built-in chart types.
			this.Register(new ColumnChartType());
			this.Register(new SplineChartBase("Line"));
			this.Register(new ChartCommands.PyramidChart());
			this.Register(new ChartCommands.StackedChartTypeBase());
			this.Register(new ChartCommands.HundredPercentStackedChartType());
			this.Register(new ChartCommands.LineChartType());
			this.Register(new ChartCommands.CandleStickChartType());
		}

		internal void Register(IChartType chartType)
		{
			this.types[chartType.Name] = chartType;
		}

		public IChartType GetChartType(SeriesChartType chartType)
		{
			return this.GetChartType(Series.ConvertChartType(chartType));
		}

		public IChartType GetChartType(string name)
		{
			IChartType chartType = (IChartType)this.types[name];
			if (chartType == null)
				throw new ArgumentException("Chart type '" + name + "' is not registered.");
			return chartType;
		}

		// The chart-type icons; none are embedded yet.
		public ResourceManager ResourceManager
		{
			get
			{
				if (this.resourceManager == null)
					this.resourceManager = new ResourceManager(typeof(ChartTypeRegistry));
				return this.resourceManager;
			}
		}
	}

	// Defaults shared by the stand-in chart types.
	internal abstract class PlainChartType : IChartType
	{
		public abstract string Name { get; }

		public virtual Image GetImage(ChartTypeRegistry registry)
		{
			return (Image)registry.ResourceManager.GetObject(this.Name + "ChartIcon");
		}

		public virtual bool Stacked { get { return false; } }
		public virtual bool StackSign { get { return false; } }
		public virtual bool RequireAxes { get { return true; } }
		public virtual bool SecondYScale { get { return false; } }
		public virtual bool CircularChartArea { get { return false; } }
		public virtual bool SupportLogarithmicAxes { get { return true; } }
		public virtual bool SwitchValueAxes { get { return false; } }
		public virtual bool SideBySideSeries { get { return false; } }
		public virtual bool DataPointsInLegend { get { return false; } }
		public virtual bool ExtraYValuesConnectedToYAxis { get { return false; } }
		public virtual bool HundredPercent { get { return false; } }
		public virtual bool HundredPercentSupportNegative { get { return false; } }
		public virtual bool ApplyPaletteColorsToPoints { get { return false; } }
		public virtual bool ZeroCrossing { get { return false; } }
		public virtual int YValuesPerPoint { get { return 1; } }

		public virtual LegendImageStyle GetLegendImageStyle(Series series)
		{
			return LegendImageStyle.Rectangle;
		}

		public abstract void Paint(ChartGraphics graph, CommonElements common, ChartArea area, Series seriesToDraw);

		public virtual double GetYValue(CommonElements common, ChartArea area, Series series, DataPoint point, int pointIndex, int yValueIndex)
		{
			return point.YValues[yValueIndex];
		}

		/// <summary>
		/// The empty body adds no marker positions, so smart labels never move away from markers
		/// here. In the library, chart types that draw markers add their positions to the list.
		/// </summary>
		public void AddSmartLabelMarkerPositions(CommonElements common, ChartArea area, Series series, ArrayList list)
		{
		}

		// The series this type draws in the area: the one asked for, or all of this type.
		protected ArrayList GetSeries(CommonElements common, ChartArea area, Series seriesToDraw)
		{
			ArrayList list = new ArrayList();
			foreach (Series series in area.GetSeries(common))
				if ((seriesToDraw == null || seriesToDraw == series) && string.Equals(series.ChartType, this.Name, StringComparison.OrdinalIgnoreCase))
					list.Add(series);
			return list;
		}

		// Relative position of a point's Y value.
		protected static PointF GetPoint(ChartArea area, Series series, int index, int yValueIndex)
		{
			DataPoint point = series.Points[index];
			Axis axis = series.YAxisType == AxisType.Primary ? area.AxisY : area.AxisY2;
			return new PointF(area.GetXPosition(point, index), axis.GetPosition(point.YValues[yValueIndex]));
		}
	}

	// Plain columns from the axis crossing to each value, series side by side.
	internal class ColumnChartType : PlainChartType
	{
		public override string Name { get { return "Column"; } }
		public override bool SideBySideSeries { get { return true; } }
		public override bool ZeroCrossing { get { return true; } }

		public override void Paint(ChartGraphics graph, CommonElements common, ChartArea area, Series seriesToDraw)
		{
			ArrayList seriesList = this.GetSeries(common, area, seriesToDraw);
			float width = area.GetPointWidth() / Math.Max(seriesList.Count, 1);
			for (int seriesIndex = 0; seriesIndex < seriesList.Count; seriesIndex++)
			{
				Series series = (Series)seriesList[seriesIndex];
				Axis axis = series.YAxisType == AxisType.Primary ? area.AxisY : area.AxisY2;
				for (int index = 0; index < series.Points.Count; index++)
				{
					DataPoint point = series.Points[index];
					PointF top = GetPoint(area, series, index, 0);
					float bottom = axis.GetPosition(axis.Crossing);
					RectangleF rect = new RectangleF(top.X - area.GetPointWidth() / 2 + seriesIndex * width, Math.Min(top.Y, bottom), width, Math.Abs(bottom - top.Y));
					graph.FillRectangleRel(rect, point.Color, ChartHatchStyle.None, "", ChartImageWrapMode.Tile, Color.Empty, ChartImageAlign.TopLeft, GradientType.None, Color.Empty, point.BorderColor, point.BorderWidth, point.BorderStyle, series.ShadowColor, series.ShadowOffset, PenAlignment.Inset);
					common.HotRegionsList.AddHotRegion(rect, point, ChartElementType.DataPoint, true);
				}
			}
		}
	}
}
