/*
 * Provides a property page for a chart series' error bars. The user can turn them off, pick an
 * Upper, Center or Lower type, and pick how their size is calculated. SetContext finds the
 * selected series, resolves its source series and any error bar series derived from it, and loads
 * the controls from that series' ErrorBarType and ErrorBarStyle attributes. The event handlers
 * only record that the style or the calculation was edited, and suppressEvents keeps programmatic
 * loading from counting as an edit. When a flag is set, ApplyChanges removes the old error bar
 * series and re-runs the chart's ErrorBar command with a parameter string built from the controls.
 * SetContext must run first, because ApplyChanges relies on chart and sourceSeries.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Globalization;

namespace ChartCommands
{
	/// <summary>
	/// Property page for the error bars of a series.
	/// </summary>
	internal class ErrorBarPropertyPage : System.Windows.Forms.UserControl, IChartPropertyPage
	{
		private Dundas.Charting.WinControl.Chart chart = null;
		private System.Array context = null;
		/// <summary>
		/// Dirty flags set by the event handlers when the user edits the style group or the
		/// calculation group. ApplyChanges rebuilds the error bars only if one of them is true, and
		/// clears both afterwards.
		/// </summary>
		private bool styleChanged = false, calculationChanged = false;
		/// <summary>
		/// Series the error bars are computed from. It stays null when the context holds no series,
		/// and then ApplyChanges changes nothing on the chart.
		/// </summary>
		private Dundas.Charting.WinControl.Series sourceSeries = null;
		/// <summary>
		/// Error bar series currently on the chart, if any. ApplyChanges removes it by name before
		/// creating a new one, then points this field at the replacement.
		/// </summary>
		Dundas.Charting.WinControl.Series errorBarSeries = null;
		private System.Windows.Forms.ImageList imageList;

		// Suppresses the event handlers
		private bool suppressEvents = false;
		private System.Windows.Forms.GroupBox groupBoxStyle;
		private System.Windows.Forms.GroupBox groupBoxCalculation;
		private System.Windows.Forms.RadioButton radioButtonPercentage;
		private System.Windows.Forms.NumericUpDown numericUpDownPercentage;
		private System.Windows.Forms.RadioButton radioButtonStandardErrorPercentage;
		private System.Windows.Forms.RadioButton radioButtonStandardDeviation;
		private System.Windows.Forms.RadioButton radioButtonStandardError;
		private System.Windows.Forms.NumericUpDown numericUpDownStandardErrorPercentage;
		private System.Windows.Forms.NumericUpDown numericUpDownStandardDeviation;
		private System.Windows.Forms.NumericUpDown numericUpDownStandardError;
		private System.Windows.Forms.Label labelCalculation;
		private System.Windows.Forms.RadioButton radioButtonNone;
		private System.Windows.Forms.Button buttonNone;
		private System.Windows.Forms.RadioButton radioButtonUpper;
		private System.Windows.Forms.Button buttonUpper;
		private System.Windows.Forms.RadioButton radioButtonCenter;
		private System.Windows.Forms.Button buttonCenter;
		private System.Windows.Forms.RadioButton radioButtonLower;
		private System.Windows.Forms.Button buttonLower;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Constructor
		/// </summary>
		public ErrorBarPropertyPage()
		{
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Dispose
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components such as the image list are released only on an explicit Dispose,
			// not from the finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region IChartPropertyPage interface methods

		/// <summary>
		/// PropertiesSelected
		/// </summary>
		public void PropertiesSelected( IChartTypeHost parentForm )
		{
			// Do nothing
		}

		/// <summary>
		/// IsEditableSelection
		/// </summary>
		static public bool IsEditableSelection(Dundas.Charting.WinControl.Chart chart, object [] context)
		{
			// The first Series in the selection decides the result and other object types are
			// skipped. A selection with no Series returns false.
			foreach(object current in context)
			{
				if(current is Dundas.Charting.WinControl.Series)
				{
					// A non-null result means the selected series was derived from another series
					// by a chart command.
					Dundas.Charting.WinControl.Series series = chart.UI.derivedSeries.GetSource((Dundas.Charting.WinControl.Series)current);
					if(series != null)
					{
						// A series produced by one of the indicator panel's supported commands is
						// rejected. Any other series, derived or not, is editable.
						for(int i=0; i<IndicatorSettingsPanel.SupportedCommands.Length; i++)
						{
							ChartCommands3.CommandResult command = chart.UI.derivedSeries.FindResult(series, IndicatorSettingsPanel.SupportedCommands[i]);
							if(command != null && command.derivedSeries == current)
								return false;
						}
					}
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// SetContext
		/// </summary>
		public void SetContext( IChartTypeHost parentForm, Dundas.Charting.WinControl.Chart chart, object [] context )
		{
			//
			// Store context information
			//
			this.chart = chart;
			this.context = context;

			// Select default first (no error bars)
			this.suppressEvents = true;
			// suppressEvents is set first so that resetting to None does not mark the style as
			// changed.
			radioButtonNone.Checked = true;

			// Series the error bars are calculated for
			sourceSeries = null;

			// Series showing the error bars
			errorBarSeries = null;

			// Only the first Series in the context is used. If it was derived from another series,
			// it is taken as the error bar series and its source becomes sourceSeries. Otherwise
			// it is the source itself.
			foreach(object current in context)
			{
				if(current is Dundas.Charting.WinControl.Series)
				{
					Dundas.Charting.WinControl.Series series = this.chart.UI.derivedSeries.GetSource((Dundas.Charting.WinControl.Series)current);
					if(series != null)
					{
						this.errorBarSeries = (Dundas.Charting.WinControl.Series)current;
						this.sourceSeries = series;
					}
					else
					{
						this.sourceSeries = (Dundas.Charting.WinControl.Series)current;
					}
					break;
				}
			}


			// Suppress the event handlers
			this.suppressEvents = true;

			//
			// Get parameters from the selected series
			//

			// First get Error bar comand 
			ChartCommands3.CommandResult comm = chart.UI.derivedSeries.FindResult(this.sourceSeries, Dundas.Charting.WinControl.ChartCommandType.ErrorBar);
			// An ErrorBar result recorded for the source takes precedence over the series chosen
			// above. Selecting either the source or its error bar series therefore loads the same
			// settings.
			if(comm != null)
			{
				// Use the error bar series created by the command
				this.errorBarSeries = comm.derivedSeries;
			}
			
			// Error bar series properties
			if(this.errorBarSeries != null)
			{
				// Get error calculation type
				string calculationType = this.errorBarSeries["ErrorBarType"];
				// Matching is case-insensitive, and a missing or unrecognized value leaves None
				// checked.
				if(calculationType != null)
				{
					if(string.Compare(calculationType, "Upper", true) == 0) 
					{
						radioButtonUpper.Checked = true;
					}
					else if(string.Compare(calculationType, "Center", true) == 0) 
					{
						radioButtonCenter.Checked = true;
					}
					else if(string.Compare(calculationType, "Lower", true) == 0) 
					{
						radioButtonLower.Checked = true;
					}
				}
				
				// Get error calculation method
				string calculationMethod = this.errorBarSeries["ErrorBarStyle"];
				if(calculationMethod != null)
				{
					// Any parse failure is swallowed, and so is a value outside the up-down's
					// Minimum..Maximum (setting NumericUpDown.Value out of range throws). The
					// control then keeps its previous value.
					try
					{
						calculationMethod = calculationMethod.ToLower();
						// The StandardErrorPercentage test must come before StandardError.
						// "standarderror" is a prefix of "standarderrorpercentage" and would
						// otherwise match it first.
						if( calculationMethod.StartsWith("percentage"))
						{
							radioButtonPercentage.Checked = true;
							SetNumericValue( numericUpDownPercentage, calculationMethod );
						}
						else if( calculationMethod.StartsWith("standarderrorpercentage"))
						{
							radioButtonStandardErrorPercentage.Checked = true;
							SetNumericValue( numericUpDownStandardErrorPercentage, calculationMethod );
						}
						else if( calculationMethod.StartsWith("standarddeviation"))
						{
							radioButtonStandardDeviation.Checked = true;
							SetNumericValue( numericUpDownStandardDeviation, calculationMethod );
						}
						else if( calculationMethod.StartsWith("standarderror"))
						{
							radioButtonStandardError.Checked = true;
							SetNumericValue( numericUpDownStandardError, calculationMethod );
						}
					}
					catch
					{}
				}

			}

			// Resume the event handlers
			this.suppressEvents = false;
		}

		/// <summary>
		/// SetNumericValue
		/// </summary>
		private void SetNumericValue( NumericUpDown upDown, string calculationMethod)
		{
			// Extracts the number inside the parentheses. For "percentage(15)" the '(' is at index
			// 10, the substring "15)" is trimmed to "15" and parsed as 15 with the invariant
			// culture, so a '.' decimal separator is expected.
			int iPos = calculationMethod.IndexOf('(');
			// A string without '(' after its first character leaves the control unchanged.
			if(iPos > 0)
			{
				string percentStr = calculationMethod.Substring(iPos + 1);

				percentStr = percentStr.TrimEnd(' ', ')');
				upDown.Value = decimal.Parse(percentStr, System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// ApplyChanges
		/// </summary>
		public void ApplyChanges()
		{
			// Series specified
			if(this.sourceSeries != null)
			{
				// Nothing on the chart is touched unless the user edited something since the flags
				// were last cleared.
				if(this.styleChanged || this.calculationChanged)
				{
					// Delete old error bar series
					if(this.errorBarSeries != null)
					{
						// Removal is by name lookup, so a series no longer in the collection gives
						// a negative index and is skipped. With None checked, this removal alone
						// is how error bars are turned off.
						int index = this.chart.Series.GetIndex(this.errorBarSeries.Name);
						if(index >= 0)
						{
							this.chart.Series.RemoveAt(index);
						}
					}

					// Apply error bars if necessary
					if(!this.radioButtonNone.Checked)
					{
						// When the chart has no ErrorBar command, the old series has already been
						// removed and nothing replaces it.
						Dundas.Charting.WinControl.Command command = this.chart.UI.Commands.FindCommand(Dundas.Charting.WinControl.ChartCommandType.ErrorBar);
						if(command != null)
						{
							string param = string.Empty;
							// Upper is the fallback type when neither Center nor Lower is checked.
							string calculationType = "Upper";

							// Error bar calculation type
							if(this.radioButtonCenter.Checked)
							{
								calculationType = "Center";
							}
							else if(this.radioButtonLower.Checked)
							{
								calculationType = "Lower";
							}
							param += "ErrorBarType=" + calculationType + ";";

							// Error bar calcualtion method
							string calculationMethod = "";
							if(this.radioButtonPercentage.Checked)
							{
                                calculationMethod = "ErrorBarStyle=Percentage(";
								// Percentage values are cast to int, dropping any fraction. The
								// deviation and error values below are written as doubles with the
								// invariant culture.
								calculationMethod += ((int)this.numericUpDownPercentage.Value).ToString(System.Globalization.CultureInfo.InvariantCulture);
								calculationMethod += "); ";
							}
							else if(this.radioButtonStandardErrorPercentage.Checked)
							{
                                calculationMethod = "ErrorBarStyle=StandardErrorPercentage(";
								calculationMethod += ((int)this.numericUpDownStandardErrorPercentage.Value).ToString(System.Globalization.CultureInfo.InvariantCulture);
								calculationMethod += "); ";
							}
							else if(this.radioButtonStandardDeviation.Checked)
							{
                                calculationMethod = "ErrorBarStyle=StandardDeviation(";
								calculationMethod += ((double)this.numericUpDownStandardDeviation.Value).ToString(System.Globalization.CultureInfo.InvariantCulture);
								calculationMethod += "); ";
							}
							else if(this.radioButtonStandardError.Checked)
							{
                                calculationMethod = "ErrorBarStyle=StandardError(";
								calculationMethod += ((double)this.numericUpDownStandardError.Value).ToString(System.Globalization.CultureInfo.InvariantCulture);
								calculationMethod += "); ";
							}
							param += calculationMethod;
							// Example result:
							// "ErrorBarType=Center;ErrorBarStyle=StandardDeviation(2);
							// ControlSeries=Series1". If no method radio button is checked, the
							// ErrorBarStyle part is empty.
							param += "ControlSeries=" + this.sourceSeries.Name;
							
							// Execute command
							command.Execute(this.sourceSeries, param);

							// Update copied series
							ChartCommands3.CommandResult command2 = chart.UI.derivedSeries.FindResult(this.sourceSeries, command.CommandType);
							if(command2 != null)
							{
								this.errorBarSeries = command2.derivedSeries;
							}
						}
					}
				}
			}

			// Clear the flags
			this.styleChanged = false;
			// Both flags are cleared even when no source series was set or nothing had changed.
			this.calculationChanged = false;
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ErrorBarPropertyPage));
            this.groupBoxStyle = new System.Windows.Forms.GroupBox();
            this.radioButtonLower = new System.Windows.Forms.RadioButton();
            this.buttonLower = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.radioButtonCenter = new System.Windows.Forms.RadioButton();
            this.buttonCenter = new System.Windows.Forms.Button();
            this.radioButtonUpper = new System.Windows.Forms.RadioButton();
            this.buttonUpper = new System.Windows.Forms.Button();
            this.radioButtonNone = new System.Windows.Forms.RadioButton();
            this.buttonNone = new System.Windows.Forms.Button();
            this.groupBoxCalculation = new System.Windows.Forms.GroupBox();
            this.numericUpDownStandardError = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStandardDeviation = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStandardErrorPercentage = new System.Windows.Forms.NumericUpDown();
            this.radioButtonStandardError = new System.Windows.Forms.RadioButton();
            this.radioButtonStandardDeviation = new System.Windows.Forms.RadioButton();
            this.radioButtonStandardErrorPercentage = new System.Windows.Forms.RadioButton();
            this.numericUpDownPercentage = new System.Windows.Forms.NumericUpDown();
            this.radioButtonPercentage = new System.Windows.Forms.RadioButton();
            this.labelCalculation = new System.Windows.Forms.Label();
            this.groupBoxStyle.SuspendLayout();
            this.groupBoxCalculation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStandardError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStandardDeviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStandardErrorPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentage)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxStyle
            // 
            this.groupBoxStyle.AccessibleDescription = ((string)(resources.GetObject("bdg.AccessibleDescription")));
            this.groupBoxStyle.AccessibleName = ((string)(resources.GetObject("bdg.AccessibleName")));
            this.groupBoxStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdg.Anchor")));
            this.groupBoxStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bdg.BackgroundImage")));
            this.groupBoxStyle.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                               this.radioButtonLower,
                                                                               this.buttonLower,
                                                                               this.radioButtonCenter,
                                                                               this.buttonCenter,
                                                                               this.radioButtonUpper,
                                                                               this.buttonUpper,
                                                                               this.radioButtonNone,
                                                                               this.buttonNone});
            this.groupBoxStyle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdg.Dock")));
            this.groupBoxStyle.Enabled = ((bool)(resources.GetObject("bdg.Enabled")));
            this.groupBoxStyle.Font = ((System.Drawing.Font)(resources.GetObject("bdg.Font")));
            this.groupBoxStyle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdg.ImeMode")));
            this.groupBoxStyle.Location = ((System.Drawing.Point)(resources.GetObject("bdg.Location")));
            this.groupBoxStyle.Name = "m_groupBoxResults";
            this.groupBoxStyle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdg.RightToLeft")));
            this.groupBoxStyle.Size = ((System.Drawing.Size)(resources.GetObject("bdg.Size")));
            this.groupBoxStyle.TabIndex = ((int)(resources.GetObject("bdg.TabIndex")));
            this.groupBoxStyle.TabStop = false;
            this.groupBoxStyle.Text = resources.GetString("bdg.Text");
            this.groupBoxStyle.Visible = ((bool)(resources.GetObject("bdg.Visible")));
            // 
            // radioButtonLower
            // 
            this.radioButtonLower.AccessibleDescription = ((string)(resources.GetObject("bdx.AccessibleDescription")));
            this.radioButtonLower.AccessibleName = ((string)(resources.GetObject("bdx.AccessibleName")));
            this.radioButtonLower.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdx.Anchor")));
            this.radioButtonLower.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("bdx.Appearance")));
            this.radioButtonLower.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bdx.BackgroundImage")));
            this.radioButtonLower.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdx.CheckAlign")));
            this.radioButtonLower.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdx.Dock")));
            this.radioButtonLower.Enabled = ((bool)(resources.GetObject("bdx.Enabled")));
            this.radioButtonLower.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bdx.FlatStyle")));
            this.radioButtonLower.Font = ((System.Drawing.Font)(resources.GetObject("bdx.Font")));
            this.radioButtonLower.Image = ((System.Drawing.Image)(resources.GetObject("bdx.Image")));
            this.radioButtonLower.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdx.ImageAlign")));
            this.radioButtonLower.ImageIndex = ((int)(resources.GetObject("bdx.ImageIndex")));
            this.radioButtonLower.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdx.ImeMode")));
            this.radioButtonLower.Location = ((System.Drawing.Point)(resources.GetObject("bdx.Location")));
            this.radioButtonLower.Name = "m_radioButtonLowerBound";
            this.radioButtonLower.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdx.RightToLeft")));
            this.radioButtonLower.Size = ((System.Drawing.Size)(resources.GetObject("bdx.Size")));
            this.radioButtonLower.TabIndex = ((int)(resources.GetObject("bdx.TabIndex")));
            this.radioButtonLower.Text = resources.GetString("bdx.Text");
            this.radioButtonLower.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdx.TextAlign")));
            this.radioButtonLower.Visible = ((bool)(resources.GetObject("bdx.Visible")));
            this.radioButtonLower.CheckedChanged += new System.EventHandler(this.RadioButtonLower_CheckedChanged);
            // 
            // buttonLower
            // 
            this.buttonLower.AccessibleDescription = ((string)(resources.GetObject("bdy.AccessibleDescription")));
            this.buttonLower.AccessibleName = ((string)(resources.GetObject("bdy.AccessibleName")));
            this.buttonLower.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdy.Anchor")));
            this.buttonLower.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bdy.BackgroundImage")));
            this.buttonLower.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdy.Dock")));
            this.buttonLower.Enabled = ((bool)(resources.GetObject("bdy.Enabled")));
            this.buttonLower.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bdy.FlatStyle")));
            this.buttonLower.Font = ((System.Drawing.Font)(resources.GetObject("bdy.Font")));
            this.buttonLower.Image = ((System.Drawing.Image)(resources.GetObject("bdy.Image")));
            this.buttonLower.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdy.ImageAlign")));
            this.buttonLower.ImageIndex = ((int)(resources.GetObject("bdy.ImageIndex")));
            this.buttonLower.ImageList = this.imageList;
            this.buttonLower.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdy.ImeMode")));
            this.buttonLower.Location = ((System.Drawing.Point)(resources.GetObject("bdy.Location")));
            this.buttonLower.Name = "m_buttonLowerBound";
            this.buttonLower.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdy.RightToLeft")));
            this.buttonLower.Size = ((System.Drawing.Size)(resources.GetObject("bdy.Size")));
            this.buttonLower.TabIndex = ((int)(resources.GetObject("bdy.TabIndex")));
            this.buttonLower.TabStop = false;
            this.buttonLower.Text = resources.GetString("bdy.Text");
            this.buttonLower.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdy.TextAlign")));
            this.buttonLower.Visible = ((bool)(resources.GetObject("bdy.Visible")));
            this.buttonLower.Click += new System.EventHandler(this.ButtonLower_Click);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = ((System.Drawing.Size)(resources.GetObject("bdf.ImageSize")));
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("bdf.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // radioButtonCenter
            // 
            this.radioButtonCenter.AccessibleDescription = ((string)(resources.GetObject("bdv.AccessibleDescription")));
            this.radioButtonCenter.AccessibleName = ((string)(resources.GetObject("bdv.AccessibleName")));
            this.radioButtonCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdv.Anchor")));
            this.radioButtonCenter.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("bdv.Appearance")));
            this.radioButtonCenter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bdv.BackgroundImage")));
            this.radioButtonCenter.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdv.CheckAlign")));
            this.radioButtonCenter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdv.Dock")));
            this.radioButtonCenter.Enabled = ((bool)(resources.GetObject("bdv.Enabled")));
            this.radioButtonCenter.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bdv.FlatStyle")));
            this.radioButtonCenter.Font = ((System.Drawing.Font)(resources.GetObject("bdv.Font")));
            this.radioButtonCenter.Image = ((System.Drawing.Image)(resources.GetObject("bdv.Image")));
            this.radioButtonCenter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdv.ImageAlign")));
            this.radioButtonCenter.ImageIndex = ((int)(resources.GetObject("bdv.ImageIndex")));
            this.radioButtonCenter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdv.ImeMode")));
            this.radioButtonCenter.Location = ((System.Drawing.Point)(resources.GetObject("bdv.Location")));
            this.radioButtonCenter.Name = "m_radioButtonAvgValue";
            this.radioButtonCenter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdv.RightToLeft")));
            this.radioButtonCenter.Size = ((System.Drawing.Size)(resources.GetObject("bdv.Size")));
            this.radioButtonCenter.TabIndex = ((int)(resources.GetObject("bdv.TabIndex")));
            this.radioButtonCenter.Text = resources.GetString("bdv.Text");
            this.radioButtonCenter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdv.TextAlign")));
            this.radioButtonCenter.Visible = ((bool)(resources.GetObject("bdv.Visible")));
            this.radioButtonCenter.CheckedChanged += new System.EventHandler(this.RadioButtonCenter_CheckedChanged);
            // 
            // buttonCenter
            // 
            this.buttonCenter.AccessibleDescription = ((string)(resources.GetObject("bdw.AccessibleDescription")));
            this.buttonCenter.AccessibleName = ((string)(resources.GetObject("bdw.AccessibleName")));
            this.buttonCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdw.Anchor")));
            this.buttonCenter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bdw.BackgroundImage")));
            this.buttonCenter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdw.Dock")));
            this.buttonCenter.Enabled = ((bool)(resources.GetObject("bdw.Enabled")));
            this.buttonCenter.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bdw.FlatStyle")));
            this.buttonCenter.Font = ((System.Drawing.Font)(resources.GetObject("bdw.Font")));
            this.buttonCenter.Image = ((System.Drawing.Image)(resources.GetObject("bdw.Image")));
            this.buttonCenter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdw.ImageAlign")));
            this.buttonCenter.ImageIndex = ((int)(resources.GetObject("bdw.ImageIndex")));
            this.buttonCenter.ImageList = this.imageList;
            this.buttonCenter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdw.ImeMode")));
            this.buttonCenter.Location = ((System.Drawing.Point)(resources.GetObject("bdw.Location")));
            this.buttonCenter.Name = "m_buttonAvgValue";
            this.buttonCenter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdw.RightToLeft")));
            this.buttonCenter.Size = ((System.Drawing.Size)(resources.GetObject("bdw.Size")));
            this.buttonCenter.TabIndex = ((int)(resources.GetObject("bdw.TabIndex")));
            this.buttonCenter.TabStop = false;
            this.buttonCenter.Text = resources.GetString("bdw.Text");
            this.buttonCenter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdw.TextAlign")));
            this.buttonCenter.Visible = ((bool)(resources.GetObject("bdw.Visible")));
            this.buttonCenter.Click += new System.EventHandler(this.ButtonCenter_Click);
            // 
            // radioButtonUpper
            // 
            this.radioButtonUpper.AccessibleDescription = ((string)(resources.GetObject("bdt.AccessibleDescription")));
            this.radioButtonUpper.AccessibleName = ((string)(resources.GetObject("bdt.AccessibleName")));
            this.radioButtonUpper.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdt.Anchor")));
            this.radioButtonUpper.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("bdt.Appearance")));
            this.radioButtonUpper.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bdt.BackgroundImage")));
            this.radioButtonUpper.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdt.CheckAlign")));
            this.radioButtonUpper.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdt.Dock")));
            this.radioButtonUpper.Enabled = ((bool)(resources.GetObject("bdt.Enabled")));
            this.radioButtonUpper.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bdt.FlatStyle")));
            this.radioButtonUpper.Font = ((System.Drawing.Font)(resources.GetObject("bdt.Font")));
            this.radioButtonUpper.Image = ((System.Drawing.Image)(resources.GetObject("bdt.Image")));
            this.radioButtonUpper.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdt.ImageAlign")));
            this.radioButtonUpper.ImageIndex = ((int)(resources.GetObject("bdt.ImageIndex")));
            this.radioButtonUpper.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdt.ImeMode")));
            this.radioButtonUpper.Location = ((System.Drawing.Point)(resources.GetObject("bdt.Location")));
            this.radioButtonUpper.Name = "m_radioButtonUpperbound";
            this.radioButtonUpper.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdt.RightToLeft")));
            this.radioButtonUpper.Size = ((System.Drawing.Size)(resources.GetObject("bdt.Size")));
            this.radioButtonUpper.TabIndex = ((int)(resources.GetObject("bdt.TabIndex")));
            this.radioButtonUpper.Text = resources.GetString("bdt.Text");
            this.radioButtonUpper.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdt.TextAlign")));
            this.radioButtonUpper.Visible = ((bool)(resources.GetObject("bdt.Visible")));
            this.radioButtonUpper.CheckedChanged += new System.EventHandler(this.RadioButtonUpper_CheckedChanged);
            // 
            // buttonUpper
            // 
            this.buttonUpper.AccessibleDescription = ((string)(resources.GetObject("bdu.AccessibleDescription")));
            this.buttonUpper.AccessibleName = ((string)(resources.GetObject("bdu.AccessibleName")));
            this.buttonUpper.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdu.Anchor")));
            this.buttonUpper.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bdu.BackgroundImage")));
            this.buttonUpper.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdu.Dock")));
            this.buttonUpper.Enabled = ((bool)(resources.GetObject("bdu.Enabled")));
            this.buttonUpper.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bdu.FlatStyle")));
            this.buttonUpper.Font = ((System.Drawing.Font)(resources.GetObject("bdu.Font")));
            this.buttonUpper.Image = ((System.Drawing.Image)(resources.GetObject("bdu.Image")));
            this.buttonUpper.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdu.ImageAlign")));
            this.buttonUpper.ImageIndex = ((int)(resources.GetObject("bdu.ImageIndex")));
            this.buttonUpper.ImageList = this.imageList;
            this.buttonUpper.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdu.ImeMode")));
            this.buttonUpper.Location = ((System.Drawing.Point)(resources.GetObject("bdu.Location")));
            this.buttonUpper.Name = "m_buttonUpperbound";
            this.buttonUpper.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdu.RightToLeft")));
            this.buttonUpper.Size = ((System.Drawing.Size)(resources.GetObject("bdu.Size")));
            this.buttonUpper.TabIndex = ((int)(resources.GetObject("bdu.TabIndex")));
            this.buttonUpper.TabStop = false;
            this.buttonUpper.Text = resources.GetString("bdu.Text");
            this.buttonUpper.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdu.TextAlign")));
            this.buttonUpper.Visible = ((bool)(resources.GetObject("bdu.Visible")));
            this.buttonUpper.Click += new System.EventHandler(this.ButtonUpper_Click);
            // 
            // radioButtonNone
            // 
            this.radioButtonNone.AccessibleDescription = ((string)(resources.GetObject("bdr.AccessibleDescription")));
            this.radioButtonNone.AccessibleName = ((string)(resources.GetObject("bdr.AccessibleName")));
            this.radioButtonNone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdr.Anchor")));
            this.radioButtonNone.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("bdr.Appearance")));
            this.radioButtonNone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bdr.BackgroundImage")));
            this.radioButtonNone.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdr.CheckAlign")));
            this.radioButtonNone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdr.Dock")));
            this.radioButtonNone.Enabled = ((bool)(resources.GetObject("bdr.Enabled")));
            this.radioButtonNone.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bdr.FlatStyle")));
            this.radioButtonNone.Font = ((System.Drawing.Font)(resources.GetObject("bdr.Font")));
            this.radioButtonNone.Image = ((System.Drawing.Image)(resources.GetObject("bdr.Image")));
            this.radioButtonNone.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdr.ImageAlign")));
            this.radioButtonNone.ImageIndex = ((int)(resources.GetObject("bdr.ImageIndex")));
            this.radioButtonNone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdr.ImeMode")));
            this.radioButtonNone.Location = ((System.Drawing.Point)(resources.GetObject("bdr.Location")));
            this.radioButtonNone.Name = "m_radioButtonUnderneath";
            this.radioButtonNone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdr.RightToLeft")));
            this.radioButtonNone.Size = ((System.Drawing.Size)(resources.GetObject("bdr.Size")));
            this.radioButtonNone.TabIndex = ((int)(resources.GetObject("bdr.TabIndex")));
            this.radioButtonNone.Text = resources.GetString("bdr.Text");
            this.radioButtonNone.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdr.TextAlign")));
            this.radioButtonNone.Visible = ((bool)(resources.GetObject("bdr.Visible")));
            this.radioButtonNone.CheckedChanged += new System.EventHandler(this.RadioButtonNone_CheckedChanged);
            // 
            // buttonNone
            // 
            this.buttonNone.AccessibleDescription = ((string)(resources.GetObject("bds.AccessibleDescription")));
            this.buttonNone.AccessibleName = ((string)(resources.GetObject("bds.AccessibleName")));
            this.buttonNone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bds.Anchor")));
            this.buttonNone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bds.BackgroundImage")));
            this.buttonNone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bds.Dock")));
            this.buttonNone.Enabled = ((bool)(resources.GetObject("bds.Enabled")));
            this.buttonNone.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bds.FlatStyle")));
            this.buttonNone.Font = ((System.Drawing.Font)(resources.GetObject("bds.Font")));
            this.buttonNone.Image = ((System.Drawing.Image)(resources.GetObject("bds.Image")));
            this.buttonNone.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bds.ImageAlign")));
            this.buttonNone.ImageIndex = ((int)(resources.GetObject("bds.ImageIndex")));
            this.buttonNone.ImageList = this.imageList;
            this.buttonNone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bds.ImeMode")));
            this.buttonNone.Location = ((System.Drawing.Point)(resources.GetObject("bds.Location")));
            this.buttonNone.Name = "m_buttonUnderneath";
            this.buttonNone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bds.RightToLeft")));
            this.buttonNone.Size = ((System.Drawing.Size)(resources.GetObject("bds.Size")));
            this.buttonNone.TabIndex = ((int)(resources.GetObject("bds.TabIndex")));
            this.buttonNone.TabStop = false;
            this.buttonNone.Text = resources.GetString("bds.Text");
            this.buttonNone.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bds.TextAlign")));
            this.buttonNone.Visible = ((bool)(resources.GetObject("bds.Visible")));
            this.buttonNone.Click += new System.EventHandler(this.ButtonNone_Click);
            // 
            // groupBoxCalculation
            // 
            this.groupBoxCalculation.AccessibleDescription = ((string)(resources.GetObject("bdh.AccessibleDescription")));
            this.groupBoxCalculation.AccessibleName = ((string)(resources.GetObject("bdh.AccessibleName")));
            this.groupBoxCalculation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdh.Anchor")));
            this.groupBoxCalculation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bdh.BackgroundImage")));
            this.groupBoxCalculation.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                              this.numericUpDownStandardError,
                                                                              this.numericUpDownStandardDeviation,
                                                                              this.numericUpDownStandardErrorPercentage,
                                                                              this.radioButtonStandardError,
                                                                              this.radioButtonStandardDeviation,
                                                                              this.radioButtonStandardErrorPercentage,
                                                                              this.numericUpDownPercentage,
                                                                              this.radioButtonPercentage,
                                                                              this.labelCalculation});
            this.groupBoxCalculation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdh.Dock")));
            this.groupBoxCalculation.Enabled = ((bool)(resources.GetObject("bdh.Enabled")));
            this.groupBoxCalculation.Font = ((System.Drawing.Font)(resources.GetObject("bdh.Font")));
            this.groupBoxCalculation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdh.ImeMode")));
            this.groupBoxCalculation.Location = ((System.Drawing.Point)(resources.GetObject("bdh.Location")));
            this.groupBoxCalculation.Name = "bdh";
            this.groupBoxCalculation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdh.RightToLeft")));
            this.groupBoxCalculation.Size = ((System.Drawing.Size)(resources.GetObject("bdh.Size")));
            this.groupBoxCalculation.TabIndex = ((int)(resources.GetObject("bdh.TabIndex")));
            this.groupBoxCalculation.TabStop = false;
            this.groupBoxCalculation.Text = resources.GetString("bdh.Text");
            this.groupBoxCalculation.Visible = ((bool)(resources.GetObject("bdh.Visible")));
            // 
            // numericUpDownStandardError
            // 
            this.numericUpDownStandardError.AccessibleDescription = ((string)(resources.GetObject("bdp.AccessibleDescription")));
            this.numericUpDownStandardError.AccessibleName = ((string)(resources.GetObject("bdp.AccessibleName")));
            this.numericUpDownStandardError.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdp.Anchor")));
            this.numericUpDownStandardError.DecimalPlaces = 2;
            this.numericUpDownStandardError.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdp.Dock")));
            this.numericUpDownStandardError.Enabled = ((bool)(resources.GetObject("bdp.Enabled")));
            this.numericUpDownStandardError.Font = ((System.Drawing.Font)(resources.GetObject("bdp.Font")));
            this.numericUpDownStandardError.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdp.ImeMode")));
            this.numericUpDownStandardError.Increment = new decimal(new int[] {
                                                           10,
                                                           0,
                                                           0,
                                                           0});
            this.numericUpDownStandardError.Location = ((System.Drawing.Point)(resources.GetObject("bdp.Location")));
            this.numericUpDownStandardError.Maximum = new decimal(new int[] {
                                                         100000,
                                                         0,
                                                         0,
                                                         0});
            this.numericUpDownStandardError.Name = "m_numericUpDownEDMnError";
            this.numericUpDownStandardError.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdp.RightToLeft")));
            this.numericUpDownStandardError.Size = ((System.Drawing.Size)(resources.GetObject("bdp.Size")));
            this.numericUpDownStandardError.TabIndex = ((int)(resources.GetObject("bdp.TabIndex")));
            this.numericUpDownStandardError.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("bdp.TextAlign")));
            this.numericUpDownStandardError.ThousandsSeparator = ((bool)(resources.GetObject("bdp.ThousandsSeparator")));
            this.numericUpDownStandardError.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("bdp.UpDownAlign")));
            this.numericUpDownStandardError.Value = new decimal(new int[] {
                                                       10,
                                                       0,
                                                       0,
                                                       0});
            this.numericUpDownStandardError.Visible = ((bool)(resources.GetObject("bdp.Visible")));
            this.numericUpDownStandardError.TextChanged += new System.EventHandler(this.NumericUpDownStandardError_TextChanged);
            this.numericUpDownStandardError.ValueChanged += new System.EventHandler(this.NumericUpDownStandardError_ValueChanged);
            // 
            // numericUpDownStandardDeviation
            // 
            this.numericUpDownStandardDeviation.AccessibleDescription = ((string)(resources.GetObject("bdo.AccessibleDescription")));
            this.numericUpDownStandardDeviation.AccessibleName = ((string)(resources.GetObject("bdo.AccessibleName")));
            this.numericUpDownStandardDeviation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdo.Anchor")));
            this.numericUpDownStandardDeviation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdo.Dock")));
            this.numericUpDownStandardDeviation.Enabled = ((bool)(resources.GetObject("bdo.Enabled")));
            this.numericUpDownStandardDeviation.Font = ((System.Drawing.Font)(resources.GetObject("bdo.Font")));
            this.numericUpDownStandardDeviation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdo.ImeMode")));
            this.numericUpDownStandardDeviation.Location = ((System.Drawing.Point)(resources.GetObject("bdo.Location")));
            this.numericUpDownStandardDeviation.Minimum = new decimal(new int[] {
                                                         1,
                                                         0,
                                                         0,
                                                         0});
            this.numericUpDownStandardDeviation.Name = "m_numericUpDownSdMultp";
            this.numericUpDownStandardDeviation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdo.RightToLeft")));
            this.numericUpDownStandardDeviation.Size = ((System.Drawing.Size)(resources.GetObject("bdo.Size")));
            this.numericUpDownStandardDeviation.TabIndex = ((int)(resources.GetObject("bdo.TabIndex")));
            this.numericUpDownStandardDeviation.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("bdo.TextAlign")));
            this.numericUpDownStandardDeviation.ThousandsSeparator = ((bool)(resources.GetObject("bdo.ThousandsSeparator")));
            this.numericUpDownStandardDeviation.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("bdo.UpDownAlign")));
            this.numericUpDownStandardDeviation.Value = new decimal(new int[] {
                                                       10,
                                                       0,
                                                       0,
                                                       0});
            this.numericUpDownStandardDeviation.Visible = ((bool)(resources.GetObject("bdo.Visible")));
            this.numericUpDownStandardDeviation.TextChanged += new System.EventHandler(this.NumericUpDownStandardDeviation_TextChanged);
            this.numericUpDownStandardDeviation.ValueChanged += new System.EventHandler(this.NumericUpDownStandardDeviation_ValueChanged);
            // 
            // numericUpDownStandardErrorPercentage
            // 
            this.numericUpDownStandardErrorPercentage.AccessibleDescription = ((string)(resources.GetObject("bdn.AccessibleDescription")));
            this.numericUpDownStandardErrorPercentage.AccessibleName = ((string)(resources.GetObject("bdn.AccessibleName")));
            this.numericUpDownStandardErrorPercentage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdn.Anchor")));
            this.numericUpDownStandardErrorPercentage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdn.Dock")));
            this.numericUpDownStandardErrorPercentage.Enabled = ((bool)(resources.GetObject("bdn.Enabled")));
            this.numericUpDownStandardErrorPercentage.Font = ((System.Drawing.Font)(resources.GetObject("bdn.Font")));
            this.numericUpDownStandardErrorPercentage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdn.ImeMode")));
            this.numericUpDownStandardErrorPercentage.Location = ((System.Drawing.Point)(resources.GetObject("bdn.Location")));
            this.numericUpDownStandardErrorPercentage.Minimum = new decimal(new int[] {
                                                         1,
                                                         0,
                                                         0,
                                                         0});
            this.numericUpDownStandardErrorPercentage.Name = "m_numericUpDownSdMultp";
            this.numericUpDownStandardErrorPercentage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdn.RightToLeft")));
            this.numericUpDownStandardErrorPercentage.Size = ((System.Drawing.Size)(resources.GetObject("bdn.Size")));
            this.numericUpDownStandardErrorPercentage.TabIndex = ((int)(resources.GetObject("bdn.TabIndex")));
            this.numericUpDownStandardErrorPercentage.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("bdn.TextAlign")));
            this.numericUpDownStandardErrorPercentage.ThousandsSeparator = ((bool)(resources.GetObject("bdn.ThousandsSeparator")));
            this.numericUpDownStandardErrorPercentage.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("bdn.UpDownAlign")));
            this.numericUpDownStandardErrorPercentage.Value = new decimal(new int[] {
                                                       1,
                                                       0,
                                                       0,
                                                       0});
            this.numericUpDownStandardErrorPercentage.Visible = ((bool)(resources.GetObject("bdn.Visible")));
            this.numericUpDownStandardErrorPercentage.TextChanged += new System.EventHandler(this.NumericUpDownStandardErrorPercentage_TextChanged);
            this.numericUpDownStandardErrorPercentage.ValueChanged += new System.EventHandler(this.NumericUpDownStandardErrorPercentage_ValueChanged);
            // 
            // radioButtonStandardError
            // 
            this.radioButtonStandardError.AccessibleDescription = ((string)(resources.GetObject("bdm.AccessibleDescription")));
            this.radioButtonStandardError.AccessibleName = ((string)(resources.GetObject("bdm.AccessibleName")));
            this.radioButtonStandardError.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdm.Anchor")));
            this.radioButtonStandardError.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("bdm.Appearance")));
            this.radioButtonStandardError.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bdm.BackgroundImage")));
            this.radioButtonStandardError.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdm.CheckAlign")));
            this.radioButtonStandardError.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdm.Dock")));
            this.radioButtonStandardError.Enabled = ((bool)(resources.GetObject("bdm.Enabled")));
            this.radioButtonStandardError.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bdm.FlatStyle")));
            this.radioButtonStandardError.Font = ((System.Drawing.Font)(resources.GetObject("bdm.Font")));
            this.radioButtonStandardError.Image = ((System.Drawing.Image)(resources.GetObject("bdm.Image")));
            this.radioButtonStandardError.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdm.ImageAlign")));
            this.radioButtonStandardError.ImageIndex = ((int)(resources.GetObject("bdm.ImageIndex")));
            this.radioButtonStandardError.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdm.ImeMode")));
            this.radioButtonStandardError.Location = ((System.Drawing.Point)(resources.GetObject("bdm.Location")));
            this.radioButtonStandardError.Name = "m_radioButtonSdError";
            this.radioButtonStandardError.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdm.RightToLeft")));
            this.radioButtonStandardError.Size = ((System.Drawing.Size)(resources.GetObject("bdm.Size")));
            this.radioButtonStandardError.TabIndex = ((int)(resources.GetObject("bdm.TabIndex")));
            this.radioButtonStandardError.Text = resources.GetString("bdm.Text");
            this.radioButtonStandardError.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdm.TextAlign")));
            this.radioButtonStandardError.Visible = ((bool)(resources.GetObject("bdm.Visible")));
            this.radioButtonStandardError.CheckedChanged += new System.EventHandler(this.RadioButtonMethod_CheckedChanged);
            // 
            // radioButtonStandardDeviation
            // 
            this.radioButtonStandardDeviation.AccessibleDescription = ((string)(resources.GetObject("bdl.AccessibleDescription")));
            this.radioButtonStandardDeviation.AccessibleName = ((string)(resources.GetObject("bdl.AccessibleName")));
            this.radioButtonStandardDeviation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdl.Anchor")));
            this.radioButtonStandardDeviation.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("bdl.Appearance")));
            this.radioButtonStandardDeviation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bdl.BackgroundImage")));
            this.radioButtonStandardDeviation.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdl.CheckAlign")));
            this.radioButtonStandardDeviation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdl.Dock")));
            this.radioButtonStandardDeviation.Enabled = ((bool)(resources.GetObject("bdl.Enabled")));
            this.radioButtonStandardDeviation.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bdl.FlatStyle")));
            this.radioButtonStandardDeviation.Font = ((System.Drawing.Font)(resources.GetObject("bdl.Font")));
            this.radioButtonStandardDeviation.Image = ((System.Drawing.Image)(resources.GetObject("bdl.Image")));
            this.radioButtonStandardDeviation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdl.ImageAlign")));
            this.radioButtonStandardDeviation.ImageIndex = ((int)(resources.GetObject("bdl.ImageIndex")));
            this.radioButtonStandardDeviation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdl.ImeMode")));
            this.radioButtonStandardDeviation.Location = ((System.Drawing.Point)(resources.GetObject("bdl.Location")));
            this.radioButtonStandardDeviation.Name = "m_radioButtonSd";
            this.radioButtonStandardDeviation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdl.RightToLeft")));
            this.radioButtonStandardDeviation.Size = ((System.Drawing.Size)(resources.GetObject("bdl.Size")));
            this.radioButtonStandardDeviation.TabIndex = ((int)(resources.GetObject("bdl.TabIndex")));
            this.radioButtonStandardDeviation.Text = resources.GetString("bdl.Text");
            this.radioButtonStandardDeviation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdl.TextAlign")));
            this.radioButtonStandardDeviation.Visible = ((bool)(resources.GetObject("bdl.Visible")));
            this.radioButtonStandardDeviation.CheckedChanged += new System.EventHandler(this.RadioButtonMethod_CheckedChanged);
            // 
            // radioButtonStandardErrorPercentage
            // 
            this.radioButtonStandardErrorPercentage.AccessibleDescription = ((string)(resources.GetObject("bdk.AccessibleDescription")));
            this.radioButtonStandardErrorPercentage.AccessibleName = ((string)(resources.GetObject("bdk.AccessibleName")));
            this.radioButtonStandardErrorPercentage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdk.Anchor")));
            this.radioButtonStandardErrorPercentage.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("bdk.Appearance")));
            this.radioButtonStandardErrorPercentage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bdk.BackgroundImage")));
            this.radioButtonStandardErrorPercentage.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdk.CheckAlign")));
            this.radioButtonStandardErrorPercentage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdk.Dock")));
            this.radioButtonStandardErrorPercentage.Enabled = ((bool)(resources.GetObject("bdk.Enabled")));
            this.radioButtonStandardErrorPercentage.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bdk.FlatStyle")));
            this.radioButtonStandardErrorPercentage.Font = ((System.Drawing.Font)(resources.GetObject("bdk.Font")));
            this.radioButtonStandardErrorPercentage.Image = ((System.Drawing.Image)(resources.GetObject("bdk.Image")));
            this.radioButtonStandardErrorPercentage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdk.ImageAlign")));
            this.radioButtonStandardErrorPercentage.ImageIndex = ((int)(resources.GetObject("bdk.ImageIndex")));
            this.radioButtonStandardErrorPercentage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdk.ImeMode")));
            this.radioButtonStandardErrorPercentage.Location = ((System.Drawing.Point)(resources.GetObject("bdk.Location")));
            this.radioButtonStandardErrorPercentage.Name = "m_radioButtonSE";
            this.radioButtonStandardErrorPercentage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdk.RightToLeft")));
            this.radioButtonStandardErrorPercentage.Size = ((System.Drawing.Size)(resources.GetObject("bdk.Size")));
            this.radioButtonStandardErrorPercentage.TabIndex = ((int)(resources.GetObject("bdk.TabIndex")));
            this.radioButtonStandardErrorPercentage.Text = resources.GetString("bdk.Text");
            this.radioButtonStandardErrorPercentage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdk.TextAlign")));
            this.radioButtonStandardErrorPercentage.Visible = ((bool)(resources.GetObject("bdk.Visible")));
            this.radioButtonStandardErrorPercentage.CheckedChanged += new System.EventHandler(this.RadioButtonMethod_CheckedChanged);
            // 
            // numericUpDownPercentage
            // 
            this.numericUpDownPercentage.AccessibleDescription = ((string)(resources.GetObject("bdj.AccessibleDescription")));
            this.numericUpDownPercentage.AccessibleName = ((string)(resources.GetObject("bdj.AccessibleName")));
            this.numericUpDownPercentage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdj.Anchor")));
            this.numericUpDownPercentage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdj.Dock")));
            this.numericUpDownPercentage.Enabled = ((bool)(resources.GetObject("bdj.Enabled")));
            this.numericUpDownPercentage.Font = ((System.Drawing.Font)(resources.GetObject("bdj.Font")));
            this.numericUpDownPercentage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdj.ImeMode")));
            this.numericUpDownPercentage.Location = ((System.Drawing.Point)(resources.GetObject("bdj.Location")));
            this.numericUpDownPercentage.Minimum = new decimal(new int[] {
                                                         1,
                                                         0,
                                                         0,
                                                         0});
            this.numericUpDownPercentage.Name = "m_numericUpDownPercentage";
            this.numericUpDownPercentage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdj.RightToLeft")));
            this.numericUpDownPercentage.Size = ((System.Drawing.Size)(resources.GetObject("bdj.Size")));
            this.numericUpDownPercentage.TabIndex = ((int)(resources.GetObject("bdj.TabIndex")));
            this.numericUpDownPercentage.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("bdj.TextAlign")));
            this.numericUpDownPercentage.ThousandsSeparator = ((bool)(resources.GetObject("bdj.ThousandsSeparator")));
            this.numericUpDownPercentage.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("bdj.UpDownAlign")));
            this.numericUpDownPercentage.Value = new decimal(new int[] {
                                                       1,
                                                       0,
                                                       0,
                                                       0});
            this.numericUpDownPercentage.Visible = ((bool)(resources.GetObject("bdj.Visible")));
            this.numericUpDownPercentage.TextChanged += new System.EventHandler(this.NumericUpDownPercentage_TextChanged);
            this.numericUpDownPercentage.ValueChanged += new System.EventHandler(this.NumericUpDownPercentage_ValueChanged);
            // 
            // radioButtonPercentage
            // 
            this.radioButtonPercentage.AccessibleDescription = ((string)(resources.GetObject("bdi.AccessibleDescription")));
            this.radioButtonPercentage.AccessibleName = ((string)(resources.GetObject("bdi.AccessibleName")));
            this.radioButtonPercentage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdi.Anchor")));
            this.radioButtonPercentage.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("bdi.Appearance")));
            this.radioButtonPercentage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bdi.BackgroundImage")));
            this.radioButtonPercentage.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdi.CheckAlign")));
            this.radioButtonPercentage.Checked = true;
            this.radioButtonPercentage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdi.Dock")));
            this.radioButtonPercentage.Enabled = ((bool)(resources.GetObject("bdi.Enabled")));
            this.radioButtonPercentage.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bdi.FlatStyle")));
            this.radioButtonPercentage.Font = ((System.Drawing.Font)(resources.GetObject("bdi.Font")));
            this.radioButtonPercentage.Image = ((System.Drawing.Image)(resources.GetObject("bdi.Image")));
            this.radioButtonPercentage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdi.ImageAlign")));
            this.radioButtonPercentage.ImageIndex = ((int)(resources.GetObject("bdi.ImageIndex")));
            this.radioButtonPercentage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdi.ImeMode")));
            this.radioButtonPercentage.Location = ((System.Drawing.Point)(resources.GetObject("bdi.Location")));
            this.radioButtonPercentage.Name = "m_radioButtonPercentage";
            this.radioButtonPercentage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdi.RightToLeft")));
            this.radioButtonPercentage.Size = ((System.Drawing.Size)(resources.GetObject("bdi.Size")));
            this.radioButtonPercentage.TabIndex = ((int)(resources.GetObject("bdi.TabIndex")));
            this.radioButtonPercentage.TabStop = true;
            this.radioButtonPercentage.Text = resources.GetString("bdi.Text");
            this.radioButtonPercentage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdi.TextAlign")));
            this.radioButtonPercentage.Visible = ((bool)(resources.GetObject("bdi.Visible")));
            this.radioButtonPercentage.CheckedChanged += new System.EventHandler(this.RadioButtonMethod_CheckedChanged);
            // 
            // labelCalculation
            // 
            this.labelCalculation.AccessibleDescription = ((string)(resources.GetObject("bdq.AccessibleDescription")));
            this.labelCalculation.AccessibleName = ((string)(resources.GetObject("bdq.AccessibleName")));
            this.labelCalculation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bdq.Anchor")));
            this.labelCalculation.AutoSize = ((bool)(resources.GetObject("bdq.AutoSize")));
            this.labelCalculation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bdq.Dock")));
            this.labelCalculation.Enabled = ((bool)(resources.GetObject("bdq.Enabled")));
            this.labelCalculation.Font = ((System.Drawing.Font)(resources.GetObject("bdq.Font")));
            this.labelCalculation.Image = ((System.Drawing.Image)(resources.GetObject("bdq.Image")));
            this.labelCalculation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdq.ImageAlign")));
            this.labelCalculation.ImageIndex = ((int)(resources.GetObject("bdq.ImageIndex")));
            this.labelCalculation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bdq.ImeMode")));
            this.labelCalculation.Location = ((System.Drawing.Point)(resources.GetObject("bdq.Location")));
            this.labelCalculation.Name = "m_labelEDMoving";
            this.labelCalculation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bdq.RightToLeft")));
            this.labelCalculation.Size = ((System.Drawing.Size)(resources.GetObject("bdq.Size")));
            this.labelCalculation.TabIndex = ((int)(resources.GetObject("bdq.TabIndex")));
            this.labelCalculation.Text = resources.GetString("bdq.Text");
            this.labelCalculation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bdq.TextAlign")));
            this.labelCalculation.Visible = ((bool)(resources.GetObject("bdq.Visible")));
            // 
            // ErrorBarPropertyPage
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.groupBoxStyle,
                                                                          this.groupBoxCalculation});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "QuickStatisticsUserControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.groupBoxStyle.ResumeLayout(false);
            this.groupBoxCalculation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStandardError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStandardDeviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStandardErrorPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentage)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Events
		/// <summary>
		/// Errorbar percentage algorrithm selected
		/// </summary>
		private void RadioButtonMethod_CheckedChanged(object sender, System.EventArgs e)
		{
			// This runs for both the button being unchecked and the one being checked. Each
			// up-down is enabled only while its own method is selected, whether or not events are
			// suppressed.
			if( !this.suppressEvents)
			{
				this.calculationChanged = true;
			}

			numericUpDownPercentage.Enabled = this.radioButtonPercentage.Checked;
			numericUpDownStandardErrorPercentage.Enabled = this.radioButtonStandardErrorPercentage.Checked;
			numericUpDownStandardDeviation.Enabled = this.radioButtonStandardDeviation.Checked;
			numericUpDownStandardError.Enabled = this.radioButtonStandardError.Checked;
		}

		/// <summary>
		/// No Errorbare radio button checked
		/// </summary>
		private void RadioButtonNone_CheckedChanged(object sender, System.EventArgs e)
		{
			// Choosing None disables the whole calculation group. The Upper, Center and Lower
			// handlers repeat the same steps, so the group is re-enabled when any of them is
			// checked.
			if( !this.suppressEvents)
			{
				this.styleChanged = true;
			}

			// Disable group box
			this.groupBoxCalculation.Enabled = !this.radioButtonNone.Checked;

			// Update the calculation controls
			RadioButtonMethod_CheckedChanged(sender, e);
		}

		/// <summary>
		/// Upper bounds radio button checked
		/// </summary>
		private void RadioButtonUpper_CheckedChanged(object sender, System.EventArgs e)
		{
			if( !this.suppressEvents)
			{
				this.styleChanged = true;
			}

			// Disable group box
			this.groupBoxCalculation.Enabled = !this.radioButtonNone.Checked;

			// Update the calculation controls
			RadioButtonMethod_CheckedChanged(sender, e);
		}

		/// <summary>
		/// Average radio button checked
		/// </summary>
		private void RadioButtonCenter_CheckedChanged(object sender, System.EventArgs e)
		{
			if( !this.suppressEvents)
			{
				this.styleChanged = true;
			}

			// Disable group box
			this.groupBoxCalculation.Enabled = !this.radioButtonNone.Checked;

			// Update the calculation controls
			RadioButtonMethod_CheckedChanged(sender, e);
		}
		/// <summary>
		/// Low bounds radio button checked
		/// </summary>
		private void RadioButtonLower_CheckedChanged(object sender, System.EventArgs e)
		{
			if( !this.suppressEvents)
			{
				this.styleChanged = true;
			}

			// Disable group box
			this.groupBoxCalculation.Enabled = !this.radioButtonNone.Checked;

			// Update the calculation controls
			RadioButtonMethod_CheckedChanged(sender, e);
		}
		/// <summary>
		/// No errors button
		/// </summary>
		private void ButtonNone_Click(object sender, System.EventArgs e)
		{
			// The image buttons beside the radio buttons only check the matching radio button.
			// That button's CheckedChanged handler then records the change.
			this.radioButtonNone.Checked = true;
		}

		/// <summary>
		/// Upper bounds button
		/// </summary>
		private void ButtonUpper_Click(object sender, System.EventArgs e)
		{
			this.radioButtonUpper.Checked = true;
		}

		/// <summary>
		/// Average button
		/// </summary>
		private void ButtonCenter_Click(object sender, System.EventArgs e)
		{
			this.radioButtonCenter.Checked = true;
		}

		/// <summary>
		/// Lower bounds button
		/// </summary>
		private void ButtonLower_Click(object sender, System.EventArgs e)
		{
			this.radioButtonLower.Checked = true;
		}

		/// <summary>
		/// Ermor calculation settings changed
		/// </summary>
		private void NumericUpDownPercentage_ValueChanged(object sender, System.EventArgs e)
		{
			// Edited
			if( !this.suppressEvents)
			{
				this.calculationChanged = true;
			}
		}

		/// <summary>
		/// TextChanged also marks the calculation as changed, catching typed edits that have not
		/// yet been committed to Value.
		/// </summary>
		private void NumericUpDownPercentage_TextChanged(object sender, System.EventArgs e)
		{
			// Edited
			if( !this.suppressEvents)
			{
				this.calculationChanged = true;
			}
		}
		
		private void NumericUpDownStandardErrorPercentage_ValueChanged(object sender, System.EventArgs e)
		{
			// Edited
			if( !this.suppressEvents)
			{
				this.calculationChanged = true;
			}
		}
		
		private void NumericUpDownStandardErrorPercentage_TextChanged(object sender, System.EventArgs e)
		{
			// Edited
			if( !this.suppressEvents)
			{
				this.calculationChanged = true;
			}
		}
		/// <summary>
		/// Same pattern for the standard deviation multiplier. Any edit outside SetContext's
		/// loading marks the calculation as changed.
		/// </summary>
		private void NumericUpDownStandardDeviation_ValueChanged(object sender, System.EventArgs e)
		{
			// Edited
			if( !this.suppressEvents)
			{
				this.calculationChanged = true;
			}
		}
		private void NumericUpDownStandardDeviation_TextChanged(object sender, System.EventArgs e)
		{
			// Edited
			if( !this.suppressEvents)
			{
				this.calculationChanged = true;
			}
		}

		private void NumericUpDownStandardError_ValueChanged(object sender, System.EventArgs e)
		{
			// Edited
			if( !this.suppressEvents)
			{
				this.calculationChanged = true;
			}
		}
		/// <summary>
		/// Same pattern for the standard error value, whose control has two decimal places, a step
		/// of 10 and a maximum of 100000.
		/// </summary>
		private void NumericUpDownStandardError_TextChanged(object sender, System.EventArgs e)
		{
			// Edited
			if( !this.suppressEvents)
			{
				this.calculationChanged = true;
			}
		}
		#endregion
	}
}
