/*
 * Builds a chart with one area, one legend and two series, fills both series with five values, and
 * shows the chart filling a window until the window closes.
 */
using System;
using System.Windows.Forms;
using Dundas.Charting.WinControl;

namespace ChartExample
{
	// A window holding a chart with two series and a legend that lists them.
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Chart chart = new Chart();
			chart.Dock = DockStyle.Fill;
			chart.ChartAreas.Add("Default");

			Legend legend = new Legend();
			chart.Legends.Add(legend);

			Series sales = chart.Series.Add("Sales");
			Series costs = chart.Series.Add("Costs");
			costs.ChartType = "Line";
			costs.BorderWidth = 3;
			// Runs after both series exist, so each one is tied to the legend by its name.
			foreach (Series series in chart.Series)
			{
				series.Legend = legend.Name;
			}
			double[] salesValues = { 12, 19, 7, 15, 22 };
			double[] costValues = { 8, 11, 9, 10, 14 };
			// Loops over the sales length, so the cost array must be at least as long.
			for (int index = 0; index < salesValues.Length; index++)
			{
				sales.Points.AddY(salesValues[index]);
				costs.Points.AddY(costValues[index]);
			}

			Form form = new Form();
			form.Text = "Chart example";
			form.Size = new System.Drawing.Size(640, 420);
			form.Controls.Add(chart);
			Application.Run(form);
		}
	}
}
