// Stand-in for the chart engine: a legend item (text, symbol and marker), filled from a series, a point or by hand. Not the engine; only what the project's files call.
using System.Drawing;
using Dundas.Charting.WinControl.ChartTypes;

namespace Dundas.Charting.WinControl
{
	public class LegendItem
	{
		internal CommonElements common;
		private Legend legend;
		private int layoutOrder;

		public string Name { get; set; } = "";
		public string ToolTip { get; set; } = "";
		public string URL { get; set; } = "";
		public LegendImageStyle Style { get; set; } = LegendImageStyle.Rectangle;
		public string Image { get; set; } = "";
		public Color Color { get; set; } = Color.Empty;
		public ChartHatchStyle HatchStyle { get; set; } = ChartHatchStyle.None;
		public string BackImage { get; set; } = "";
		public ChartImageWrapMode BackImageMode { get; set; } = ChartImageWrapMode.Tile;
		public Color BackImageTransparentColor { get; set; } = Color.Empty;
		public ChartImageAlign BackImageAlign { get; set; } = ChartImageAlign.TopLeft;
		public GradientType GradientType { get; set; } = GradientType.None;
		public Color GradientEndColor { get; set; } = Color.Empty;
		public Color BorderColor { get; set; } = Color.Black;
		public int BorderWidth { get; set; } = 1;
		public ChartDashStyle BorderStyle { get; set; } = ChartDashStyle.Solid;
		public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
		public int ShadowOffset { get; set; }
		public MarkerStyle MarkerStyle { get; set; } = MarkerStyle.None;
		public string MarkerImage { get; set; } = "";
		public int MarkerSize { get; set; } = 5;
		public Color MarkerColor { get; set; } = Color.Empty;
		public Color MarkerBorderColor { get; set; } = Color.Empty;
		public Color MarkerImageTransparentColor { get; set; } = Color.Empty;

		public LegendItem()
		{
		}

		public LegendItem(string name, Color color, string image)
		{
			this.Name = name;
			this.Color = color;
			this.Image = image;
		}

		internal Legend Legend
		{
			get { return this.legend; }
			set { this.legend = value; }
		}

		// Takes the series' look and the symbol its chart type shows in legends.
		internal void SetReferences(CommonElements common, Series series)
		{
			this.common = common;
			this.SetAttributes(series);
			this.Style = common.ChartTypeRegistry.GetChartType(series.ChartType).GetLegendImageStyle(series);
			this.ShadowColor = series.ShadowColor;
			this.ShadowOffset = series.ShadowOffset;
		}

		internal void SetDataPointAttributes(DataPoint point, bool is3D)
		{
			this.SetAttributes(point);
		}

		private void SetAttributes(DataPointAttributes attributes)
		{
			this.Color = attributes.Color;
			this.BorderColor = attributes.BorderColor;
			this.BorderWidth = attributes.BorderWidth;
			this.BorderStyle = attributes.BorderStyle;
			this.MarkerStyle = attributes.MarkerStyle;
			this.MarkerSize = attributes.MarkerSize;
			this.MarkerImage = attributes.MarkerImage;
			this.MarkerColor = attributes.MarkerColor;
			this.MarkerBorderColor = attributes.MarkerBorderColor;
			this.MarkerImageTransparentColor = attributes.MarkerImageTranspColor;
		}

		internal void SetLayoutOrder(int order)
		{
			this.layoutOrder = order;
		}

		internal string ReplaceKeywords(string text)
		{
			return text.Replace("#LEGENDTEXT", this.Name);
		}
	}
}
