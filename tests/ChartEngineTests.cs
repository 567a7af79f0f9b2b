/*
 * Renders small charts into bitmaps and checks pixel colours at positions the chart itself
 * reports, so each assertion ties a drawing result to the layout code that placed it. NewChart
 * builds the chart and its series, and Render paints it through chartPicture.Paint. At and
 * Contains turn relative positions into pixels; these are percents of the chart, as GetXPosition,
 * AxisY.GetPosition and Legend.Position give them. Colours are compared through ToArgb throughout.
 * The last tests check the legend collection, the point comparer and custom attribute parsing,
 * with one render or none.
 */
using System;
using System.Drawing;
using ChartCommands;
using Dundas.Charting.WinControl;
using Xunit;

namespace ChartControl.Tests
{
	// The chart's paint path, the first commit's chart types, the legend and the data helpers.
	public class ChartEngineTests
	{
		/// <summary>
		/// Builds a 400 by 300 chart with one "Default" area and one series per value array, named
		/// S0, S1 and so on. The series are coloured Red, Blue, Lime, Yellow and Cyan in order, so
		/// more than five arrays would index past the colour array.
		/// </summary>
		private static Chart NewChart(string chartType, params double[][] seriesValues)
		{
			Chart chart = new Chart();
			chart.Size = new Size(400, 300);
			chart.ChartAreas.Add("Default");
			Color[] colors = { Color.Red, Color.Blue, Color.Lime, Color.Yellow, Color.Cyan };
			for (int index = 0; index < seriesValues.Length; index++)
			{
				Series series = chart.Series.Add("S" + index);
				series.ChartType = chartType;
				series.Color = colors[index];
				foreach (double value in seriesValues[index])
					series.Points.AddY(value);
			}
			return chart;
		}

		private static Bitmap Render(Chart chart)
		{
			// The bitmap takes the chart's pixel size, so percentages from the chart map onto it
			// directly. Paint is called on chartPicture with a Graphics drawn from that bitmap.
			Bitmap bitmap = new Bitmap(chart.Width, chart.Height);
			using (Graphics graphics = Graphics.FromImage(bitmap))
				chart.chartPicture.Paint(graphics);
			return bitmap;
		}

		// The colour at a relative (0-100 %) position.
		private static Color At(Bitmap bitmap, float x, float y)
		{
			// Converts percent to pixel by truncation: x = 50 on the 400 pixel width gives column
			// 200, and y = 50 on the 300 pixel height gives row 150. A position of 100 would give
			// column 400, past the last pixel, where GetPixel throws.
			return bitmap.GetPixel((int)(x * bitmap.Width / 100F), (int)(y * bitmap.Height / 100F));
		}

		/// <summary>
		/// Scans every pixel column and row starting inside the relative rectangle and stops at the
		/// first ARGB match. For example, X = 10 and Width = 5 on 400 pixels scan columns 40 to 59.
		/// ToArgb is needed because Color.Equals also compares names, so Color.Red would not equal
		/// an identical pixel read back from the bitmap.
		/// </summary>
		private static bool Contains(Bitmap bitmap, RectangleF relative, Color color)
		{
			for (int x = (int)(relative.X * bitmap.Width / 100F); x < relative.Right * bitmap.Width / 100F; x++)
				for (int y = (int)(relative.Y * bitmap.Height / 100F); y < relative.Bottom * bitmap.Height / 100F; y++)
					if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb())
						return true;
			return false;
		}

		private static Legend AddLegend(Chart chart)
		{
			// Series.Legend names the legend that lists a series, so every existing series is
			// pointed at this legend's name.
			Legend legend = new Legend();
			chart.Legends.Add(legend);
			foreach (Series series in chart.Series)
				series.Legend = legend.Name;
			return legend;
		}

		[Fact]
		public void ChartPaintsSeriesLegendAndFinancialMarkers()
		{
			// Column series S0 has values 4, 8, 6 in red. Line series S1 has values 2, 5, 3 in
			// blue, 3 pixels wide, and carries a lime support/resistance marker from point 1 to
			// point 2.
			Chart chart = NewChart("Column", new double[] { 4, 8, 6 }, new double[] { 2, 5, 3 });
			chart.Series[1].ChartType = "Line";
			chart.Series[1].BorderWidth = 3;
			chart.Series[1].FinancialMarkers.Add(FinancialMarkerType.SupportResistance, 1, 2, 0, 0, Color.Lime, 3);
			Legend legend = AddLegend(chart);
			object painted = null;
			// The handler keeps only the last sender, so the final assertion needs the legend to
			// be the last element for which PrePaint is raised.
			chart.PrePaint += delegate(object sender, ChartPaintEventArgs e) { painted = sender; };

			Bitmap bitmap = Render(chart);

			ChartArea area = chart.ChartAreas[0];
			// Red at Y 7 lies inside the column of height 8 at point 1. Blue at 3.5 lies halfway
			// along the line from 2 to 5.
			Assert.Equal(Color.Red.ToArgb(), At(bitmap, area.GetXPosition(chart.Series[0].Points[1], 1), area.AxisY.GetPosition(7)).ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), At(bitmap, (area.GetXPosition(chart.Series[1].Points[0], 0) + area.GetXPosition(chart.Series[1].Points[1], 1)) / 2, area.AxisY.GetPosition(3.5)).ToArgb());
			// Halfway from point 1 (5) to point 2 (3), the line and the marker both pass Y 4. Lime
			// there means the marker is painted over the series.
			Assert.Equal(Color.Lime.ToArgb(), At(bitmap, (area.GetXPosition(chart.Series[1].Points[1], 1) + area.GetXPosition(chart.Series[1].Points[2], 2)) / 2, area.AxisY.GetPosition(4)).ToArgb());
			Assert.True(Contains(bitmap, legend.Position.ToRectangleF(), Color.Red));
			Assert.True(Contains(bitmap, legend.Position.ToRectangleF(), Color.Blue));
			Assert.Same(legend, painted);
		}

		[Fact]
		public void PyramidSizesItsSegmentsFromThePointValues()
		{
			// One red series with values 3, 2, 1. A larger positionRel.Y is lower on the image, so
			// point 0 sits at the bottom and each later point sits above the one before.
			Chart chart = NewChart(new PyramidChart().Name, new double[] { 3, 2, 1 });
			RectangleF plot;
			Bitmap bitmap = Render(chart);
			plot = chart.ChartAreas[0].GetPlotAreaPosition().ToRectangleF();

			DataPointCollection points = chart.Series[0].Points;
			Assert.True(points[0].positionRel.Y > points[1].positionRel.Y && points[1].positionRel.Y > points[2].positionRel.Y);
			// Five percent in from the plot's left edge, the base row is red but the top row is
			// not, so the shape narrows toward the top.
			Assert.Equal(Color.Red.ToArgb(), At(bitmap, plot.X + plot.Width * 0.05F, plot.Bottom - 1).ToArgb());
			Assert.NotEqual(Color.Red.ToArgb(), At(bitmap, plot.X + plot.Width * 0.05F, plot.Y + 1).ToArgb());
		}

		[Fact]
		public void StackedTypesStackTheSeriesAndHundredPercentFillsTheColumn()
		{
			// S0 = 1 (red) sits under S1 = 3 (blue). The stack runs 0 to 1 in red and 1 to 4 in
			// blue, sampled at 0.5 and 3.5.
			Chart chart = NewChart(new StackedChartTypeBase().Name, new double[] { 1 }, new double[] { 3 });
			Bitmap bitmap = Render(chart);
			ChartArea area = chart.ChartAreas[0];
			float x = area.GetXPosition(chart.Series[0].Points[0], 0);
			Assert.Equal(Color.Red.ToArgb(), At(bitmap, x, area.AxisY.GetPosition(0.5)).ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), At(bitmap, x, area.AxisY.GetPosition(3.5)).ToArgb());

			// At point 0 the values 1 and 3 total 4, so red fills 0 to 25 % and blue fills 25 to
			// 100 %, sampled at 20, 30 and 98. Point 1 (2 and 2) is not checked.
			chart = NewChart(new HundredPercentStackedChartType().Name, new double[] { 1, 2 }, new double[] { 3, 2 });
			chart.Series[0].Points[0].ShowLabelAsValue = true;
			chart.Series[0].Points[0].LabelBackColor = Color.Lime;
			bitmap = Render(chart);
			area = chart.ChartAreas[0];
			x = area.GetXPosition(chart.Series[0].Points[0], 0);
			Assert.Equal(Color.Red.ToArgb(), At(bitmap, x, area.AxisY.GetPosition(20)).ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), At(bitmap, x, area.AxisY.GetPosition(30)).ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), At(bitmap, x, area.AxisY.GetPosition(98)).ToArgb());

			// The label of red's segment centres at 12.5, halfway through 0 to 25. The 6 by 6
			// percent box around that spot must show the lime label background.
			RectangleF label = new RectangleF(x - 3, area.AxisY.GetPosition(12.5) - 3, 6, 6);
			Assert.True(Contains(bitmap, label, Color.Lime));

			// In 3D the label goes through a DataPoint3D
			area.Area3DStyle.Enable3D = true;
			Assert.True(Contains(Render(chart), label, Color.Lime));
		}

		[Fact]
		public void LineChartTypeDrawsSteps()
		{
			// With values 2 then 8, a step line runs flat at 2 up to the second point and rises
			// there. So the test expects red at the midpoint on 2 and at x2 on 5, but not at the
			// midpoint on 5, where a straight line would pass. This is checked in 2D and in 3D.
			foreach (bool enable3D in new bool[] { false, true })
			{
				Chart chart = NewChart(new LineChartType().Name, new double[] { 2, 8 });
				chart.Series[0].BorderWidth = 3;
				chart.ChartAreas[0].Area3DStyle.Enable3D = enable3D;
				Bitmap bitmap = Render(chart);
				ChartArea area = chart.ChartAreas[0];
				float x1 = area.GetXPosition(chart.Series[0].Points[0], 0), x2 = area.GetXPosition(chart.Series[0].Points[1], 1);
				Assert.Equal(Color.Red.ToArgb(), At(bitmap, (x1 + x2) / 2, area.AxisY.GetPosition(2)).ToArgb());
				Assert.Equal(Color.Red.ToArgb(), At(bitmap, x2, area.AxisY.GetPosition(5)).ToArgb());
				Assert.NotEqual(Color.Red.ToArgb(), At(bitmap, (x1 + x2) / 2, area.AxisY.GetPosition(5)).ToArgb());
			}
		}

		[Fact]
		public void CandleStickFillsFallingBodiesOnly()
		{
			// NewChart with no value arrays yields only the area, so the stock series is added by
			// hand. Each AddY gives high 10, low 2, then open and close: the first point falls
			// from 8 to 4, the second rises from 4 to 8.
			Chart chart = NewChart("CandleStick");
			Series series = chart.Series.Add("Stock");
			series.ChartType = "CandleStick";
			series.Color = Color.Red;
			series.Points.AddY(10, 2, 8, 4);
			series.Points.AddY(10, 2, 4, 8);
			Bitmap bitmap = Render(chart);
			ChartArea area = chart.ChartAreas[0];
			// An eighth of the point width from the centre lands inside the body but beside the
			// centre line. At Y 6, between open and close, the falling body must be red and the
			// rising one white.
			float quarter = area.GetPointWidth() / 8;
			Assert.Equal(Color.Red.ToArgb(), At(bitmap, area.GetXPosition(series.Points[0], 0) + quarter, area.AxisY.GetPosition(6)).ToArgb());
			Assert.Equal(Color.White.ToArgb(), At(bitmap, area.GetXPosition(series.Points[1], 1) + quarter, area.AxisY.GetPosition(6)).ToArgb());
		}

		[Fact]
		public void LegendDocksAndAlignsWithCustomItems()
		{
			// One red series plus a lime custom item. Every docking is tried with every alignment,
			// and the legend must show both colours each time.
			Chart chart = NewChart("Column", new double[] { 1, 2 });
			Legend legend = AddLegend(chart);
			legend.CustomItems.Add(Color.Lime, "Extra");
			foreach (LegendDocking docking in Enum.GetValues(typeof(LegendDocking)))
			{
				foreach (StringAlignment alignment in Enum.GetValues(typeof(StringAlignment)))
				{
					legend.Docking = docking;
					legend.Alignment = alignment;
					Bitmap bitmap = Render(chart);
					RectangleF position = legend.Position.ToRectangleF();
					Assert.True(Contains(bitmap, position, Color.Red) && Contains(bitmap, position, Color.Lime));
					bool vertical = docking == LegendDocking.Left || docking == LegendDocking.Right;
					// This is the gap, in percent, between the legend and the chart edge it docks
					// to. Top uses Y and Left uses X, while Bottom and Right use 100 minus the far
					// edge; for example, Bottom with a bottom edge at 97 gives 3.
					float dockedSide = docking == LegendDocking.Top ? position.Y : docking == LegendDocking.Left ? position.X : docking == LegendDocking.Bottom ? 100 - position.Bottom : 100 - position.Right;
					// near and far are the gaps along the docked edge: top and bottom for Left or
					// Right docking, left and right for Top or Bottom docking.
					float near = vertical ? position.Y : position.X, far = vertical ? 100 - position.Bottom : 100 - position.Right;
					Assert.InRange(dockedSide, 0, 5);
					// Near and Far alignment must bring that gap within 5 %, and Center must keep
					// the two gaps within 5 % of each other. The next line requires the opposite
					// gap to exceed 20, so the legend cannot pass by spanning the whole edge.
					Assert.InRange(alignment == StringAlignment.Near ? near : alignment == StringAlignment.Far ? far : Math.Abs(near - far), 0, 5);
					Assert.True(alignment == StringAlignment.Center || (alignment == StringAlignment.Near ? far > 20 : near > 20));
				}
			}
		}

		[Fact]
		public void LegendCollectionRules()
		{
			string defaultName = StringDecoder.a("ᒭᓎᓏᓊᓞᓕᓝ");
			Chart chart = NewChart("Column", new double[] { 1 });
			LegendCollection legends = chart.Legends;
			Legend first = new Legend(), second = new Legend();
			legends.Add(first);
			legends.Add(second);
			// Two unnamed legends come out of Add with distinct names. Adding the first one's name
			// again, or reading a name no legend has, throws ArgumentException.
			Assert.NotEqual(first.Name, second.Name);
			Assert.Throws<ArgumentException>(() => legends.Add(first.Name));
			Assert.Throws<ArgumentException>(() => legends["None"]);
			legends.Insert(0, "Other");
			// "OTHER" finds "Other" at index 0, so name lookups ignore case. The lookup under
			// defaultName returns the same legend as index 0.
			Assert.Equal(0, legends.GetIndex("OTHER"));
			Assert.Same(legends[0], legends[defaultName]);

			Legend defaultLegend = new Legend(defaultName);
			legends.Add(defaultLegend);
			legends.Remove(defaultLegend);
			legends.RemoveAt(legends.IndexOf(defaultLegend));
			Legend replacement = new Legend(defaultName);
			legends.Add(replacement);
			// first, second, Other and replacement make 4, so the two removal calls together take
			// defaultLegend out exactly once. The replacement, which has the same name, is then
			// what that name finds.
			Assert.Equal(4, legends.Count);
			Assert.Same(replacement, legends[defaultName]);

			// A legend put in through the indexer paints like an added one
			Legend swapped = new Legend("Swapped");
			legends[1] = swapped;
			chart.Series[0].Legend = "Swapped";
			Assert.True(Contains(Render(chart), swapped.Position.ToRectangleF(), Color.Red));
		}

		[Fact]
		public void DataPointComparerSortsByKeyAndRejectsBadKeys()
		{
			Series series = new Series("S");
			series.YValuesPerPoint = 2;
			// Points get X values 3, 1, 2, first Y values of 10 × X (30, 10, 20) and second Y
			// values of 1, 2, 3, so each key yields a different order. xs joins the X values in
			// list order, e.g. "312".
			double[][] values = { new double[] { 3, 1 }, new double[] { 1, 2 }, new double[] { 2, 3 } };
			foreach (double[] value in values)
				series.Points.AddXY(value[0], value[0] * 10, value[1]);
			Func<string> xs = () => "" + series.Points[0].XValue + series.Points[1].XValue + series.Points[2].XValue;

			// Under Mono the culture-aware key comparisons take every hidden key for the first one (X),
			// so Y values are sorted by their numbered key ("Y1", "Y2") and AxisLabel is not reached.
			series.Sort(PointsSortOrder.Ascending, StringDecoder.a("ᓁ"));
			Assert.Equal("123", xs());
			// Sorting by the first Y descending (30, 20, 10) puts X in the order 3, 2, 1.
			series.Sort(PointsSortOrder.Descending, StringDecoder.a("ᓂ") + "1");
			Assert.Equal("321", xs());
			// Sorting by the second Y ascending (1, 2, 3) puts X in the order 3, 1, 2, because
			// those values belong to X 3, 1 and 2.
			series.Sort(PointsSortOrder.Ascending, StringDecoder.a("ᓂ") + "2");
			Assert.Equal("312", xs());

			// An unknown key throws, and so do the numbers 0 and 3, which lie outside 1 to
			// YValuesPerPoint = 2. Compare also throws when its arguments are not DataPoints.
			foreach (string key in new string[] { "Z", StringDecoder.a("ᓂ") + "0", StringDecoder.a("ᓂ") + "3" })
				Assert.Throws<ArgumentException>(() => series.Sort(PointsSortOrder.Ascending, key));
			Assert.Throws<ArgumentException>(() => new DataPointComparer(series, PointsSortOrder.Ascending, StringDecoder.a("ᓁ")).Compare(1, 2));
		}

		[Fact]
		public void CustomAttributesSplitChartAndUserAttributes()
		{
			Chart chart = NewChart("Column", new double[] { 1 });
			Series series = chart.Series[0];
			// PointWidth is in the chart's own attribute list and Mine is not. So GetAttributes()
			// returns the user part, "Mine=7", and GetAttributes(false) returns the chart part.
			series.CustomAttributes = "PointWidth=0.5, Mine=7";
			CustomAttributes attributes = series.CustomAttributesEx;
			Assert.StartsWith("Mine", attributes.GetAttributes());
			Assert.EndsWith("7", attributes.GetAttributes());
			Assert.StartsWith("PointWidth", attributes.GetAttributes(false));

			// Appending writes back to the series with the chart attributes first, and the
			// appended text replaces the user attributes, so Mine is dropped.
			attributes.AppendAttributes("Other=1");
			Assert.StartsWith("PointWidth", series.CustomAttributes);
			Assert.EndsWith("Other=1", series.CustomAttributes);
			Assert.DoesNotContain("Mine", series.CustomAttributes);

			DataPoint point = series.Points[0];
			// A pair without "=" and a pair whose name is blank both make GetAttributes throw
			// FormatException.
			foreach (string bad in new string[] { "Mine", " =1" })
			{
				point.CustomAttributes = bad;
				Assert.Throws<FormatException>(() => point.CustomAttributesEx.GetAttributes());
			}
		}

		// A legend painted with fitted text and then given a font lays out as one given the font at once.
		[Fact]
		public void LegendKeepsNoFittedLayoutAfterAutoFitIsSwitchedOff()
		{
			// Builds a bottom-docked table legend for five series and, when paintFirst is set,
			// paints once before the font change. It then sets an 8 point font and paints again.
			// It returns the legend position plus the first pixel column showing S0's red, found
			// by scanning right from the legend's left edge in 0.1 % strips.
			Func<bool, string> layout = delegate(bool paintFirst)
			{
				Chart chart = NewChart("Column", new double[] { 1 }, new double[] { 2 }, new double[] { 3 }, new double[] { 4 }, new double[] { 5 });
				Legend legend = AddLegend(chart);
				legend.LegendStyle = LegendStyle.Table;
				legend.Docking = LegendDocking.Bottom;
				if (paintFirst)
					Render(chart);
				legend.Font = new Font(legend.Font.FontFamily, 8);
				Bitmap bitmap = Render(chart);
				RectangleF position = legend.Position.ToRectangleF();
				int x = (int)(position.X * bitmap.Width / 100F);
				while (!Contains(bitmap, new RectangleF(x * 100F / bitmap.Width, position.Y, 0.1F, position.Height), Color.Red))
					x++;
				return position + " " + x;
			};
			Assert.Equal(layout(false), layout(true));
		}
	}
}
