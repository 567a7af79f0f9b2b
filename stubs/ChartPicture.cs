// Stand-in for the chart engine: the chart picture that lays out and paints the background, areas, series, legends, financial markers and annotations. Not the engine; only what the project's files call.
using System;
using System.Collections;
using System.Drawing;
using Dundas.Charting.WinControl.ChartTypes;

namespace Dundas.Charting.WinControl
{
	public partial class ChartPicture
	{
		internal CommonElements common;
		private Chart chart;
		private ChartAreaCollection chartAreas = new ChartAreaCollection();
		private LegendCollection legends;
		private static readonly Color[] palette = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Sienna };

		// Largest share (%) of the free space a legend may take, and the gap (%) kept around legends.
		private const float legendMaxPercent = 50F;
		private const float legendSpacing = 2F;

		internal ChartPicture(Chart chart, CommonElements common)
		{
			this.chart = chart;
			this.common = common;
			this.legends = new LegendCollection(common);
			this.chartAreas.common = common;
		}

		public int Width { get; set; }
		public int Height { get; set; }

		public ChartAreaCollection ChartAreas
		{
			get { return this.chartAreas; }
		}

		public LegendCollection Legends
		{
			get { return this.legends; }
		}

		internal static string GetDefaultFontFamilyName()
		{
			return "Microsoft Sans Serif";
		}

		internal static string GetDefaultFontName()
		{
			return GetDefaultFontFamilyName();
		}

		internal void FireChartPaintEvent(object sender, ChartPaintEventArgs e)
		{
			this.chart.OnPrePaint(sender, e);
		}

		internal void FireChartPaintedEvent(object sender, ChartPaintEventArgs e)
		{
			this.chart.OnPostPaint(sender, e);
		}

		// Lays out the legends and chart areas in relative coordinates (0-100 % of the chart).
		internal void Layout(ChartGraphics graph)
		{
			RectangleF free = new RectangleF(1, 1, 98, 98);
			// The toolbar takes its band first, outside and then inside the chart's frame
			if (this.ChartUI != null)
			{
				this.ChartUI.Toolbar.AdjustAreasPosition(true, graph, ref free);
				this.ChartUI.Toolbar.AdjustAreasPosition(false, graph, ref free);
			}
			this.legends.LayoutAutoLegends(graph, ref free, legendMaxPercent, legendSpacing);

			// Auto-positioned areas share the free space, one below the other
			int autoAreas = 0;
			foreach (ChartArea area in this.chartAreas)
				if (area.Position.Auto)
					autoAreas++;
			int autoIndex = 0;
			foreach (ChartArea area in this.chartAreas)
			{
				if (area.Position.Auto)
				{
					RectangleF areaRect = new RectangleF(free.X, free.Y + free.Height * autoIndex / autoAreas, free.Width, free.Height / autoAreas);
					this.legends.DockLegendsToArea(graph, area, ref areaRect, legendMaxPercent, legendSpacing);
					area.Position.SetStorage(areaRect.X, areaRect.Y, areaRect.Width, areaRect.Height);
					autoIndex++;
				}
				area.Recalculate(this.common, graph);
			}
			this.legends.LayoutInsideAreaLegends(graph, legendMaxPercent, legendSpacing);
		}

		// Paints the whole chart: areas with their series by chart type, then legends, then financial markers.
		internal void Paint(Graphics g)
		{
			this.Width = Math.Max(this.chart.ClientSize.Width, 1);
			this.Height = Math.Max(this.chart.ClientSize.Height, 1);
			ChartGraphics graph = new ChartGraphics(this.common, g, this.Width, this.Height);
			this.common.HotRegionsList.List.Clear();
			g.Clear(this.chart.BackColor);
			graph.FillRectangleRel(new RectangleF(0, 0, 100, 100), this.chart.BackColor, this.chart.BackHatchStyle, "", ChartImageWrapMode.Tile, Color.Empty, ChartImageAlign.TopLeft, this.chart.BackGradientType, this.chart.BackGradientEndColor, this.chart.BorderLineColor, this.chart.BorderLineWidth, this.chart.BorderLineStyle, Color.Empty, 0, System.Drawing.Drawing2D.PenAlignment.Inset);

			int colorIndex = 0;
			foreach (Series series in this.common.DataManager.Series)
				if (series.Color.IsEmpty)
					series.Color = palette[colorIndex++ % palette.Length];

			this.Layout(graph);
			foreach (ChartArea area in this.chartAreas)
			{
				area.PaintAxes(graph);
				ArrayList painted = new ArrayList();
				foreach (Series series in area.GetSeries(this.common))
				{
					if (painted.Contains(series.ChartType))
						continue;
					painted.Add(series.ChartType);
					this.common.ChartTypeRegistry.GetChartType(series.ChartType).Paint(graph, this.common, area, null);
				}
			}
			foreach (Legend legend in this.legends)
				legend.PaintLegend(graph);
			foreach (Series series in this.common.DataManager.Series)
				series.FinancialMarkers.PaintMarkers(graph, this);
			foreach (Annotation annotation in this.Annotations)
				if (annotation.Visible)
					annotation.Paint(graph);
		}
	}
}
