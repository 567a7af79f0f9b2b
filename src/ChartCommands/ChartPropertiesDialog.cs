using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Charting.WinControl;

namespace ChartCommands
{
	/// <summary>
	/// The chart's properties dialog: a tab for each property page that accepts the selected
	/// elements. A page is created when its tab is first shown; OK and Apply write the changes
	/// of every page created to the chart.
	/// </summary>
	internal class ChartPropertiesDialog : Form, IChartEditorHost, IChartTypeHost
	{
		private Chart chart;
		private object[] context;
		private TabControl tabControl = new TabControl();
		private TabPage yAxisTab = null;

		// Pages created so far.
		private ArrayList pages = new ArrayList();

		internal ChartPropertiesDialog(Chart chart, object[] context)
		{
			this.chart = chart;
			this.context = context;

			// A tab for each page whose gate accepts the context
			this.AddTab("Style", typeof(ChartStylePanel), ChartStylePanel.HasChartElement(chart, context));
			this.AddTab("3D", typeof(Chart3DOptionsPanel), Chart3DOptionsPanel.ContainsChartTarget(chart, context));
			this.AddTab("X axis", typeof(AxisPropertiesPanel), AxisPropertiesPanel.HasApplicableTarget(chart, context, true));
			this.yAxisTab = this.AddTab("Y axis", typeof(AxisPropertiesPanel), AxisPropertiesPanel.HasApplicableTarget(chart, context, false));
			this.AddTab("Labels", typeof(ChartSettingsPanel), ChartSettingsPanel.HasChartContext(chart, context));
			this.AddTab("Legend", typeof(LegendOptionsControl), LegendOptionsControl.IsApplicableContext(chart, context));
			this.AddTab("Indicator", typeof(IndicatorSettingsPanel), IndicatorSettingsPanel.CanAddIndicator(chart, context));
			this.AddTab("Error bars", typeof(ErrorBarPropertyPage), ErrorBarPropertyPage.IsEditableSelection(chart, context));

			Button okButton = new Button();
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			okButton.Click += new EventHandler(this.OnApply);
			Button cancelButton = new Button();
			cancelButton.Text = "Cancel";
			cancelButton.DialogResult = DialogResult.Cancel;
			Button applyButton = new Button();
			applyButton.Text = "Apply";
			applyButton.Click += new EventHandler(this.OnApply);
			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.FlowDirection = FlowDirection.RightToLeft;
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 36;
			buttons.Controls.AddRange(new Control[] { applyButton, cancelButton, okButton });

			this.tabControl.Dock = DockStyle.Fill;
			this.tabControl.SelectedIndexChanged += new EventHandler(this.OnTabShown);
			this.Text = "Properties";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new Size(480, 440);
			this.AcceptButton = okButton;
			this.CancelButton = cancelButton;
			this.Controls.Add(this.tabControl);
			this.Controls.Add(buttons);
			this.Load += new EventHandler(this.OnTabShown);
		}

		private TabPage AddTab(string text, Type pageType, bool accepted)
		{
			if (!accepted)
			{
				return null;
			}
			TabPage tab = new TabPage(text);
			tab.Tag = pageType;
			this.tabControl.TabPages.Add(tab);
			return tab;
		}

		/// <summary>
		/// Creates the page of the tab shown when it is shown first, and tells it the chart type.
		/// </summary>
		private void OnTabShown(object sender, EventArgs e)
		{
			TabPage tab = this.tabControl.SelectedTab;
			if (tab == null)
			{
				return;
			}
			if (tab.Controls.Count == 0)
			{
				Control page = (Control)Activator.CreateInstance((Type)tab.Tag);
				if (tab == this.yAxisTab)
				{
					((AxisPropertiesPanel)page).useXAxis = false;
				}
				tab.Controls.Add(page);
				this.pages.Add(page);
				if (page is IChartPropertyPage)
				{
					((IChartPropertyPage)page).SetContext(this, this.chart, this.context);
				}
				else
				{
					((IChart3DOptionsPage)page).SetContext(this, this.chart, this.context);
				}
			}
			if (tab.Controls[0] is IChartPropertyPage)
			{
				((IChartPropertyPage)tab.Controls[0]).PropertiesSelected(this);
			}
			else
			{
				((IChart3DOptionsPage)tab.Controls[0]).PropertiesSelected(this);
			}
		}

		/// <summary>
		/// Writes the changes of every page created to the chart.
		/// </summary>
		private void OnApply(object sender, EventArgs e)
		{
			foreach (Control page in this.pages)
			{
				if (page is IChartPropertyPage)
				{
					((IChartPropertyPage)page).ApplyChanges();
				}
				else
				{
					((IChart3DOptionsPage)page).ApplyChanges();
				}
			}
			this.chart.Invalidate();
		}

		/// <summary>
		/// The chart type the pages preview: that of the first selected series, else of the
		/// chart's first series.
		/// </summary>
		public SeriesChartType GetActiveChartType()
		{
			foreach (object element in this.context)
			{
				if (element is Series)
				{
					return ((Series)element).Type;
				}
			}
			return (this.chart.Series.Count > 0) ? this.chart.Series[0].Type : SeriesChartType.Column;
		}
	}
}
