/*
 * A settings page for a chart editor that adds, replaces or removes one financial indicator
 * derived from a chosen source series, and sets its period, extra parameter and legend text.
 * SetContext must run before the panel is used: it finds the source series and any indicator
 * already derived from it, selects the matching formula and loads the stored parameters. User
 * edits only set change flags; nothing touches the chart until ApplyChanges, which removes the old
 * indicator series, runs the selected chart command with a comma-separated parameter string, and
 * then applies the legend. An updating flag stops programmatic control changes from counting as
 * user edits.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Imaging;
using Dundas.Charting.WinControl;
using System.Collections.Specialized;
using System.Globalization;
namespace ChartCommands
{  
	/// <summary>
	/// List index i maps to SupportedCommands[i - 1]. Index 0 is the single item loaded from
	/// resources in InitializeComponent, which maps to no command; choosing it and applying removes
	/// the indicator.
	/// </summary>
	internal class IndicatorSettingsPanel : System.Windows.Forms.UserControl, IChart3DOptionsPage
	{
		private Chart chart = null;
		/// <summary>
		/// Kept only as received from SetContext; nothing else in the panel reads it.
		/// </summary>
		private Array context = null;
		/// <summary>
		/// Set by user edits and read by ApplyChanges to decide whether to rebuild the indicator or
		/// relabel it; ApplyChanges always clears all three.
		/// </summary>
		private bool indicatorChanged = false;
		private bool legendChanged = false;
		private bool parametersChanged = false;
		private Series sourceSeries = null;
		private Series indicatorSeries = null;
		/// <summary>
		/// Order fixes the list indices, and UpdateControls and SetContext hard-code them (5 to 7
		/// take no parameters, 8 Envelopes, 9 BollingerBands, 10 Forecasting), so reordering or
		/// inserting entries means updating those numbers too.
		/// </summary>
		internal static ChartCommandType[] SupportedCommands = new ChartCommandType[] 
			{
				ChartCommandType.MovingAverage, 
				ChartCommandType.ExponentialMovingAverage, 
				ChartCommandType.TriangularMovingAverage, 
				ChartCommandType.WeightedMovingAverage, 
				ChartCommandType.TypicalPrice, 
				ChartCommandType.MedianPrice, 
				ChartCommandType.WeightedClose, 
				ChartCommandType.Envelopes, 
				ChartCommandType.BollingerBands, 
				ChartCommandType.Forecasting
			};
		/// <summary>
		/// True while code sets controls itself, so the change handlers leave the change flags
		/// alone.
		/// </summary>
		private bool updating = false;
		
		public IndicatorSettingsPanel()
		{
			this.InitializeComponent();
			indicatorChanged = false;
			legendChanged = false;
			parametersChanged = false;
			// Appended after the resource item, which is why every lookup subtracts one from the
			// list index.
			foreach (ChartCommandType typ in SupportedCommands)
			{
				formulaListBox.Items.Add(FinancialIndicatorCommand.GetFormulaText(typ));
			}
		}
	
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Part of the options-page interface; this page does nothing when it is shown.
		/// </summary>
		public void PropertiesSelected(IChartEditorHost parentForm)
		{
		}

		/// <summary>
		/// A formula is usable only if the source series holds at least as many Y values per point
		/// as the formula needs; a formula needing 4 against a source with 1 is unavailable. Index
		/// 0, a null command or no source all give false.
		/// </summary>
		private bool IsCommandAvailable(int index)
		{
			Dundas.Charting.WinControl.Command com = this.GetCommand(index);
			if (com != null && sourceSeries != null)
			{
				int count = FinancialIndicatorCommand.GetYValuesPerPoint(com.CommandType);
				return count <= sourceSeries.YValuesPerPoint;
			}
			return false;
		}

		private void UpdateControls()
		{
			legendTextBox.Enabled = !autoLegendCheckBox.Checked;

			// Auto legend text is the formula's legend name followed by the source name in
			// parentheses, for example "Name (Series1)".
			if (formulaListBox.SelectedIndex > 0 && autoLegendCheckBox.Checked)
			{
				string text = FinancialIndicatorCommand.GetLegendText(SupportedCommands[formulaListBox.SelectedIndex - 1]);
				text = text + " (" + sourceSeries.Name + ")";
				legendTextBox.Text = text;
			}
			else
			{
				legendTextBox.Text = String.Empty;
			}

			bool flag = this.IsCommandAvailable(formulaListBox.SelectedIndex);
			legendGroupBox.Enabled = flag;
			parametersGroupBox.Enabled = flag;
			if (!flag)
			{
				return;
			}
			// Indexes 5, 6 and 7 take no parameters. Each extra control is enabled only for its
			// own formula, and ApplyChanges relies on these Enabled states to choose which values
			// go into the parameter string.
			if (formulaListBox.SelectedIndex == 0 || formulaListBox.SelectedIndex == 5 || (formulaListBox.SelectedIndex == 6 || formulaListBox.SelectedIndex == 7))
			{
				parametersGroupBox.Enabled = false;
			}
			else
			{
				parametersGroupBox.Enabled = true;
			}
			degreeUpDown.Enabled = (formulaListBox.SelectedIndex == 10);
			degreeLabel.Enabled = (formulaListBox.SelectedIndex == 10);
			envelopePercentUpDown.Enabled = (formulaListBox.SelectedIndex == 8);
			envelopePercentLabel.Enabled = (formulaListBox.SelectedIndex == 8);
			deviationUpDown.Enabled = (formulaListBox.SelectedIndex == 9);
			deviationLabel.Enabled = (formulaListBox.SelectedIndex == 9);
		}

		private Dundas.Charting.WinControl.Command GetCommand(int index)
		{
			Dundas.Charting.WinControl.Command com = null;
			if (index > 0)
			{
				com = chart.UI.Commands.FindCommand(SupportedCommands[index - 1]);
			}
			return com;
		}

		/// <summary>
		/// Only the first Series in the context is checked. It is rejected when it is the ErrorBar
		/// result derived from its own source; any other series is accepted, and a context with no
		/// series gives false.
		/// </summary>
		public static bool CanAddIndicator(Chart chart, object[] context)
		{
			foreach (object obj in context)
			{
				if (obj is Series)
				{
					Series series = chart.UI.derivedSeries.GetSource((Series) obj);
					if (series != null)
					{
						ChartCommands3.CommandResult result = chart.UI.derivedSeries.FindResult(series, ChartCommandType.ErrorBar);
						if (result != null && result.derivedSeries == (Series) obj)
						{
							return false;
						}
					}
					return true;
				}
			}
			return false;
		}

		public void SetContext(IChartEditorHost parentForm, Chart chart, object[] context)
		{
			this.chart = chart;
			this.context = context;
			sourceSeries = null;
			indicatorSeries = null;
			// Only the first Series counts: a derived series becomes the indicator and its source
			// the source, otherwise the series itself is the source.
			foreach (object obj in context)
			{
				if (obj is Series)
				{
					Series series = this.chart.UI.derivedSeries.GetSource((Series) obj);
					if (series != null)
					{
						indicatorSeries = (Series) obj;
						sourceSeries = series;
						break;
					}
					else
					{
						sourceSeries = (Series) obj;
						break;
					}
				}
			}
			updating = true;
			formulaListBox.SelectedIndex = 0;
			int i;
			// The first supported formula with an existing result for the source wins, and that
			// result replaces any indicator found above.
			for (i = 0; i < SupportedCommands.Length; i++)
			{
				ChartCommands3.CommandResult result = chart.UI.derivedSeries.FindResult(sourceSeries, SupportedCommands[i]);
				if (result != null)
				{
					indicatorSeries = result.derivedSeries;
					formulaListBox.SelectedIndex = i + 1;
					break;
				}
			}
			if (indicatorSeries != null)
			{
				string values = chart.UI.derivedSeries.GetParameters(indicatorSeries);
				if (values.Length > 0)
				{
					try
					{
						StringDictionary sd = ChartCommand.ParseParameters(values);
						if (sd.ContainsKey("Parameters"))
						{
							string text = sd["Parameters"];
							string[] param = text.Split(new char[] { ',' });
							if (param.Length > 0)
							{
								// Order matches ApplyChanges: Forecasting stores "degree,period"
								// (for example "2,10"), while the others store the period first
								// and then the percent or deviation (for example "20,7"). If
								// parsing fails, the rest is skipped and the controls keep their
								// current values.
								periodUpDown.Value = (decimal) double.Parse(param[formulaListBox.SelectedIndex == 10 && param.Length > 1 ? 1 : 0], CultureInfo.InvariantCulture);
							}
							if (param.Length > 1)
							{
								double num = double.Parse(param[formulaListBox.SelectedIndex == 10 ? 0 : 1], CultureInfo.InvariantCulture);
								if (formulaListBox.SelectedIndex == 10)
								{
									degreeUpDown.Value = (decimal) num;
								}
								else if (formulaListBox.SelectedIndex == 8)
								{
									envelopePercentUpDown.Value = (decimal) num;
								}
								else if (formulaListBox.SelectedIndex == 9)
								{
									deviationUpDown.Value = (decimal) num;
								}
							}
						}
					}
					catch {}
				}
			}
			else
			{
				int period = 1;
				if (sourceSeries != null)
				{
					// Integer division suggests about a tenth of the points, rounded down to a
					// multiple of 5: 237 points gives 23, then 4, then 20. With 30 points the
					// result is 0, which the clamp below raises to 1.
					period = sourceSeries.Points.Count / 10 / 5 * 5;
				}
				if (period < 1)
				{
					period = 1;
				}
				else if (period > 1000)
				{
					period = 1000;
				}
				periodUpDown.Value = (decimal) period;
			}
			if (indicatorSeries != null)
			{
				autoLegendCheckBox.Checked = true;
			}
			// This first pass fills in the auto legend text, so it can be compared with the
			// indicator's current legend below.
			updating = false;
			this.UpdateControls();
			updating = true;

			if (indicatorSeries != null)
			{
				// If the stored legend equals the generated one, the page treats it as automatic.
				// Unchecking clears the text through the checkbox handler.
				if (indicatorSeries.LegendText == legendTextBox.Text)
				{
					autoLegendCheckBox.Checked = true;
				}
				else
				{
					autoLegendCheckBox.Checked = false;
				}
			}
			updating = false;
			this.UpdateControls();
			// A custom legend is restored only after the final UpdateControls, because that call
			// clears the text box whenever auto legend is off.
			if (indicatorSeries != null && !autoLegendCheckBox.Checked)
			{
				updating = true;
				legendTextBox.Text = indicatorSeries.LegendText;
				updating = false;
			}
		}

		public void ApplyChanges()
		{
			if (sourceSeries != null)
			{
				if (formulaListBox.SelectedIndex >= 0)
				{
					// Index 0 passes on purpose: GetCommand then returns null, so the old
					// indicator is removed and nothing replaces it.
					if (this.IsCommandAvailable(formulaListBox.SelectedIndex) || formulaListBox.SelectedIndex == 0)
					{
						if (indicatorChanged || parametersChanged)
						{
							if (indicatorSeries != null)
							{
								// The old series is looked up by name because it may no longer be
								// in the chart.
								int num = chart.Series.GetIndex(indicatorSeries.Name);
								if (num >= 0)
								{
									chart.Series.RemoveAt(num);
								}
							}
							Dundas.Charting.WinControl.Command com = this.GetCommand(formulaListBox.SelectedIndex);
							if (com != null)
							{
								string text = String.Empty;
								// Degree comes before period, which matches the order SetContext
								// reads back. For Forecasting with degree 2 and period 10 this
								// builds "2,10,", and TrimEnd removes the trailing comma.
								if (degreeUpDown.Enabled)
								{
									text = text + ((int) degreeUpDown.Value).ToString() + ",";
								}
								if (periodUpDown.Enabled)
								{
									text = text + ((int) periodUpDown.Value).ToString() + ",";
								}
								if (envelopePercentUpDown.Enabled)
								{
									text = text + ((double) envelopePercentUpDown.Value).ToString(CultureInfo.InvariantCulture) + ",";
								}
								if (deviationUpDown.Enabled)
								{
									text = text + ((double) deviationUpDown.Value).ToString(CultureInfo.InvariantCulture) + ",";
								}
								text = text.TrimEnd(new char[] { ',', '\\' });
								com.Execute(sourceSeries, "Parameters=" + text);
								// The new derived series is looked up again so a later legend
								// change targets it and not the removed series.
								ChartCommands3.CommandResult result = chart.UI.derivedSeries.FindResult(sourceSeries, com.CommandType);
								if (result != null)
								{
									indicatorSeries = result.derivedSeries;
								}
							}
						}
						if (legendChanged && indicatorSeries != null)
						{
							// An empty legend hides the indicator from the legend instead of
							// showing a blank entry.
							if (legendTextBox.Text.Length > 0)
							{
								indicatorSeries.ShowInLegend = true;
								indicatorSeries.LegendText = legendTextBox.Text;
							}
							else
							{
								indicatorSeries.ShowInLegend = false;
								indicatorSeries.LegendText = string.Empty;
							}
						}
					}
				}
			}
			indicatorChanged = false;
			legendChanged = false;
			parametersChanged = false;
		}
#region Windows Form Designer generated code
		/// <summary>
		/// Most layout values come from resources. The list receives its leading item here, before
		/// the constructor appends the formulas.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChartCommands.IndicatorSettingsPanel));
			this.formulaGroupBox = new System.Windows.Forms.GroupBox();
			this.formulaListBox = new System.Windows.Forms.ListBox();
			this.parametersGroupBox = new System.Windows.Forms.GroupBox();
			this.deviationUpDown = new System.Windows.Forms.NumericUpDown();
			this.deviationLabel = new System.Windows.Forms.Label();
			this.envelopePercentUpDown = new System.Windows.Forms.NumericUpDown();
			this.envelopePercentLabel = new System.Windows.Forms.Label();
			this.degreeUpDown = new System.Windows.Forms.NumericUpDown();
			this.degreeLabel = new System.Windows.Forms.Label();
			this.periodUpDown = new System.Windows.Forms.NumericUpDown();
			this.periodLabel = new System.Windows.Forms.Label();
			this.legendGroupBox = new System.Windows.Forms.GroupBox();
			this.autoLegendCheckBox = new System.Windows.Forms.CheckBox();
			this.legendTextBox = new System.Windows.Forms.TextBox();
			this.formulaGroupBox.SuspendLayout();
			this.parametersGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deviationUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.envelopePercentUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.degreeUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.periodUpDown)).BeginInit();
			this.legendGroupBox.SuspendLayout();
			this.SuspendLayout();
			this.formulaGroupBox.AccessibleDescription = ((string)(resources.GetObject("bej.AccessibleDescription")));
			this.formulaGroupBox.AccessibleName = ((string)(resources.GetObject("bej.AccessibleName")));
			this.formulaGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bej.Anchor")));
			this.formulaGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bej.BackgroundImage")));
			this.formulaGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																			   this.formulaListBox});
			this.formulaGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bej.Dock")));
			this.formulaGroupBox.Enabled = ((bool)(resources.GetObject("bej.Enabled")));
			this.formulaGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("bej.Font")));
			this.formulaGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bej.ImeMode")));
			this.formulaGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("bej.Location")));
			this.formulaGroupBox.Name = "bej";
			this.formulaGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bej.RightToLeft")));
			this.formulaGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("bej.Size")));
			this.formulaGroupBox.TabIndex = ((int)(resources.GetObject("bej.TabIndex")));
			this.formulaGroupBox.TabStop = false;
			this.formulaGroupBox.Text = resources.GetString("bej.Text");
			this.formulaGroupBox.Visible = ((bool)(resources.GetObject("bej.Visible")));
			this.formulaListBox.AccessibleDescription = ((string)(resources.GetObject("bek.AccessibleDescription")));
			this.formulaListBox.AccessibleName = ((string)(resources.GetObject("bek.AccessibleName")));
			this.formulaListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bek.Anchor")));
			this.formulaListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bek.BackgroundImage")));
			this.formulaListBox.ColumnWidth = ((int)(resources.GetObject("bek.ColumnWidth")));
			this.formulaListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bek.Dock")));
			this.formulaListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.formulaListBox.Enabled = ((bool)(resources.GetObject("bek.Enabled")));
			this.formulaListBox.Font = ((System.Drawing.Font)(resources.GetObject("bek.Font")));
			this.formulaListBox.HorizontalExtent = ((int)(resources.GetObject("bek.HorizontalExtent")));
			this.formulaListBox.HorizontalScrollbar = ((bool)(resources.GetObject("bek.HorizontalScrollbar")));
			this.formulaListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bek.ImeMode")));
			this.formulaListBox.IntegralHeight = ((bool)(resources.GetObject("bek.IntegralHeight")));
			this.formulaListBox.ItemHeight = ((int)(resources.GetObject("bek.ItemHeight")));
			this.formulaListBox.Items.AddRange(new object[] {
													  resources.GetString("bek.Items")});
			this.formulaListBox.Location = ((System.Drawing.Point)(resources.GetObject("bek.Location")));
			this.formulaListBox.Name = "bek";
			this.formulaListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bek.RightToLeft")));
			this.formulaListBox.ScrollAlwaysVisible = ((bool)(resources.GetObject("bek.ScrollAlwaysVisible")));
			this.formulaListBox.Size = ((System.Drawing.Size)(resources.GetObject("bek.Size")));
			this.formulaListBox.TabIndex = ((int)(resources.GetObject("bek.TabIndex")));
			this.formulaListBox.Visible = ((bool)(resources.GetObject("bek.Visible")));
			this.formulaListBox.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.OnFormulaMeasureItem);
			this.formulaListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnFormulaDrawItem);
			this.formulaListBox.SelectedIndexChanged += new System.EventHandler(this.OnFormulaSelectedIndexChanged);
			this.parametersGroupBox.AccessibleDescription = ((string)(resources.GetObject("bem.AccessibleDescription")));
			this.parametersGroupBox.AccessibleName = ((string)(resources.GetObject("bem.AccessibleName")));
			this.parametersGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bem.Anchor")));
			this.parametersGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bem.BackgroundImage")));
			this.parametersGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																			   this.deviationUpDown,
																			   this.deviationLabel,
																			   this.envelopePercentUpDown,
																			   this.envelopePercentLabel,
																			   this.degreeUpDown,
																			   this.degreeLabel,
																			   this.periodUpDown,
																			   this.periodLabel});
			this.parametersGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bem.Dock")));
			this.parametersGroupBox.Enabled = ((bool)(resources.GetObject("bem.Enabled")));
			this.parametersGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("bem.Font")));
			this.parametersGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bem.ImeMode")));
			this.parametersGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("bem.Location")));
			this.parametersGroupBox.Name = "bem";
			this.parametersGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bem.RightToLeft")));
			this.parametersGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("bem.Size")));
			this.parametersGroupBox.TabIndex = ((int)(resources.GetObject("bem.TabIndex")));
			this.parametersGroupBox.TabStop = false;
			this.parametersGroupBox.Text = resources.GetString("bem.Text");
			this.parametersGroupBox.Visible = ((bool)(resources.GetObject("bem.Visible")));
			this.deviationUpDown.AccessibleDescription = ((string)(resources.GetObject("bet.AccessibleDescription")));
			this.deviationUpDown.AccessibleName = ((string)(resources.GetObject("bet.AccessibleName")));
			this.deviationUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bet.Anchor")));
			this.deviationUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bet.Dock")));
			this.deviationUpDown.Enabled = ((bool)(resources.GetObject("bet.Enabled")));
			this.deviationUpDown.Font = ((System.Drawing.Font)(resources.GetObject("bet.Font")));
			this.deviationUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bet.ImeMode")));
			this.deviationUpDown.Location = ((System.Drawing.Point)(resources.GetObject("bet.Location")));
			this.deviationUpDown.Maximum = new System.Decimal(new int[] {
																 1000,
																 0,
																 0,
																 0});
			this.deviationUpDown.Name = "bet";
			this.deviationUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bet.RightToLeft")));
			this.deviationUpDown.Size = ((System.Drawing.Size)(resources.GetObject("bet.Size")));
			this.deviationUpDown.TabIndex = ((int)(resources.GetObject("bet.TabIndex")));
			this.deviationUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("bet.TextAlign")));
			this.deviationUpDown.ThousandsSeparator = ((bool)(resources.GetObject("bet.ThousandsSeparator")));
			this.deviationUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("bet.UpDownAlign")));
			this.deviationUpDown.Value = new System.Decimal(new int[] {
															   2,
															   0,
															   0,
															   0});
			this.deviationUpDown.Visible = ((bool)(resources.GetObject("bet.Visible")));
			this.deviationUpDown.TextChanged += new System.EventHandler(this.OnDeviationTextChanged);
			this.deviationUpDown.ValueChanged += new System.EventHandler(this.OnDeviationValueChanged);
			this.deviationLabel.AccessibleDescription = ((string)(resources.GetObject("bes.AccessibleDescription")));
			this.deviationLabel.AccessibleName = ((string)(resources.GetObject("bes.AccessibleName")));
			this.deviationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bes.Anchor")));
			this.deviationLabel.AutoSize = ((bool)(resources.GetObject("bes.AutoSize")));
			this.deviationLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bes.Dock")));
			this.deviationLabel.Enabled = ((bool)(resources.GetObject("bes.Enabled")));
			this.deviationLabel.Font = ((System.Drawing.Font)(resources.GetObject("bes.Font")));
			this.deviationLabel.Image = ((System.Drawing.Image)(resources.GetObject("bes.Image")));
			this.deviationLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bes.ImageAlign")));
			this.deviationLabel.ImageIndex = ((int)(resources.GetObject("bes.ImageIndex")));
			this.deviationLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bes.ImeMode")));
			this.deviationLabel.Location = ((System.Drawing.Point)(resources.GetObject("bes.Location")));
			this.deviationLabel.Name = "bes";
			this.deviationLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bes.RightToLeft")));
			this.deviationLabel.Size = ((System.Drawing.Size)(resources.GetObject("bes.Size")));
			this.deviationLabel.TabIndex = ((int)(resources.GetObject("bes.TabIndex")));
			this.deviationLabel.Text = resources.GetString("bes.Text");
			this.deviationLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bes.TextAlign")));
			this.deviationLabel.Visible = ((bool)(resources.GetObject("bes.Visible")));
			this.envelopePercentUpDown.AccessibleDescription = ((string)(resources.GetObject("beq.AccessibleDescription")));
			this.envelopePercentUpDown.AccessibleName = ((string)(resources.GetObject("beq.AccessibleName")));
			this.envelopePercentUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("beq.Anchor")));
			this.envelopePercentUpDown.DecimalPlaces = 1;
			this.envelopePercentUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("beq.Dock")));
			this.envelopePercentUpDown.Enabled = ((bool)(resources.GetObject("beq.Enabled")));
			this.envelopePercentUpDown.Font = ((System.Drawing.Font)(resources.GetObject("beq.Font")));
			this.envelopePercentUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("beq.ImeMode")));
			this.envelopePercentUpDown.Location = ((System.Drawing.Point)(resources.GetObject("beq.Location")));
			this.envelopePercentUpDown.Maximum = new System.Decimal(new int[] {
																1000,
																0,
																0,
																0});
			this.envelopePercentUpDown.Name = "beq";
			this.envelopePercentUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("beq.RightToLeft")));
			this.envelopePercentUpDown.Size = ((System.Drawing.Size)(resources.GetObject("beq.Size")));
			this.envelopePercentUpDown.TabIndex = ((int)(resources.GetObject("beq.TabIndex")));
			this.envelopePercentUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("beq.TextAlign")));
			this.envelopePercentUpDown.ThousandsSeparator = ((bool)(resources.GetObject("beq.ThousandsSeparator")));
			this.envelopePercentUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("beq.UpDownAlign")));
			this.envelopePercentUpDown.Value = new System.Decimal(new int[] {
															   7,
															   0,
															   0,
															   0});
			this.envelopePercentUpDown.Visible = ((bool)(resources.GetObject("beq.Visible")));
			this.envelopePercentUpDown.TextChanged += new System.EventHandler(this.OnEnvelopePercentTextChanged);
			this.envelopePercentUpDown.ValueChanged += new System.EventHandler(this.OnEnvelopePercentValueChanged);
			this.envelopePercentLabel.AccessibleDescription = ((string)(resources.GetObject("ber.AccessibleDescription")));
			this.envelopePercentLabel.AccessibleName = ((string)(resources.GetObject("ber.AccessibleName")));
			this.envelopePercentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ber.Anchor")));
			this.envelopePercentLabel.AutoSize = ((bool)(resources.GetObject("ber.AutoSize")));
			this.envelopePercentLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ber.Dock")));
			this.envelopePercentLabel.Enabled = ((bool)(resources.GetObject("ber.Enabled")));
			this.envelopePercentLabel.Font = ((System.Drawing.Font)(resources.GetObject("ber.Font")));
			this.envelopePercentLabel.Image = ((System.Drawing.Image)(resources.GetObject("ber.Image")));
			this.envelopePercentLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ber.ImageAlign")));
			this.envelopePercentLabel.ImageIndex = ((int)(resources.GetObject("ber.ImageIndex")));
			this.envelopePercentLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ber.ImeMode")));
			this.envelopePercentLabel.Location = ((System.Drawing.Point)(resources.GetObject("ber.Location")));
			this.envelopePercentLabel.Name = "ber";
			this.envelopePercentLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ber.RightToLeft")));
			this.envelopePercentLabel.Size = ((System.Drawing.Size)(resources.GetObject("ber.Size")));
			this.envelopePercentLabel.TabIndex = ((int)(resources.GetObject("ber.TabIndex")));
			this.envelopePercentLabel.Text = resources.GetString("ber.Text");
			this.envelopePercentLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ber.TextAlign")));
			this.envelopePercentLabel.Visible = ((bool)(resources.GetObject("ber.Visible")));
			this.degreeUpDown.AccessibleDescription = ((string)(resources.GetObject("beo.AccessibleDescription")));
			this.degreeUpDown.AccessibleName = ((string)(resources.GetObject("beo.AccessibleName")));
			this.degreeUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("beo.Anchor")));
			this.degreeUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("beo.Dock")));
			this.degreeUpDown.Enabled = ((bool)(resources.GetObject("beo.Enabled")));
			this.degreeUpDown.Font = ((System.Drawing.Font)(resources.GetObject("beo.Font")));
			this.degreeUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("beo.ImeMode")));
			this.degreeUpDown.Location = ((System.Drawing.Point)(resources.GetObject("beo.Location")));
			this.degreeUpDown.Maximum = new System.Decimal(new int[] {
																5,
																0,
																0,
																0});
			this.degreeUpDown.Minimum = new System.Decimal(new int[] {
																1,
																0,
																0,
																0});
			this.degreeUpDown.Name = "beo";
			this.degreeUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("beo.RightToLeft")));
			this.degreeUpDown.Size = ((System.Drawing.Size)(resources.GetObject("beo.Size")));
			this.degreeUpDown.TabIndex = ((int)(resources.GetObject("beo.TabIndex")));
			this.degreeUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("beo.TextAlign")));
			this.degreeUpDown.ThousandsSeparator = ((bool)(resources.GetObject("beo.ThousandsSeparator")));
			this.degreeUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("beo.UpDownAlign")));
			this.degreeUpDown.Value = new System.Decimal(new int[] {
															   2,
															   0,
															   0,
															   0});
			this.degreeUpDown.Visible = ((bool)(resources.GetObject("beo.Visible")));
			this.degreeUpDown.ValueChanged += new System.EventHandler(this.OnDegreeValueChanged);
			this.degreeLabel.AccessibleDescription = ((string)(resources.GetObject("bep.AccessibleDescription")));
			this.degreeLabel.AccessibleName = ((string)(resources.GetObject("bep.AccessibleName")));
			this.degreeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bep.Anchor")));
			this.degreeLabel.AutoSize = ((bool)(resources.GetObject("bep.AutoSize")));
			this.degreeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bep.Dock")));
			this.degreeLabel.Enabled = ((bool)(resources.GetObject("bep.Enabled")));
			this.degreeLabel.Font = ((System.Drawing.Font)(resources.GetObject("bep.Font")));
			this.degreeLabel.Image = ((System.Drawing.Image)(resources.GetObject("bep.Image")));
			this.degreeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bep.ImageAlign")));
			this.degreeLabel.ImageIndex = ((int)(resources.GetObject("bep.ImageIndex")));
			this.degreeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bep.ImeMode")));
			this.degreeLabel.Location = ((System.Drawing.Point)(resources.GetObject("bep.Location")));
			this.degreeLabel.Name = "bep";
			this.degreeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bep.RightToLeft")));
			this.degreeLabel.Size = ((System.Drawing.Size)(resources.GetObject("bep.Size")));
			this.degreeLabel.TabIndex = ((int)(resources.GetObject("bep.TabIndex")));
			this.degreeLabel.Text = resources.GetString("bep.Text");
			this.degreeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bep.TextAlign")));
			this.degreeLabel.Visible = ((bool)(resources.GetObject("bep.Visible")));
			this.periodUpDown.AccessibleDescription = ((string)(resources.GetObject("bel.AccessibleDescription")));
			this.periodUpDown.AccessibleName = ((string)(resources.GetObject("bel.AccessibleName")));
			this.periodUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bel.Anchor")));
			this.periodUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bel.Dock")));
			this.periodUpDown.Enabled = ((bool)(resources.GetObject("bel.Enabled")));
			this.periodUpDown.Font = ((System.Drawing.Font)(resources.GetObject("bel.Font")));
			this.periodUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bel.ImeMode")));
			this.periodUpDown.Location = ((System.Drawing.Point)(resources.GetObject("bel.Location")));
			this.periodUpDown.Maximum = new System.Decimal(new int[] {
																1000,
																0,
																0,
																0});
			this.periodUpDown.Name = "bel";
			this.periodUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bel.RightToLeft")));
			this.periodUpDown.Size = ((System.Drawing.Size)(resources.GetObject("bel.Size")));
			this.periodUpDown.TabIndex = ((int)(resources.GetObject("bel.TabIndex")));
			this.periodUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("bel.TextAlign")));
			this.periodUpDown.ThousandsSeparator = ((bool)(resources.GetObject("bel.ThousandsSeparator")));
			this.periodUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("bel.UpDownAlign")));
			this.periodUpDown.Value = new System.Decimal(new int[] {
															   1,
															   0,
															   0,
															   0});
			this.periodUpDown.Visible = ((bool)(resources.GetObject("bel.Visible")));
			this.periodUpDown.TextChanged += new System.EventHandler(this.OnPeriodTextChanged);
			this.periodUpDown.ValueChanged += new System.EventHandler(this.OnPeriodValueChanged);
			this.periodLabel.AccessibleDescription = ((string)(resources.GetObject("ben.AccessibleDescription")));
			this.periodLabel.AccessibleName = ((string)(resources.GetObject("ben.AccessibleName")));
			this.periodLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ben.Anchor")));
			this.periodLabel.AutoSize = ((bool)(resources.GetObject("ben.AutoSize")));
			this.periodLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ben.Dock")));
			this.periodLabel.Enabled = ((bool)(resources.GetObject("ben.Enabled")));
			this.periodLabel.Font = ((System.Drawing.Font)(resources.GetObject("ben.Font")));
			this.periodLabel.Image = ((System.Drawing.Image)(resources.GetObject("ben.Image")));
			this.periodLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ben.ImageAlign")));
			this.periodLabel.ImageIndex = ((int)(resources.GetObject("ben.ImageIndex")));
			this.periodLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ben.ImeMode")));
			this.periodLabel.Location = ((System.Drawing.Point)(resources.GetObject("ben.Location")));
			this.periodLabel.Name = "ben";
			this.periodLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ben.RightToLeft")));
			this.periodLabel.Size = ((System.Drawing.Size)(resources.GetObject("ben.Size")));
			this.periodLabel.TabIndex = ((int)(resources.GetObject("ben.TabIndex")));
			this.periodLabel.Text = resources.GetString("ben.Text");
			this.periodLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ben.TextAlign")));
			this.periodLabel.Visible = ((bool)(resources.GetObject("ben.Visible")));
			this.legendGroupBox.AccessibleDescription = ((string)(resources.GetObject("beu.AccessibleDescription")));
			this.legendGroupBox.AccessibleName = ((string)(resources.GetObject("beu.AccessibleName")));
			this.legendGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("beu.Anchor")));
			this.legendGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("beu.BackgroundImage")));
			this.legendGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																			   this.autoLegendCheckBox,
																			   this.legendTextBox});
			this.legendGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("beu.Dock")));
			this.legendGroupBox.Enabled = ((bool)(resources.GetObject("beu.Enabled")));
			this.legendGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("beu.Font")));
			this.legendGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("beu.ImeMode")));
			this.legendGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("beu.Location")));
			this.legendGroupBox.Name = "beu";
			this.legendGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("beu.RightToLeft")));
			this.legendGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("beu.Size")));
			this.legendGroupBox.TabIndex = ((int)(resources.GetObject("beu.TabIndex")));
			this.legendGroupBox.TabStop = false;
			this.legendGroupBox.Text = resources.GetString("beu.Text");
			this.legendGroupBox.Visible = ((bool)(resources.GetObject("beu.Visible")));
			this.autoLegendCheckBox.AccessibleDescription = ((string)(resources.GetObject("bew.AccessibleDescription")));
			this.autoLegendCheckBox.AccessibleName = ((string)(resources.GetObject("bew.AccessibleName")));
			this.autoLegendCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bew.Anchor")));
			this.autoLegendCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("bew.Appearance")));
			this.autoLegendCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bew.BackgroundImage")));
			this.autoLegendCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bew.CheckAlign")));
			this.autoLegendCheckBox.Checked = true;
			this.autoLegendCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.autoLegendCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bew.Dock")));
			this.autoLegendCheckBox.Enabled = ((bool)(resources.GetObject("bew.Enabled")));
			this.autoLegendCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bew.FlatStyle")));
			this.autoLegendCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("bew.Font")));
			this.autoLegendCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("bew.Image")));
			this.autoLegendCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bew.ImageAlign")));
			this.autoLegendCheckBox.ImageIndex = ((int)(resources.GetObject("bew.ImageIndex")));
			this.autoLegendCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bew.ImeMode")));
			this.autoLegendCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("bew.Location")));
			this.autoLegendCheckBox.Name = "bew";
			this.autoLegendCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bew.RightToLeft")));
			this.autoLegendCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("bew.Size")));
			this.autoLegendCheckBox.TabIndex = ((int)(resources.GetObject("bew.TabIndex")));
			this.autoLegendCheckBox.Text = resources.GetString("bew.Text");
			this.autoLegendCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bew.TextAlign")));
			this.autoLegendCheckBox.Visible = ((bool)(resources.GetObject("bew.Visible")));
			this.autoLegendCheckBox.CheckedChanged += new System.EventHandler(this.OnAutoLegendCheckedChanged);
			this.legendTextBox.AccessibleDescription = ((string)(resources.GetObject("bev.AccessibleDescription")));
			this.legendTextBox.AccessibleName = ((string)(resources.GetObject("bev.AccessibleName")));
			this.legendTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bev.Anchor")));
			this.legendTextBox.AutoSize = ((bool)(resources.GetObject("bev.AutoSize")));
			this.legendTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bev.BackgroundImage")));
			this.legendTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bev.Dock")));
			this.legendTextBox.Enabled = ((bool)(resources.GetObject("bev.Enabled")));
			this.legendTextBox.Font = ((System.Drawing.Font)(resources.GetObject("bev.Font")));
			this.legendTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bev.ImeMode")));
			this.legendTextBox.Location = ((System.Drawing.Point)(resources.GetObject("bev.Location")));
			this.legendTextBox.MaxLength = ((int)(resources.GetObject("bev.MaxLength")));
			this.legendTextBox.Multiline = ((bool)(resources.GetObject("bev.Multiline")));
			this.legendTextBox.Name = "bev";
			this.legendTextBox.PasswordChar = ((char)(resources.GetObject("bev.PasswordChar")));
			this.legendTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bev.RightToLeft")));
			this.legendTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("bev.ScrollBars")));
			this.legendTextBox.Size = ((System.Drawing.Size)(resources.GetObject("bev.Size")));
			this.legendTextBox.TabIndex = ((int)(resources.GetObject("bev.TabIndex")));
			this.legendTextBox.Text = resources.GetString("bev.Text");
			this.legendTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("bev.TextAlign")));
			this.legendTextBox.Visible = ((bool)(resources.GetObject("bev.Visible")));
			this.legendTextBox.WordWrap = ((bool)(resources.GetObject("bev.WordWrap")));
			this.legendTextBox.TextChanged += new System.EventHandler(this.OnLegendTextChanged);
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		   this.legendGroupBox,
																		   this.formulaGroupBox,
																		   this.parametersGroupBox});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DundasWindowsStripWithBreaksBorderChart";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.formulaGroupBox.ResumeLayout(false);
			this.parametersGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deviationUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.envelopePercentUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.degreeUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.periodUpDown)).EndInit();
			this.legendGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Item height is at least 17 pixels, the default item height, and the measured height of
		/// one glyph in the list font.
		/// </summary>
		private void OnFormulaMeasureItem(object sender, MeasureItemEventArgs e)
		{
			SizeF size = e.Graphics.MeasureString("\u00A9", formulaListBox.Font);
			size.Height = System.Math.Max(size.Height, 17f);
			e.ItemHeight = (int) System.Math.Max((float) e.ItemHeight, size.Height);
		}

		private void OnFormulaDrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			// Centres a 16x12 icon vertically: in a 17-pixel row the offset is (17 - 12) / 2 = 2.
			Rectangle imageRect = new Rectangle(e.Bounds.X + 3, e.Bounds.Y, 16, 12);
			imageRect.Y = imageRect.Y + (e.Bounds.Height - imageRect.Height) / 2;

			if (e.Index >= 0)
			{
				Dundas.Charting.WinControl.Command com = this.GetCommand(e.Index);
				if (com != null)
				{
					Image image = com.GetImage();
					e.Graphics.DrawImage(image, imageRect);
				}
				Color color = e.ForeColor;
				// Formulas the source cannot feed are drawn grey but stay selectable; ApplyChanges
				// then does nothing for them.
				if (!this.IsCommandAvailable(e.Index) && e.Index != 0)
				{
					color = SystemColors.GrayText;
				}
				String str = formulaListBox.Items[e.Index].ToString();
				int pos = str.IndexOf("\u00A9");
				if (pos > 0)
				{
					str = str.Substring(0, pos - 1);
				}
				Rectangle rect = new Rectangle(
					e.Bounds.X + 22, e.Bounds.Y, 
					e.Bounds.Width - 19, 
					e.Bounds.Height);
				using (SolidBrush brush = new SolidBrush(color))
				{
					e.Graphics.DrawString(str, formulaListBox.Font, brush, rect);
				}
			}
			e.DrawFocusRectangle();
		}
		private void OnFormulaSelectedIndexChanged(object sender, EventArgs e)
		{
			if (!updating)
			{
				indicatorChanged = true;
			}
			this.UpdateControls();
		}
		private void OnAutoLegendCheckedChanged(object sender, EventArgs e)
		{
			if (!updating)
			{
				legendChanged = true;
			}

			if (!autoLegendCheckBox.Checked)
			{
				// Turning auto legend off starts with an empty box for the user to fill in.
				legendTextBox.Text = "";
			}
			this.UpdateControls();
		}
		private void OnLegendTextChanged(object sender, EventArgs e)
		{
			if (!updating)
			{
				legendChanged = true;
			}
		}
		private void OnPeriodValueChanged(object sender, EventArgs e)
		{
			if (!updating)
			{
				parametersChanged = true;
			}
		}
		/// <summary>
		/// TextChanged marks typed edits that have not yet been committed to Value.
		/// </summary>
		private void OnPeriodTextChanged(object sender, EventArgs e)
		{
			if (!updating)
			{
				parametersChanged = true;
			}
		}
		private void OnDegreeValueChanged(object sender, EventArgs e)
		{
			if (!updating)
			{
				parametersChanged = true;
			}
		}
		private void OnEnvelopePercentValueChanged(object sender, EventArgs e)
		{
			if (!updating)
			{
				parametersChanged = true;
			}
		}
		private void OnEnvelopePercentTextChanged(object sender, EventArgs e)
		{
			if (!updating)
			{
				parametersChanged = true;
			}
		}
		private void OnDeviationValueChanged(object sender, EventArgs e)
		{
			if (!updating)
			{
				parametersChanged = true;
			}
		}
		private void OnDeviationTextChanged(object sender, EventArgs e)
		{
			if (!updating)
			{
				parametersChanged = true;
			}
		}
#endregion
		private System.Windows.Forms.GroupBox formulaGroupBox;
		private System.Windows.Forms.ListBox formulaListBox;
		private System.Windows.Forms.NumericUpDown periodUpDown;
		private System.Windows.Forms.GroupBox parametersGroupBox;
		private System.Windows.Forms.Label periodLabel;
		private System.Windows.Forms.NumericUpDown degreeUpDown;
		private System.Windows.Forms.Label degreeLabel;
		private System.Windows.Forms.NumericUpDown envelopePercentUpDown;
		private System.Windows.Forms.Label envelopePercentLabel;
		private System.Windows.Forms.Label deviationLabel;
		private System.Windows.Forms.NumericUpDown deviationUpDown;
		private System.Windows.Forms.GroupBox legendGroupBox;
		private System.Windows.Forms.TextBox legendTextBox;
		private System.Windows.Forms.CheckBox autoLegendCheckBox;
		private System.ComponentModel.Container components = null;
	}
}
