/*
 * Keeps the chart's series collection and a colour palette, and computes extreme values over named
 * series. A service container supplies the chart image, the Chart and a chart type registry, and
 * the constructor builds the series collection from that same container. AttachPaintHandlers hooks
 * the pre- and post-paint handlers onto the chart image. Before each paint, every series gets
 * palette colours through SetPaletteForSeries, which may call AssignSeriesColors, and may also get
 * an automatic marker style. The Get methods walk the points of the series named in each call to
 * find minima, maxima, stacked totals and percent-of-total limits.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using Microsoft.VisualBasic;
using System.Globalization;
using Dundas.Charting.WinControl;
using Dundas.Charting.WinControl.ChartTypes;
namespace ChartCommands
{
	internal class SeriesServiceProvider : IServiceProvider
	{
		private SeriesCollection seriesCollection = null;
		/// <summary>
		/// Every service lookup in this class, including charts, images and the chart type
		/// registry, goes through this container.
		/// </summary>
		internal IServiceContainer serviceContainer = null;
		/// <summary>
		/// When set to None, AssignSeriesColors does nothing, and the pre-paint handler passes
		/// false for assignColors.
		/// </summary>
		private ChartColorPalette palette = ChartColorPalette.Default;
		/// <summary>
		/// Blocks construction without a container, since every method reads its services from one.
		/// </summary>
		private SeriesServiceProvider()
		{
		}
		public SeriesServiceProvider(IServiceContainer container)
		{
			// Rejected up front because the series collection and all later lookups depend on this
			// container.
			if (container == null)
			{
				throw new ArgumentNullException(StringDecoder.a("ᒿᓊᓕᓒᓍᒉᒼᓎᓛᓟᓒᓌᓎᒉᒬᓘᓗᓝᓊᓒᓗᓎᓛᒉᓘᓋᓓᓎᓌᓝᒉᓖᓞᓜᓝᒉᓋᓎᒉᓙᓛᓘᓟᓒᓍᓎᓍ"));
			}
			this.serviceContainer = container;
			this.seriesCollection = new SeriesCollection(container);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object GetService(Type serviceType)
		{
			// Only this provider's own type is served; any other type raises ArgumentException
			// with the type name appended instead of returning null.
			if (serviceType == typeof(SeriesServiceProvider))
			{
				return this;
			}
			throw new ArgumentException(StringDecoder.a("ᒽᓑᓎᒉᓍᓊᓝᓊᒉᓖᓊᓗᓊᓐᓎᓛᒉᓍᓘᓎᓜᒉᓗᓘᓝᒉᓙᓛᓘᓟᓒᓍᓎᒉᓜᓎᓛᓟᓒᓌᓎᒉᓘᓏᒉᓝᓢᓙᓎᒣᒉ") + serviceType.ToString());
		}
		internal void AttachPaintHandlers()
		{
			// The cast is direct, so the container must already hold a ChartImage when this runs.
			ChartImage chartImage = (ChartImage)this.serviceContainer.GetService(typeof(ChartImage));
			((ChartPicture)chartImage).a(new PaintEventHandler(this.OnChartPrePaint));
			chartImage.c(new PaintEventHandler(this.OnChartPostPaint));
		}
		private void OnChartPrePaint(object sender, ChartPaintEventArgs e)
		{
			// Marker style counter that cycles from 1 to 9 and then wraps back to 1.
			int num = 1;
			for (int i = 0; i < this.Series.Count; i++)
			{
				Series series = this.Series[i];
				series.j = false;
				series.i = false;
				IChartType chartType = e.a().a().GetChartType(series.ChartType);
				// Palette colours go to individual points either when the chart type asks for it
				// or when the series has its own palette.
				bool applyToPoints = chartType.ApplyPaletteColorsToPoints;
				if (series.Palette != ChartColorPalette.None)
				{
					applyToPoints = true;
				}
				// Called once per series, so when the provider palette is not None the whole-chart
				// colour pass in AssignSeriesColors runs again for each series.
				this.SetPaletteForSeries(this.Palette != ChartColorPalette.None, applyToPoints, new string[]
				{
					series.Name
				});
				// ya is set only when a marker was chosen automatically below. Clearing the style
				// here lets each paint choose again, and a marker the user set, with ya false, is
				// left alone.
				if (series.ya)
				{
					series.MarkerStyle = MarkerStyle.None;
					series.ya = false;
				}
				// For example, ten series with marker legends and no marker get styles 1 to 9 in
				// order, and the tenth gets 1 again, because num resets after passing 9.
				if (chartType.GetLegendImageStyle(series) == LegendImageStyle.Marker && series.MarkerStyle == MarkerStyle.None)
				{
					series.MarkerStyle = (MarkerStyle)(num++);
					series.ya = true;
					if (num > 9)
					{
						num = 1;
					}
				}
			}
		}
		private void OnChartPostPaint(object sender, ChartPaintEventArgs e)
		{
			// With no Chart in the container the post-paint pass does nothing.
			Chart chart = (Chart)this.serviceContainer.GetService(typeof(Chart));
			if (chart != null)
			{
				for (int i = 0; i < this.Series.Count; i++)
				{
					Series series = this.Series[i];
					// When series.a returns true, the index steps back so the same position is
					// read again. This keeps the walk correct if that call removed the series from
					// the collection.
					if (series.a(chart.Site))
					{
						i--;
					}
				}
			}
		}
		internal void AssignSeriesColors()
		{
			if (this.Palette != ChartColorPalette.None)
			{
				int num = 0;
				// num indexes this colour array and wraps to 0 at its end. With three colours, for
				// example, the fourth coloured series gets the first colour again.
				Color[] array = bX.a(this.palette);
				foreach (Series series in this.seriesCollection)
				{
					bool flag = false;
					// A series is coloured only if its ChartArea name matches an existing area,
					// ignoring case, or equals the fixed name below while at least one area
					// exists. An empty ChartArea name is never coloured.
					if (series.ChartArea.Length > 0)
					{
						ChartImage chartImage = (ChartImage)this.serviceContainer.GetService(typeof(ChartImage));
						if (chartImage != null)
						{
							foreach (ChartArea chartArea in chartImage.ChartAreas)
							{
								if (string.Compare(chartArea.Name, series.ChartArea, true, CultureInfo.CurrentCulture) == 0)
								{
									flag = true;
									break;
								}
							}
							if (!flag && string.Compare(series.ChartArea, StringDecoder.a("ᒭᓎᓏᓊᓞᓕᓝ"), true, CultureInfo.CurrentCulture) == 0 && chartImage.ChartAreas.Count > 0)
							{
								flag = true;
							}
						}
					}
					// wp is set whenever a palette colour is stored in yi. Such series are
					// recoloured on every pass, while a series with a non-empty Color and wp false
					// keeps its colour.
					if (flag && (series.Color == Color.Empty || series.wp))
					{
						series.yi = array[num++];
						series.wp = true;
						if (num >= array.Length)
						{
							num = 0;
						}
					}
				}
			}
		}
		/// <summary>
		/// Chart-wide colour assignment, when requested, runs before the per-series call so that
		/// series.a sees the colours just assigned.
		/// </summary>
		internal void SetPaletteForSeries(bool assignColors, bool applyToPoints, params string[] seriesNames)
		{
			if (assignColors)
			{
				this.AssignSeriesColors();
			}
			// Without a Chart, only the colour pass above takes effect.
			Chart chart = (Chart)this.serviceContainer.GetService(typeof(Chart));
			if (chart != null)
			{
				string[] array = seriesNames;
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					this.Series[text].a(chart.Site, applyToPoints);
				}
			}
		}
		private bool IsEmptyPoint(DataPoint point)
		{
			if (point.Empty)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Returns 0 for an empty name list. The stacked and sum methods use this count as their
		/// point index bound.
		/// </summary>
		internal int GetMaxPointCount(params string[] seriesNames)
		{
			int num = 0;
			string[] array = seriesNames;
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				num = Math.Max(num, this.seriesCollection[text].Points.Count);
			}
			return num;
		}
		/// <summary>
		/// Returns double.MinValue when no non-empty, non-NaN value exists, for example when no
		/// names are given, so callers must treat that as no data.
		/// </summary>
		internal double GetMaxYValue(int valueIndex, params string[] seriesNames)
		{
			double num = double.MinValue;
			string[] array = seriesNames;
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				IEnumerator enumerator = this.seriesCollection[text].Points.GetEnumerator();
				while (enumerator.MoveNext())
				{
					DataPoint dataPoint = (DataPoint)enumerator.Current;
					if (!this.IsEmptyPoint(dataPoint) && !double.IsNaN(dataPoint.YValues[valueIndex]))
					{
						num = Math.Max(num, dataPoint.YValues[valueIndex]);
					}
				}
			}
			return num;
		}
		/// <summary>
		/// Unlike GetMaxYValue, every Y value of each non-empty point counts, not just the one at a
		/// given index.
		/// </summary>
		internal double GetMaxYValueAcrossAll(params string[] seriesNames)
		{
			double num = double.MinValue;
			string[] array = seriesNames;
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				IEnumerator enumerator = this.seriesCollection[text].Points.GetEnumerator();
				while (enumerator.MoveNext())
				{
					DataPoint dataPoint = (DataPoint)enumerator.Current;
					if (!this.IsEmptyPoint(dataPoint))
					{
						IEnumerator enumerator2 = dataPoint.YValues.GetEnumerator();
						while (enumerator2.MoveNext())
						{
							double num2 = (double)enumerator2.Current;
							if (!double.IsNaN(num2))
							{
								num = Math.Max(num, num2);
							}
						}
					}
				}
			}
			return num;
		}
		/// <summary>
		/// Empty points count here, unlike in the Y methods.
		/// </summary>
		internal double GetMaxXValue(params string[] seriesNames)
		{
			double num = double.MinValue;
			string[] array = seriesNames;
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				IEnumerator enumerator = this.seriesCollection[text].Points.GetEnumerator();
				while (enumerator.MoveNext())
				{
					DataPoint dataPoint = (DataPoint)enumerator.Current;
					num = Math.Max(num, dataPoint.XValue);
				}
			}
			return num;
		}
		/// <summary>
		/// With no points, minValue stays double.MaxValue and maxValue stays double.MinValue, so
		/// min greater than max signals no data.
		/// </summary>
		internal void GetXValueRange(out double minValue, out double maxValue, params string[] seriesNames)
		{
			maxValue = double.MinValue;
			minValue = double.MaxValue;
			string[] array = seriesNames;
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				IEnumerator enumerator = this.seriesCollection[text].Points.GetEnumerator();
				while (enumerator.MoveNext())
				{
					DataPoint dataPoint = (DataPoint)enumerator.Current;
					maxValue = Math.Max(maxValue, dataPoint.XValue);
					minValue = Math.Min(minValue, dataPoint.XValue);
				}
			}
		}
		internal void GetYValueRange(int valueIndex, out double minValue, out double maxValue, params string[] seriesNames)
		{
			maxValue = double.MinValue;
			minValue = double.MaxValue;
			string[] array = seriesNames;
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				IEnumerator enumerator = this.seriesCollection[text].Points.GetEnumerator();
				while (enumerator.MoveNext())
				{
					DataPoint dataPoint = (DataPoint)enumerator.Current;
					if (!this.IsEmptyPoint(dataPoint))
					{
						double num = dataPoint.YValues[valueIndex];
						if (!double.IsNaN(num))
						{
							maxValue = Math.Max(maxValue, num);
							minValue = Math.Min(minValue, num);
						}
					}
				}
			}
		}
		internal void GetYValueRangeAll(out double minValue, out double maxValue, params string[] seriesNames)
		{
			maxValue = double.MinValue;
			minValue = double.MaxValue;
			string[] array = seriesNames;
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				IEnumerator enumerator = this.seriesCollection[text].Points.GetEnumerator();
				while (enumerator.MoveNext())
				{
					DataPoint dataPoint = (DataPoint)enumerator.Current;
					if (!this.IsEmptyPoint(dataPoint))
					{
						IEnumerator enumerator2 = dataPoint.YValues.GetEnumerator();
						while (enumerator2.MoveNext())
						{
							double num = (double)enumerator2.Current;
							if (!double.IsNaN(num))
							{
								maxValue = Math.Max(maxValue, num);
								minValue = Math.Min(minValue, num);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// For each point index, positive values of stacked StackSign series are added up and
		/// compared with the largest value of non-stacked StackSign series. For example, stacked 2,
		/// -1, 3 give 5, and a non-stacked 4 leaves 5. Every named series needs a point at each
		/// index below the longest count. The result is never below 0.
		/// </summary>
		internal double GetMaxPositiveStackedTotal(int valueIndex, params string[] seriesNames)
		{
			double num = 0.0;
			double num2 = (double)this.GetMaxPointCount(seriesNames);
			double num3 = 0.0;
			while (num3 < num2)
			{
				double num4 = 0.0;
				double num5 = 0.0;
				string[] array = seriesNames;
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					// The registry is looked up again for every series at every index.
					ChartTypeRegistry chartTypeRegistry = (ChartTypeRegistry)this.serviceContainer.GetService(typeof(ChartTypeRegistry));
					IChartType chartType = chartTypeRegistry.GetChartType(this.seriesCollection[text].ChartType);
					if (chartType.StackSign && !double.IsNaN(this.seriesCollection[text].Points[(int)num3].YValues[valueIndex]))
					{
						if (chartType.Stacked)
						{
							if (this.seriesCollection[text].Points[(int)num3].YValues[valueIndex] > 0.0)
							{
								num4 += this.seriesCollection[text].Points[(int)num3].YValues[valueIndex];
							}
						}
						else
						{
							num5 = Math.Max(num5, this.seriesCollection[text].Points[(int)num3].YValues[valueIndex]);
						}
					}
				}
				num4 = Math.Max(num4, num5);
				num = Math.Max(num, num4);
				num3 += 1.0;
			}
			return num;
		}
		/// <summary>
		/// Covers series whose chart type lacks StackSign and tracks the highest running sum of
		/// stacked values. For example, stacked 3, -5, 4 give partial sums 3, -2, 2, so the peak is
		/// 3. Because num starts at 0, the result is never negative.
		/// </summary>
		internal double GetMaxCumulativeTotal(int valueIndex, params string[] seriesNames)
		{
			double num = 0.0;
			double num2 = double.MinValue;
			double num3 = (double)this.GetMaxPointCount(seriesNames);
			double num4 = 0.0;
			while (num4 < num3)
			{
				double num5 = 0.0;
				double num6 = 0.0;
				num2 = double.MinValue;
				string[] array = seriesNames;
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					ChartTypeRegistry chartTypeRegistry = (ChartTypeRegistry)this.serviceContainer.GetService(typeof(ChartTypeRegistry));
					IChartType chartType = chartTypeRegistry.GetChartType(this.seriesCollection[text].ChartType);
					if (!chartType.StackSign && !double.IsNaN(this.seriesCollection[text].Points[(int)num4].YValues[valueIndex]))
					{
						if (chartType.Stacked)
						{
							num5 += this.seriesCollection[text].Points[(int)num4].YValues[valueIndex];
							if (num5 > num2)
							{
								num2 = num5;
							}
						}
						else
						{
							num6 = Math.Max(num6, this.seriesCollection[text].Points[(int)num4].YValues[valueIndex]);
						}
					}
				}
				// If no stacked series contributed, num2 is still double.MinValue here, so the
				// non-stacked maximum, at least 0, wins.
				num2 = Math.Max(num2, num6);
				num = Math.Max(num, num2);
				num4 += 1.0;
			}
			return num;
		}
		/// <summary>
		/// Adds only positive X values at each index, so the result is at least 0.
		/// </summary>
		internal double GetMaxPositiveXSum(params string[] seriesNames)
		{
			double num = 0.0;
			double num2 = (double)this.GetMaxPointCount(seriesNames);
			double num3 = 0.0;
			while (num3 < num2)
			{
				double num4 = 0.0;
				string[] array = seriesNames;
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					if (this.seriesCollection[text].Points[(int)num3].XValue > 0.0)
					{
						num4 += this.seriesCollection[text].Points[(int)num3].XValue;
					}
				}
				num = Math.Max(num, num4);
				num3 += 1.0;
			}
			return num;
		}
		/// <summary>
		/// Mirror of GetMaxYValue; returns double.MaxValue when no usable value exists.
		/// </summary>
		internal double GetMinYValue(int valueIndex, params string[] seriesNames)
		{
			double num = double.MaxValue;
			string[] array = seriesNames;
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				IEnumerator enumerator = this.seriesCollection[text].Points.GetEnumerator();
				while (enumerator.MoveNext())
				{
					DataPoint dataPoint = (DataPoint)enumerator.Current;
					if (!this.IsEmptyPoint(dataPoint) && !double.IsNaN(dataPoint.YValues[valueIndex]))
					{
						num = Math.Min(num, dataPoint.YValues[valueIndex]);
					}
				}
			}
			return num;
		}
		internal double GetMinYValueAll(params string[] seriesNames)
		{
			double num = double.MaxValue;
			string[] array = seriesNames;
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				IEnumerator enumerator = this.seriesCollection[text].Points.GetEnumerator();
				while (enumerator.MoveNext())
				{
					DataPoint dataPoint = (DataPoint)enumerator.Current;
					if (!this.IsEmptyPoint(dataPoint))
					{
						IEnumerator enumerator2 = dataPoint.YValues.GetEnumerator();
						while (enumerator2.MoveNext())
						{
							double num2 = (double)enumerator2.Current;
							if (!double.IsNaN(num2))
							{
								num = Math.Min(num, num2);
							}
						}
					}
				}
			}
			return num;
		}
		internal double GetMinXValue(params string[] seriesNames)
		{
			double num = double.MaxValue;
			string[] array = seriesNames;
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				IEnumerator enumerator = this.seriesCollection[text].Points.GetEnumerator();
				while (enumerator.MoveNext())
				{
					DataPoint dataPoint = (DataPoint)enumerator.Current;
					num = Math.Min(num, dataPoint.XValue);
				}
			}
			return num;
		}
		/// <summary>
		/// Adds up negative values of stacked StackSign series per index and takes the minimum with
		/// the smallest non-stacked StackSign value. It returns double.MaxValue when there are no
		/// points.
		/// </summary>
		internal double GetMinNegativeStackedTotal(int valueIndex, params string[] seriesNames)
		{
			double num = double.MaxValue;
			double num2 = (double)this.GetMaxPointCount(seriesNames);
			double num3 = 0.0;
			while (num3 < num2)
			{
				double num4 = 0.0;
				double num5 = 0.0;
				string[] array = seriesNames;
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					ChartTypeRegistry chartTypeRegistry = (ChartTypeRegistry)this.serviceContainer.GetService(typeof(ChartTypeRegistry));
					IChartType chartType = chartTypeRegistry.GetChartType(this.seriesCollection[text].ChartType);
					if (chartType.StackSign && !double.IsNaN(this.seriesCollection[text].Points[(int)num3].YValues[valueIndex]))
					{
						if (chartType.Stacked)
						{
							if (this.seriesCollection[text].Points[(int)num3].YValues[valueIndex] < 0.0)
							{
								num4 += this.seriesCollection[text].Points[(int)num3].YValues[valueIndex];
							}
						}
						else
						{
							num5 = Math.Min(num5, this.seriesCollection[text].Points[(int)num3].YValues[valueIndex]);
						}
					}
				}
				num4 = Math.Min(num4, num5);
				// If nothing negative contributed, the first named series' value at this index is
				// used instead. For example, all-positive data whose first series holds 2 gives 2
				// rather than 0.
				if (num4 == 0.0)
				{
					num4 = this.seriesCollection[seriesNames[0]].Points[(int)num3].YValues[valueIndex];
				}
				num = Math.Min(num, num4);
				num3 += 1.0;
			}
			return num;
		}
		/// <summary>
		/// Only negative stacked values of series lacking StackSign are added up, and the lowest
		/// running sum is kept. For example, -2, 3, -4 give sums -2 and -6, so -6. Because num6
		/// starts at 0, each index contributes at most 0.
		/// </summary>
		internal double GetMinCumulativeTotal(int valueIndex, params string[] seriesNames)
		{
			double num = double.MaxValue;
			double num2 = double.MaxValue;
			double num3 = (double)this.GetMaxPointCount(seriesNames);
			double num4 = 0.0;
			while (num4 < num3)
			{
				double num5 = 0.0;
				double num6 = 0.0;
				num2 = double.MaxValue;
				string[] array = seriesNames;
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					ChartTypeRegistry chartTypeRegistry = (ChartTypeRegistry)this.serviceContainer.GetService(typeof(ChartTypeRegistry));
					IChartType chartType = chartTypeRegistry.GetChartType(this.seriesCollection[text].ChartType);
					if (!chartType.StackSign && !double.IsNaN(this.seriesCollection[text].Points[(int)num4].YValues[valueIndex]))
					{
						if (chartType.Stacked)
						{
							if (this.seriesCollection[text].Points[(int)num4].YValues[valueIndex] < 0.0)
							{
								num5 += this.seriesCollection[text].Points[(int)num4].YValues[valueIndex];
								if (num5 < num2)
								{
									num2 = num5;
								}
							}
						}
						else
						{
							num6 = Math.Min(num6, this.seriesCollection[text].Points[(int)num4].YValues[valueIndex]);
						}
					}
				}
				num2 = Math.Min(num6, num2);
				num = Math.Min(num, num2);
				num4 += 1.0;
			}
			return num;
		}
		/// <summary>
		/// Adds only negative X values at each index, so the result is at most 0.
		/// </summary>
		internal double GetMinNegativeXSum(params string[] seriesNames)
		{
			double num = 0.0;
			double num2 = (double)this.GetMaxPointCount(seriesNames);
			double num3 = 0.0;
			while (num3 < num2)
			{
				double num4 = 0.0;
				string[] array = seriesNames;
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					if (this.seriesCollection[text].Points[(int)num3].XValue < 0.0)
					{
						num4 += this.seriesCollection[text].Points[(int)num3].XValue;
					}
				}
				num = Math.Min(num, num4);
				num3 += 1.0;
			}
			return num;
		}
		/// <summary>
		/// Per index, the denominator is the sum of absolute values when supportNegative is true,
		/// otherwise the plain sum, and then its absolute value. The numerator adds only positive
		/// values, or every value when supportNegative is false. For example, 3 and -1 give 3/4,
		/// which is 75, with supportNegative, and 2/2, which is 100, without. Indexes with a zero
		/// denominator are skipped.
		/// </summary>
		internal double GetMaxPercentOfTotal(bool supportNegative, int valueIndex, params string[] seriesNames)
		{
			double num = 0.0;
			Series[] array = new Series[seriesNames.Length - 1 + 1];
			int num2 = 0;
			string[] array2 = seriesNames;
			for (int i = 0; i < array2.Length; i++)
			{
				string name = array2[i];
				array[num2++] = this.seriesCollection[name];
			}
			double value;
			double value2;
			try
			{
				int num3 = 0;
				// The index range comes from the first named series, so every other named series
				// needs at least that many points.
				while (num3 < this.seriesCollection[seriesNames[0]].Points.Count)
				{
					value = 0.0;
					value2 = 0.0;
					Series[] array3 = array;
					for (int j = 0; j < array3.Length; j++)
					{
						Series series = array3[j];
						if (supportNegative)
						{
							value += Math.Abs(series.Points[num3].YValues[valueIndex]);
						}
						else
						{
							value += series.Points[num3].YValues[valueIndex];
						}
						if (series.Points[num3].YValues[valueIndex] > 0.0 || !supportNegative)
						{
							value2 += series.Points[num3].YValues[valueIndex];
						}
					}
					value = Math.Abs(value);
					if (value != 0.0)
					{
						num = Math.Max(num, value2 / value * 100.0);
					}
					num3++;
				}
			}
			catch (Exception)
			{
				// Any failure in the loop, including an index out of range, is replaced by this
				// InvalidOperationException.
				throw new InvalidOperationException(StringDecoder.a("ᒱᓞᓗᓍᓛᓎᓍᒉᓙᓎᓛᓌᓎᓗᓝᒉᓜᓝᓊᓌᓔᓎᓍᒉᓜᓎᓛᓒᓎᓜᒉᓖᓞᓜᓝᒉᓑᓊᓟᓎᒉᓝᓑᓎᒉᓜᓊᓖᓎᒉᓗᓞᓖᓋᓎᓛᒉᓘᓏᒉᓙᓘᓒᓗᓝᓜᒗ"));
			}
			return num;
		}
		/// <summary>
		/// Mirror of GetMaxPercentOfTotal that adds only negative values into the numerator. For
		/// example, 3 and -1 with supportNegative give -1/4, which is -25. Because num starts at 0,
		/// the result is at most 0.
		/// </summary>
		internal double GetMinPercentOfTotal(bool supportNegative, int valueIndex, params string[] seriesNames)
		{
			double num = 0.0;
			Series[] array = new Series[seriesNames.Length - 1 + 1];
			int num2 = 0;
			string[] array2 = seriesNames;
			for (int i = 0; i < array2.Length; i++)
			{
				string name = array2[i];
				array[num2++] = this.seriesCollection[name];
			}
			double value;
			double value2;
			try
			{
				int num3 = 0;
				while (num3 < this.seriesCollection[seriesNames[0]].Points.Count)
				{
					value = 0.0;
					value2 = 0.0;
					Series[] array3 = array;
					for (int j = 0; j < array3.Length; j++)
					{
						Series series = array3[j];
						if (supportNegative)
						{
							value += Math.Abs(series.Points[num3].YValues[valueIndex]);
						}
						else
						{
							value += series.Points[num3].YValues[valueIndex];
						}
						if (series.Points[num3].YValues[valueIndex] < 0.0 || !supportNegative)
						{
							value2 += series.Points[num3].YValues[valueIndex];
						}
					}
					value = Math.Abs(value);
					if (value != 0.0)
					{
						num = Math.Min(num, value2 / value * 100.0);
					}
					num3++;
				}
			}
			catch (Exception)
			{
				throw new InvalidOperationException(StringDecoder.a("ᒱᓞᓗᓍᓛᓎᓍᒉᓙᓎᓛᓌᓎᓗᓝᒉᓜᓝᓊᓌᓔᓎᓍᒉᓜᓎᓛᓒᓎᓜᒉᓖᓞᓜᓝᒉᓑᓊᓟᓎᒉᓝᓑᓎᒉᓜᓊᓖᓎᒉᓗᓞᓖᓋᓎᓛᒉᓘᓏᒉᓙᓘᓒᓗᓝᓜᒗ"));
			}
			return num;
		}
		/// <summary>
		/// The same collection that all Get methods read, so changes made through this property are
		/// seen by them.
		/// </summary>
		public SeriesCollection Series
		{
			get
			{
				return this.seriesCollection;
			}
		}
		public ChartColorPalette Palette
		{
			get
			{
				return this.palette;
			}
			set
			{
				this.palette = value;
			}
		}
	}
}
