/*
 * Tests the chart properties dialog by opening it on a chart element and working it as a user
 * would: the tab strip is its first child control, and the OK, Cancel and Apply buttons are in its
 * second. Helpers pick a tab by its text and find controls by name. The tests check which tabs
 * each element gets, and that OK and Apply write values back while Cancel does not. One test
 * drives the style panel without the dialog, and one reads and writes series properties through
 * numeric codes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ChartCommands;
using Dundas.Charting.WinControl;
using Xunit;

namespace ChartControl.Tests
{
	// The properties dialog, created directly as PropertiesCommand creates it (the command
	// registry, which runs the command, cannot start on Mono: README).
	public class PropertiesDialogTests
	{
		private static Chart NewChart()
		{
			Chart chart = new Chart();
			chart.Size = new Size(400, 300);
			chart.ChartAreas.Add("Default");
			chart.Legends.Add(new Legend());
			Series series = chart.Series.Add("Sales");
			series.Points.AddY(5);
			series.Points.AddY(8);
			return chart;
		}

		private static ChartPropertiesDialog Open(Chart chart, object element)
		{
			// The dialog takes an array of selected elements; each test passes just one.
			ChartPropertiesDialog dialog = new ChartPropertiesDialog(chart, new object[] { element });
			dialog.Show();
			return dialog;
		}

		private static string[] TabTexts(ChartPropertiesDialog dialog)
		{
			TabControl tabs = (TabControl)dialog.Controls[0];
			string[] texts = new string[tabs.TabPages.Count];
			for (int index = 0; index < texts.Length; index++)
				texts[index] = tabs.TabPages[index].Text;
			return texts;
		}

		// Shows a tab and gives back the page it created.
		private static Control ShowTab(ChartPropertiesDialog dialog, string text)
		{
			TabControl tabs = (TabControl)dialog.Controls[0];
			foreach (TabPage tab in tabs.TabPages)
				if (tab.Text == text)
					tabs.SelectedTab = tab;
			// If no tab has that text, the tab that is already selected is returned.
			return tabs.SelectedTab.Controls[0];
		}

		private static T Find<T>(Control page, string name) where T : Control
		{
			// The search includes nested children; if nothing matches, indexing [0] throws.
			return (T)page.Controls.Find(name, true)[0];
		}

		private static void Press(ChartPropertiesDialog dialog, string text)
		{
			// A text that matches no button presses nothing.
			foreach (Control button in dialog.Controls[1].Controls)
				if (button.Text == text)
					((Button)button).PerformClick();
		}

		[Fact]
		public void EachPageGateDecidesItsTab()
		{
			Chart chart = NewChart();
			using (ChartPropertiesDialog dialog = Open(chart, chart))
				Assert.Equal(new[] { "Style", "3D", "X axis", "Y axis", "Labels", "Legend" }, TabTexts(dialog));
			using (ChartPropertiesDialog dialog = Open(chart, chart.Legends[0]))
				Assert.Equal(new[] { "Style", "Legend" }, TabTexts(dialog));
			using (ChartPropertiesDialog dialog = Open(chart, chart.ChartAreas[0].AxisY))
				Assert.Equal(new[] { "Style", "Y axis" }, TabTexts(dialog));
		}

		[Fact]
		public void ThreeDPageLoadsTheAreaAndOkWritesItWhileCancelDoesNot()
		{
			Chart chart = NewChart();
			ChartArea area = chart.ChartAreas[0];
			// Set before opening, so the 3D page should load 40.
			area.Area3DStyle.XAngle = 40;
			using (ChartPropertiesDialog dialog = Open(chart, area))
			{
				Control page = ShowTab(dialog, "3D");
				Assert.Equal(40, (int)Find<NumericUpDown>(page, "axk").Value);
				Find<CheckBox>(page, "axa").Checked = true;
				Press(dialog, "Cancel");
			}
			// Cancel leaves 3D off even though the box was checked.
			Assert.False(area.Area3DStyle.Enable3D);
			using (ChartPropertiesDialog dialog = Open(chart, area))
			{
				Find<CheckBox>(ShowTab(dialog, "3D"), "axa").Checked = true;
				Press(dialog, "OK");
			}
			Assert.True(area.Area3DStyle.Enable3D);
		}

		[Fact]
		public void StylePageWritesTheBackgroundGradient()
		{
			Chart chart = NewChart();
			using (ChartPropertiesDialog dialog = Open(chart, chart))
			{
				ComboBox gradient = Find<ComboBox>(ShowTab(dialog, "Style"), "cbGradientType");
				Assert.Equal("None", gradient.Text);
				gradient.SelectedItem = "TopBottom";
				// Apply writes the change back without OK.
				Press(dialog, "Apply");
			}
			Assert.Equal(GradientType.TopBottom, chart.BackGradientType);
		}

		[Fact]
		public void StylePageKeepsABoxSeriesColourWhenItsLineChanges()
		{
			Chart chart = NewChart();
			Series series = chart.Series[0];
			series.Type = SeriesChartType.ThreeLineBreak;
			series.Color = Color.Blue;
			series.BorderColor = Color.Red;
			using (ChartStylePanel page = new ChartStylePanel())
			{
				// SetContext loads the page directly with a null first argument, no dialog needed.
				page.SetContext(null, chart, new object[] { series });
				Find<NumericUpDown>(page, "numericUpDown1").Value = 3;
				page.ApplyChanges();
			}
			Assert.Equal(Color.Blue, series.Color);
			Assert.Equal(Color.Red, series.BorderColor);
			// Only the border width changes. The box-type series keeps both its fill and border
			// colours.
			Assert.Equal(3, series.BorderWidth);
		}

		[Fact]
		public void LabelsPageShowsValuesOnEverySeries()
		{
			Chart chart = NewChart();
			// This second series is added after NewChart, so setting labels must reach every
			// series, not only the first.
			Series second = chart.Series.Add("Costs");
			using (ChartPropertiesDialog dialog = Open(chart, chart))
			{
				CheckBox showValues = Find<CheckBox>(ShowTab(dialog, "Labels"), "_toolTipCheckBox");
				Assert.False(showValues.Checked);
				showValues.Checked = true;
				Press(dialog, "OK");
			}
			Assert.True(chart.Series[0].ShowLabelAsValue);
			Assert.True(second.ShowLabelAsValue);
		}

		[Fact]
		public void PlaceholderReadsAndWritesPropertiesByTheirCode()
		{
			Series series = new Series();
			const short color = -14856, backColor = -20269;
			// A property that has never been set reads as null.
			Assert.Null(Placeholder.ReadProperty(series, backColor));
			Placeholder.ReadPropertyTo(series, color, "Red", null);
			Assert.Equal(Color.Red, Placeholder.ReadProperty(series, color));
			// Calling again with null values leaves the colour Red.
			Placeholder.ReadPropertyTo(series, color, null, null);
			Assert.Equal(Color.Red, series.Color);
		}
	}
}
