// Stand-in for the chart engine: series (with custom attributes), data points, their shared attributes and their collections. Not the engine; only what the project's files call.
using System;
using System.Collections;
using System.Collections.Specialized;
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

		// Reset and ShouldSerialize of each attribute, as the serializer calls them: an attribute is serialized when set here.
		public void ResetAxisLabel() { this.values.Remove("AxisLabel"); } public bool ShouldSerializeAxisLabel() { return this.values.ContainsKey("AxisLabel"); }
		public void ResetBackGradientEndColor() { this.values.Remove("BackGradientEndColor"); } public bool ShouldSerializeBackGradientEndColor() { return this.values.ContainsKey("BackGradientEndColor"); }
		public void ResetBackGradientType() { this.values.Remove("BackGradientType"); } public bool ShouldSerializeBackGradientType() { return this.values.ContainsKey("BackGradientType"); }
		public void ResetBackHatchStyle() { this.values.Remove("BackHatchStyle"); } public bool ShouldSerializeBackHatchStyle() { return this.values.ContainsKey("BackHatchStyle"); }
		public void ResetBackImage() { this.values.Remove("BackImage"); } public bool ShouldSerializeBackImage() { return this.values.ContainsKey("BackImage"); }
		public void ResetBackImageAlign() { this.values.Remove("BackImageAlign"); } public bool ShouldSerializeBackImageAlign() { return this.values.ContainsKey("BackImageAlign"); }
		public void ResetBackImageMode() { this.values.Remove("BackImageMode"); } public bool ShouldSerializeBackImageMode() { return this.values.ContainsKey("BackImageMode"); }
		public void ResetBackImageTranspColor() { this.values.Remove("BackImageTranspColor"); } public bool ShouldSerializeBackImageTranspColor() { return this.values.ContainsKey("BackImageTranspColor"); }
		public void ResetBorderColor() { this.values.Remove("BorderColor"); } public bool ShouldSerializeBorderColor() { return this.values.ContainsKey("BorderColor"); }
		public void ResetBorderStyle() { this.values.Remove("BorderStyle"); } public bool ShouldSerializeBorderStyle() { return this.values.ContainsKey("BorderStyle"); }
		public void ResetBorderWidth() { this.values.Remove("BorderWidth"); } public bool ShouldSerializeBorderWidth() { return this.values.ContainsKey("BorderWidth"); }
		public void ResetColor() { this.values.Remove("Color"); } public bool ShouldSerializeColor() { return this.values.ContainsKey("Color"); }
		public void ResetFont() { this.values.Remove("Font"); } public bool ShouldSerializeFont() { return this.values.ContainsKey("Font"); }
		public void ResetFontAngle() { this.values.Remove("FontAngle"); } public bool ShouldSerializeFontAngle() { return this.values.ContainsKey("FontAngle"); }
		public void ResetFontColor() { this.values.Remove("FontColor"); } public bool ShouldSerializeFontColor() { return this.values.ContainsKey("FontColor"); }
		public void ResetLabel() { this.values.Remove("Label"); } public bool ShouldSerializeLabel() { return this.values.ContainsKey("Label"); }
		public void ResetLabelBackColor() { this.values.Remove("LabelBackColor"); } public bool ShouldSerializeLabelBackColor() { return this.values.ContainsKey("LabelBackColor"); }
		public void ResetLabelBorderColor() { this.values.Remove("LabelBorderColor"); } public bool ShouldSerializeLabelBorderColor() { return this.values.ContainsKey("LabelBorderColor"); }
		public void ResetLabelBorderStyle() { this.values.Remove("LabelBorderStyle"); } public bool ShouldSerializeLabelBorderStyle() { return this.values.ContainsKey("LabelBorderStyle"); }
		public void ResetLabelBorderWidth() { this.values.Remove("LabelBorderWidth"); } public bool ShouldSerializeLabelBorderWidth() { return this.values.ContainsKey("LabelBorderWidth"); }
		public void ResetLabelFormat() { this.values.Remove("LabelFormat"); } public bool ShouldSerializeLabelFormat() { return this.values.ContainsKey("LabelFormat"); }
		public void ResetLabelToolTip() { this.values.Remove("LabelToolTip"); } public bool ShouldSerializeLabelToolTip() { return this.values.ContainsKey("LabelToolTip"); }
		public void ResetLegendText() { this.values.Remove("LegendText"); } public bool ShouldSerializeLegendText() { return this.values.ContainsKey("LegendText"); }
		public void ResetLegendToolTip() { this.values.Remove("LegendToolTip"); } public bool ShouldSerializeLegendToolTip() { return this.values.ContainsKey("LegendToolTip"); }
		public void ResetMarkerBorderColor() { this.values.Remove("MarkerBorderColor"); } public bool ShouldSerializeMarkerBorderColor() { return this.values.ContainsKey("MarkerBorderColor"); }
		public void ResetMarkerColor() { this.values.Remove("MarkerColor"); } public bool ShouldSerializeMarkerColor() { return this.values.ContainsKey("MarkerColor"); }
		public void ResetMarkerImage() { this.values.Remove("MarkerImage"); } public bool ShouldSerializeMarkerImage() { return this.values.ContainsKey("MarkerImage"); }
		public void ResetMarkerImageTranspColor() { this.values.Remove("MarkerImageTranspColor"); } public bool ShouldSerializeMarkerImageTranspColor() { return this.values.ContainsKey("MarkerImageTranspColor"); }
		public void ResetMarkerSize() { this.values.Remove("MarkerSize"); } public bool ShouldSerializeMarkerSize() { return this.values.ContainsKey("MarkerSize"); }
		public void ResetMarkerStyle() { this.values.Remove("MarkerStyle"); } public bool ShouldSerializeMarkerStyle() { return this.values.ContainsKey("MarkerStyle"); }
		public void ResetShowInLegend() { this.values.Remove("ShowInLegend"); } public bool ShouldSerializeShowInLegend() { return this.values.ContainsKey("ShowInLegend"); }
		public void ResetShowLabelAsValue() { this.values.Remove("ShowLabelAsValue"); } public bool ShouldSerializeShowLabelAsValue() { return this.values.ContainsKey("ShowLabelAsValue"); }
		public void ResetToolTip() { this.values.Remove("ToolTip"); } public bool ShouldSerializeToolTip() { return this.values.ContainsKey("ToolTip"); }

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

		public void ResetYValues()
		{
			this.YValues = new double[this.YValues.Length];
		}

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
			// Only #VALX, #VALY and #AXISLABEL are replaced here, plus #SERIESNAME and #SER
			// through the series, each with plain ToString. The real chart engine also replaces
			// further keywords such as #PERCENT, #TOTAL and #INDEX, and accepts format specifiers
			// like #VALY{N2}.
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
		public DataPointAttributes EmptyPointStyle { get; } = new DataPointAttributes();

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

		// ChartType as a SeriesChartType; a name no member has reads as Column.
		public SeriesChartType Type
		{
			get
			{
				SeriesChartType type;
				return Enum.TryParse(this.ChartType, true, out type) ? type : SeriesChartType.Column;
			}
			set { this.ChartType = ConvertChartType(value); }
		}

		// A custom attribute, kept in CustomAttributes as "name=value, name=value"; null when not set.
		public string this[string name]
		{
			get { return (string)this.GetCustomAttributes()[name]; }
			set
			{
				OrderedDictionary attributes = this.GetCustomAttributes();
				attributes[name] = value;
				this.SetCustomAttributes(attributes);
			}
		}

		public bool IsAttributeSet(string name)
		{
			return this.GetCustomAttributes().Contains(name);
		}

		public void DeleteAttribute(string name)
		{
			OrderedDictionary attributes = this.GetCustomAttributes();
			attributes.Remove(name);
			this.SetCustomAttributes(attributes);
		}

		private OrderedDictionary GetCustomAttributes()
		{
			OrderedDictionary attributes = new OrderedDictionary(StringComparer.OrdinalIgnoreCase);
			foreach (string pair in this.CustomAttributes.Split(','))
			{
				int index = pair.IndexOf('=');
				if (index > 0)
					attributes[pair.Substring(0, index).Trim()] = pair.Substring(index + 1).Trim();
			}
			return attributes;
		}

		private void SetCustomAttributes(OrderedDictionary attributes)
		{
			ArrayList pairs = new ArrayList();
			foreach (DictionaryEntry entry in attributes)
				pairs.Add(entry.Key + "=" + entry.Value);
			this.CustomAttributes = string.Join(", ", (string[])pairs.ToArray(typeof(string)));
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

		public int GetIndex(string name)
		{
			for (int index = 0; index < this.Count; index++)
				if (this[index].Name == name)
					return index;
			return -1;
		}

		public Series Add(string name)
		{
			Series series = new Series(name);
			this.Add(series);
			return series;
		}
	}
}
