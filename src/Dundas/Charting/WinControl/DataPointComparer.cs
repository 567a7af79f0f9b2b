/*
 * Orders data points of a series by X value, axis label or one Y value, ascending or descending.
 * The constructor turns the sort key string into valueIndex once: -1 for X, -2 for the axis label,
 * otherwise a zero-based Y index checked against the series' YValuesPerPoint. Compare then reads
 * only that field for both points and negates the result for descending order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Globalization;
using ChartCommands;
namespace Dundas.Charting.WinControl
{
	[Description("Data points comparer class.")]
	public class DataPointComparer : IComparer
	{
		private Series series = null;
		private PointsSortOrder sortOrder = PointsSortOrder.Ascending;
		/// <summary>
		/// Replaced on every constructor path that does not throw.
		/// </summary>
		private int valueIndex = 1;
		private DataPointComparer()
		{
		}
		public DataPointComparer(Series series, PointsSortOrder order, string sortBy)
		{
			// Upper-cased with the invariant culture, and the comparisons below also ignore case,
			// so key case never matters.
			sortBy = sortBy.ToUpper(CultureInfo.InvariantCulture);
			if (string.Compare(sortBy, StringDecoder.a("ᓁ"), true, CultureInfo.InvariantCulture) == 0)
			{
				this.valueIndex = -1;
			}
			else
			{
				if (string.Compare(sortBy, StringDecoder.a("ᓂ"), true, CultureInfo.InvariantCulture) == 0)
				{
					this.valueIndex = 0;
				}
				else
				{
					if (string.Compare(sortBy, StringDecoder.a("ᒪᓁᒲᒼᒵᒪᒫᒮᒵ"), true, CultureInfo.InvariantCulture) == 0)
					{
						this.valueIndex = -2;
					}
					else
					{
						// A Y key must be exactly two characters, the fixed letter followed by a
						// digit from 1 to 9. For example, a second character of 3 gives valueIndex
						// 2.
						if (sortBy.Length != 2 || !sortBy.StartsWith(StringDecoder.a("ᓂ")) || !char.IsDigit(sortBy[1]) || sortBy[1] == '0')
						{
							throw new ArgumentException(StringDecoder.a("ᒭᓊᓝᓊᒹᓘᓒᓗᓝᒬᓘᓖᓙᓊᓛᓎᓛᒉᒖᒉᒲᓗᓟᓊᓕᓒᓍᒉᓍᓊᓝᓊᒉᓙᓘᓒᓗᓝᒉᓜᓘᓛᓝᓒᓗᓐᒉᓟᓊᓕᓞᓎᒉᓜᓙᓎᓌᓒᓏᓒᓎᓍᒗᒉᒾᓜᓎᒉᓊᒉᓟᓊᓕᓞᓎᒉᓜᓞᓌᓑᒉᓊᓜᒉᒉᒋᓁᒋᒕᒉᒋᓂᒋᒕᒉᒋᓂᒛᒋᒕᒉᒋᓂᒜᒋᒕᒉᒋᒪᓡᓒᓜᒵᓊᓋᓎᓕᒋᒉᒗᒗᒗᒉ"), StringDecoder.a("ᒼᓘᓛᓝᒫᓢ"));
						}
						this.valueIndex = int.Parse(sortBy.Substring(1), CultureInfo.InvariantCulture) - 1;
					}
				}
			}
			// For example, index 2 on a series with two Y values per point throws. Index 0 and the
			// negative codes skip this check.
			if (this.valueIndex > 0 && this.valueIndex >= series.YValuesPerPoint)
			{
				string[] parts = new string[5];
				parts[0] = StringDecoder.a("ᒭᓊᓝᓊᒹᓘᓒᓗᓝᒬᓘᓖᓙᓊᓛᓎᓛᒉᒖᒉᒬᓊᓗᒐᓝᒉᓜᓘᓛᓝᒉᓋᓢᒉᓟᓊᓕᓞᓎᒉᒋ");
				parts[1] = sortBy;
				parts[2] = StringDecoder.a("ᒉᒋᒗᒉᒸᓗᓕᓢᒉ");
				parts[3] = series.YValuesPerPoint.ToString(CultureInfo.InvariantCulture);
				parts[4] = StringDecoder.a("ᒉᓂᒉᓟᓊᓕᓞᓎᒑᓜᒒᒉᓊᓛᓎᒉᓒᓗᒉᓝᓑᓒᓜᒉᓜᓎᓛᓒᓎᓜᒗ");
				throw new ArgumentException(string.Concat(parts), StringDecoder.a("ᒼᓘᓛᓝᒫᓢ"));
			}
			this.sortOrder = order;
			this.series = series;
		}
		public int Compare(object point1, object point2)
		{
			int num = -1;
			if (point1 is DataPoint && point2 is DataPoint)
			{
				if (this.valueIndex == -1)
				{
					num = ((DataPoint)point1).XValue.CompareTo(((DataPoint)point2).XValue);
				}
				else
				{
					if (this.valueIndex == -2)
					{
						// Axis labels are compared as strings, which is culture-sensitive.
						num = ((DataPoint)point1).AxisLabel.CompareTo(((DataPoint)point2).AxisLabel);
					}
					else
					{
						num = ((DataPoint)point1).YValues[this.valueIndex].CompareTo(((DataPoint)point2).YValues[this.valueIndex]);
					}
				}
			}
			else
			{
				throw new ArgumentException(StringDecoder.a("ᒭᓊᓝᓊᒹᓘᓒᓗᓝᒬᓘᓖᓙᓊᓛᓎᓛᒉᒖᒉᒬᓘᓖᓙᓊᓛᓊᓋᓕᓎᒉᓘᓋᓓᓎᓌᓝᓜᒉᓊᓛᓎᒉᓗᓘᓝᒉᓘᓏᒉᓝᓢᓙᓎᒉᒭᓊᓝᓊᒹᓘᓒᓗᓝᒗ"));
			}
			// Negating swaps the order, so a point that sorted first now sorts last.
			bool flag = this.sortOrder == PointsSortOrder.Descending;
			if (flag)
			{
				num = -num;
			}
			return num;
		}
	}
}
