// Stand-in for the chart engine: series, data points, their shared attributes and their collections. Not the engine; only what the project's files call.
using System;
using System.Collections;
using System.Drawing;

namespace Dundas.Charting.WinControl
{
	// Attributes shared by series and points; a point's unset attribute falls back to its series.
	public class DataPointAttributes
	{
		private Hashtable values = new Hashtable();
		internal Series m_series;
		internal bool pointAttributes;

		private object Get(string name, object defaultValue)
		{
			if (this.values.ContainsKey(name))
				return this.values[name];
			if (this.pointAttributes && this.m_series != null)
				return this.m_series.Get(name, defaultValue);
			return defaultValue;
		}

		private void Set(string name, object value)
		{
			this.values[name] = value;
		}

		public Color Color { get { return (Color)Get("Color", Color.Empty); } set { Set("Color", value); } }
		public Color BorderColor { get { return (Color)Get("BorderColor", Color.Empty); } set { Set("BorderColor", value); } }
		public int BorderWidth { get { return (int)Get("BorderWidth", 1); } set { Set("BorderWidth", value); } }
		public ChartDashStyle BorderStyle { get { return (ChartDashStyle)Get("BorderStyle", ChartDashStyle.Solid); } set { Set("BorderStyle", value); } }
		public string Label { get { return (string)Get("Label", ""); } set { Set("Label", value); } }
		public string AxisLabel { get { return (string)Get("AxisLabel", ""); } set { Set("AxisLabel", value); } }
		public string LabelFormat { get { return (string)Get("LabelFormat", ""); } set { Set("LabelFormat", value); } }
		public bool ShowLabelAsValue { get { return (bool)Get("ShowLabelAsValue", false); } set { Set("ShowLabelAsValue", value); } }
		private static readonly Font defaultFont = new Font(ChartPicture.GetDefaultFontFamilyName(), 8);
		public Font Font { get { return (Font)Get("Font", defaultFont); } set { Set("Font", value); } }
		public Color FontColor { get { return (Color)Get("FontColor", Color.Black); } set { Set("FontColor", value); } }
		public int FontAngle { get { return (int)Get("FontAngle", 0); } set { Set("FontAngle", value); } }
		public Color LabelBackColor { get { return (Color)Get("LabelBackColor", Color.Empty); } set { Set("LabelBackColor", value); } }
		public Color LabelBorderColor { get { return (Color)Get("LabelBorderColor", Color.Empty); } set { Set("LabelBorderColor", value); } }
		public int LabelBorderWidth { get { return (int)Get("LabelBorderWidth", 1); } set { Set("LabelBorderWidth", value); } }
		public ChartDashStyle LabelBorderStyle { get { return (ChartDashStyle)Get("LabelBorderStyle", ChartDashStyle.Solid); } set { Set("LabelBorderStyle", value); } }
		public MarkerStyle MarkerStyle { get { return (MarkerStyle)Get("MarkerStyle", MarkerStyle.None); } set { Set("MarkerStyle", value); } }
		public int MarkerSize { get { return (int)Get("MarkerSize", 5); } set { Set("MarkerSize", value); } }
		public string MarkerImage { get { return (string)Get("MarkerImage", ""); } set { Set("MarkerImage", value); } }
		public Color MarkerImageTranspColor { get { return (Color)Get("MarkerImageTranspColor", Color.Empty); } set { Set("MarkerImageTranspColor", value); } }
		public Color MarkerColor { get { return (Color)Get("MarkerColor", Color.Empty); } set { Set("MarkerColor", value); } }
		public Color MarkerBorderColor { get { return (Color)Get("MarkerBorderColor", Color.Empty); } set { Set("MarkerBorderColor", value); } }
		public bool ShowInLegend { get { return (bool)Get("ShowInLegend", true); } set { Set("ShowInLegend", value); } }
		public string LegendText { get { return (string)Get("LegendText", ""); } set { Set("LegendText", value); } }
		public string LegendToolTip { get { return (string)Get("LegendToolTip", ""); } set { Set("LegendToolTip", value); } }
		public string CustomAttributes { get { return (string)Get("CustomAttributes", ""); } set { Set("CustomAttributes", value); } }

		// The custom attributes as an object, as the property grid shows them.
		public CustomAttributes CustomAttributesEx
		{
			get { return new CustomAttributes(this); }
			set { this.CustomAttributes = value.Attributes.CustomAttributes; }
		}
	}

	public class DataPoint : DataPointAttributes
	{
		public double XValue { get; set; }
		public double[] YValues { get; set; } = new double[1];
		public bool Empty { get; set; }
		internal PointF positionRel = PointF.Empty;

		public DataPoint()
		{
			this.pointAttributes = true;
		}

		internal Series series
		{
			get { return this.m_series; }
		}

		internal string ReplaceKeywords(string text)
		{
			text = this.m_series != null ? this.m_series.ReplaceKeywords(text) : text;
			return text.Replace("#VALX", this.XValue.ToString()).Replace("#VALY", this.YValues[0].ToString()).Replace("#AXISLABEL", this.AxisLabel);
		}
	}

	public class DataPointCollection : CollectionBase
	{
		private Series series;

		internal DataPointCollection(Series series)
		{
			this.series = series;
		}

		public DataPoint this[int index]
		{
			get { return (DataPoint)this.List[index]; }
		}

		public int Add(DataPoint point)
		{
			point.m_series = this.series;
			return this.List.Add(point);
		}

		public int AddXY(double xValue, params double[] yValues)
		{
			DataPoint point = new DataPoint();
			point.XValue = xValue;
			point.YValues = yValues;
			return this.Add(point);
		}

		public int AddY(params double[] yValues)
		{
			return this.AddXY(0, yValues);
		}

		internal void Sort(IComparer comparer)
		{
			this.InnerList.Sort(comparer);
		}
	}

	public class SmartLabelsStyle
	{
		public bool Enabled { get; set; }
		public bool MarkerOverlapping { get; set; }
		public LabelAlignment MovingDirection { get; set; } = LabelAlignment.Top | LabelAlignment.Bottom | LabelAlignment.Right | LabelAlignment.Left | LabelAlignment.TopLeft | LabelAlignment.TopRight | LabelAlignment.BottomLeft | LabelAlignment.BottomRight;
	}

	public class Series : DataPointAttributes
	{
		private string name = "";
		internal Chart chart;
		private DataPointCollection points;
		private FinancialMarkersCollection financialMarkers = new FinancialMarkersCollection();

		public string Legend { get; set; } = "Default";
		public string ChartArea { get; set; } = "Default";
		public string ChartType { get; set; } = "Column";
		public bool Enabled { get; set; } = true;
		public int YValuesPerPoint { get; set; } = 1;
		public ChartValueTypes XValueType { get; set; } = ChartValueTypes.Auto;
		public ChartValueTypes YValueType { get; set; } = ChartValueTypes.Auto;
		public AxisType YAxisType { get; set; } = AxisType.Primary;
		public int ShadowOffset { get; set; }
		public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
		public SmartLabelsStyle SmartLabels { get; } = new SmartLabelsStyle();

		public Series()
		{
			this.m_series = this;
			this.points = new DataPointCollection(this);
			this.financialMarkers.OwnerSeries = this;
		}

		public Series(string name) : this()
		{
			this.name = name;
		}

		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		// The name under which a chart type is registered.
		public static string ConvertChartType(SeriesChartType chartType)
		{
			return chartType.ToString();
		}

		// The series keeps no chart type of its own besides ChartType, so there is nothing to reset.
		internal void ResetOriginalChartType()
		{
		}

		public DataPointCollection Points
		{
			get { return this.points; }
		}

		public FinancialMarkersCollection FinancialMarkers
		{
			get { return this.financialMarkers; }
		}

		internal bool IsVisible()
		{
			return this.Enabled;
		}

		internal string ReplaceKeywords(string text)
		{
			return text.Replace("#SERIESNAME", this.name).Replace("#SER", this.name);
		}

		public void Sort(PointsSortOrder order, string sortBy)
		{
			this.points.Sort(new DataPointComparer(this, order, sortBy));
		}
	}

	public class SeriesCollection : CollectionBase
	{
		private Chart chart;

		internal SeriesCollection(Chart chart)
		{
			this.chart = chart;
		}

		public Series this[int index]
		{
			get { return (Series)this.List[index]; }
		}

		public Series this[string name]
		{
			get
			{
				foreach (Series series in this.List)
					if (series.Name == name)
						return series;
				throw new ArgumentException("Series '" + name + "' not found.");
			}
		}

		public int Add(Series series)
		{
			if (series.Name.Length == 0)
				series.Name = "Series" + (this.Count + 1);
			series.chart = this.chart;
			int index = this.List.Add(series);
			this.chart.Invalidate();
			return index;
		}

		public Series Add(string name)
		{
			Series series = new Series(name);
			this.Add(series);
			return series;
		}
	}
}
