/*
 * Edits one kind of axis (X or Y, chosen by useXAxis) on whatever parts of a parent chart the
 * context selects, using a small preview chart as a scratch copy. SetContext stores the chart and
 * context, gathers the target axes through GetSelectedAxes, loads the first one's settings into
 * the controls and mirrors them onto the preview axis. Each control handler writes its value to
 * the preview axis and, unless ignoreEvents is set, raises that property's changed flag.
 * ApplyChanges then copies only the flagged properties from the preview axis to every selected
 * axis and clears the flags. HasApplicableTarget is a static test of whether a context offers
 * anything this page can edit.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using Dundas.Charting.WinControl;

namespace ChartCommands
{
	/// <summary>
	/// Axis properties Form.

	internal class AxisPropertiesPanel : UserControl, IChart3DOptionsPage
	{
		/// <summary>
		/// True when the first selected axis holds date, time or date-time values; it switches the
		/// format list to date items and keeps the precision box disabled.
		/// </summary>
		bool enableDate = false;
		private System.Windows.Forms.GroupBox groupBoxLabelFormat;
		private System.Windows.Forms.NumericUpDown numericUpDownPrecision;
		private System.Windows.Forms.ComboBox comboBoxFormat;
		private System.Windows.Forms.FontDialog fontDialogTitle;
		private System.Windows.Forms.Label labelPrecision;
		private System.Windows.Forms.Button buttonFont;
		private System.Windows.Forms.GroupBox groupBoxGrid;
		private System.Windows.Forms.CheckBox checkBoxReverseAxis;
		private System.Windows.Forms.CheckBox checkBoxMinorGrid;
		private System.Windows.Forms.CheckBox checkBoxMajorGrid;
		private System.Windows.Forms.CheckBox checkBoxShowInterlacingLabels;
		private System.Windows.Forms.CheckBox checkBoxShowMargin;
		private System.Windows.Forms.CheckBox checkBoxEnabled;
		private System.Windows.Forms.TextBox textBoxTitle;
		private System.Windows.Forms.GroupBox groupBoxTitle;
		private System.Windows.Forms.GroupBox groupBoxPreview;
		private Dundas.Charting.WinControl.Chart chartPreview;
		/// <summary>
		/// Both are set by SetContext and read by GetSelectedAxes, so SetContext must run before
		/// ApplyChanges; with contextList still null the foreach in GetSelectedAxes would throw.
		/// </summary>
		Dundas.Charting.WinControl.Chart parentChart = null;
		Array contextList = null;
		/// <summary>
		/// Per-property changed flags, raised only by user edits; ApplyChanges copies just these
		/// properties, so untouched settings on the other selected axes keep their own values.
		/// </summary>
		bool isEnabledChanged=false;
		bool isMarginChanged=false;
		bool isReverseChanged=false;
		bool isInterlaceChanged=false;
		bool isMajorGridChanged=false;
		bool isMinorGridChanged=false;
		bool isFormatChanged=false;
		bool isTitleChanged=false;
		bool isTitleFontChanged=false;
		/// <summary>
		/// Picks the axis kind for the preview, for axis selection and for the applicability
		/// checks; X also covers X2 and Y also covers Y2 where an axis is named directly.
		/// </summary>
		internal bool useXAxis=true;
		/// <summary>
		/// Seeds the font dialog; replaced by the first selected axis's font in SetContext and by
		/// each accepted dialog result.
		/// </summary>
		Font titleFont = new Font(ChartPicture.GetDefaultFontFamilyName(), 8);
		/// <summary>
		/// Set while the code fills the controls itself, so the handlers still update the preview
		/// but do not mark anything as changed by the user.
		/// </summary>
		private bool ignoreEvents = false;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor.

		public AxisPropertiesPanel()
		{
			// This call is needed for the Windows.Forms Designer.

			InitializeComponent();
		}

		#region Cleaning up

		/// <summary>
		/// Clean up any resources being used.

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
				components.Dispose();

			base.Dispose( disposing );
		}

		#endregion

		/// <summary>
		/// Called, when user selects the properties menu item.

		public void PropertiesSelected( IChartEditorHost parentForm ) 
		{
			// Set Flag
			this.ignoreEvents = true;

			// Set all series type to the selected chart type
			SeriesChartType type = parentForm.GetActiveChartType();
			// The preview series take the host's active chart type so the preview resembles the
			// edited chart.
			foreach( Series series in this.chartPreview.Series )
			{
				series.Type = type;
			}
		
			// Disable property page if needed
			bool enable = true;
			// These types have no axes to edit, and a Radar chart has no X axis for this page, so
			// the whole page is disabled for them.
			if(
				type == SeriesChartType.Doughnut ||
				type == SeriesChartType.Pie ||
				type == SeriesChartType.Funnel ||
				type == SeriesChartType.Pyramid)
			{
				enable = false;
			}
			else if(type == SeriesChartType.Radar && this.useXAxis)
			{
				enable = false;
			}
			this.Enabled = enable;
			
			// Update controls
			this.checkBoxEnabled_CheckedChanged( null, EventArgs.Empty );
			// Called directly because CheckedChanged and similar events fire only on a real
			// change; with ignoreEvents set these calls push every control value onto the preview
			// axis without raising any changed flag.
			this.checkBoxShowMargin_CheckedChanged( null, EventArgs.Empty );
			this.checkBoxReverseAxis_CheckedChanged( null, EventArgs.Empty );
			this.checkBoxShowInterlacingLabels_CheckedChanged( null, EventArgs.Empty );
			this.checkBoxMajorGrid_CheckedChanged( null, EventArgs.Empty );
			this.checkBoxMinorGrid_CheckedChanged( null, EventArgs.Empty );
			this.comboBoxFormat_SelectedIndexChanged( null, EventArgs.Empty );
			this.textBoxTitle_TextChanged( null, EventArgs.Empty );

			// Release flag
			this.ignoreEvents = false;
			
		}

		/// <summary>
		/// Checks context.

		public static bool HasApplicableTarget( Dundas.Charting.WinControl.Chart chart, object[] context, bool xAxis )
		{
			// Returns true at the first item that offers an editable axis; an empty context
			// returns false.
			foreach( object item in context )
			{
                if (item == null || item is Dundas.Charting.WinControl.Chart)
                {
                    // For a whole-chart item (or null) only the first series decides; a chart with
                    // no series offers nothing and the loop moves on.
                    if (chart.Series.Count > 0 && IsContextSeriesTypeValid(chart.Series[0], xAxis))
                    {
                        return true;
                    }
                    continue;
                }
				if( item is Dundas.Charting.WinControl.ChartArea)
				{
					// Check each series in this chart area
					int index;
					for (index=0;index<chart.Series.Count;index++)
					{
						// Series belong to an area by name, so only series whose ChartArea string
						// equals this area's name are tested.
						if( chart.Series[index].ChartArea != ((Dundas.Charting.WinControl.ChartArea)item).Name )
						{
							continue;
						}
					
						if( IsContextSeriesTypeValid(chart.Series[index], xAxis) )
						{
							return true;
						}
					}
				}
				else if( 
					item is Dundas.Charting.WinControl.Axis ||
					item is Dundas.Charting.WinControl.Grid )
				{
					Dundas.Charting.WinControl.Axis axis = null;
					if( item is Dundas.Charting.WinControl.Axis )
					{
						axis = (Dundas.Charting.WinControl.Axis)item;
					}
					else if( item is Dundas.Charting.WinControl.Grid )
					{
						// A grid counts as its owning axis.
						axis = ((Dundas.Charting.WinControl.Grid)item).parentAxis;
					}

					// Here the axis name alone decides, without looking at series types.
					if( xAxis )
					{
						// Check for X axes
						if(axis.AxisName == AxisName.X || axis.AxisName == AxisName.X2)
						{
							return true;
						}
					}
					
					if(!xAxis)
					{
						// Check for Y axes
						if(axis.AxisName == AxisName.Y || axis.AxisName == AxisName.Y2)
						{
							return true;
						}
					}
				}
			}

			return false;
		}
				
		/// <summary>
		/// Called, when user selects the properties menu item.

		public void SetContext( IChartEditorHost parentForm, Dundas.Charting.WinControl.Chart chart, object[] context ) 
		{
			this.parentChart = chart;
			this.contextList = context;
			// The preview shows only the kind of axis being edited; the other primary axis is
			// turned off.
			this.chartPreview.ChartAreas[0].AxisX.Enabled = (AxisEnabled)((this.useXAxis)?(AxisEnabled.Auto):(AxisEnabled.False));
			this.chartPreview.ChartAreas[0].AxisY.Enabled = (AxisEnabled)((!this.useXAxis)?(AxisEnabled.Auto):(AxisEnabled.False));
			
			// Get list of axes selected
			ArrayList axesSelected = this.GetSelectedAxes();
			// Check for no selection
			if(axesSelected.Count == 0)
				return;

			// Get the first axis selected.
			Dundas.Charting.WinControl.Axis axis = (Dundas.Charting.WinControl.Axis)axesSelected[0];

			// Set flag
			this.ignoreEvents = true;

			// Set axis properties in the preview chart
			this.checkBoxEnabled.Checked = (axis.Enabled!=AxisEnabled.False);
			// Controls reflect only the first selected axis; when several axes are selected the
			// others receive just the properties the user then changes.
			this.checkBoxMajorGrid.Checked = axis.MajorGrid.Enabled;
			this.checkBoxMinorGrid.Checked = axis.MinorGrid.Enabled;
			this.checkBoxShowInterlacingLabels.Checked = axis.Interlaced;
			this.checkBoxReverseAxis.Checked = axis.Reverse;
			this.checkBoxShowMargin.Checked = axis.Margin;
			this.textBoxTitle.Text = axis.Title;
			this.titleFont = axis.TitleFont;
			
			// Reset on each call so a previous date axis does not leave the date list in place.
			this.enableDate = false;

        	// Get axis value types
			ChartValueTypes type = axis.GetAxisValueType();
						
			if( type == ChartValueTypes.Date ||
				type == ChartValueTypes.Time ||
				type == ChartValueTypes.DateTime)
			{
				this.enableDate = true;
			}
        	
			this.numericUpDownPrecision.Enabled = !this.enableDate;
			
			string timeFormat = axis.LabelStyle.Format;
			
			// Rebuilt each call; item positions must match the letter arrays in
			// comboBoxFormat_SelectedIndexChanged, since the index alone maps back to a format
			// letter.
			this.comboBoxFormat.Items.Clear();
			if(this.enableDate==false)
			{
				this.comboBoxFormat.Items.Add(SR.DesignerStringAxisFormatValue("C"));	
				this.comboBoxFormat.Items.Add(SR.DesignerStringAxisFormatValue("E"));
				this.comboBoxFormat.Items.Add(SR.DesignerStringAxisFormatValue("F"));
				this.comboBoxFormat.Items.Add(SR.DesignerStringAxisFormatValue("G"));
				this.comboBoxFormat.Items.Add(SR.DesignerStringAxisFormatValue("N"));
				this.comboBoxFormat.Items.Add(SR.DesignerStringAxisFormatValue("P"));
			}
			else
			{
				this.comboBoxFormat.Items.Add(SR.DesignerStringAxisFormatShortDate);
				this.comboBoxFormat.Items.Add(SR.DesignerStringAxisFormatLongDate);
				this.comboBoxFormat.Items.Add(SR.DesignerStringAxisFormatLongTime);
				this.comboBoxFormat.Items.Add(SR.DesignerStringAxisFormatFullDateTime);
				this.comboBoxFormat.Items.Add(SR.DesignerStringAxisFormatMonth);
				this.comboBoxFormat.Items.Add(SR.DesignerStringAxisFormatYear);
			}

			// Set 'format' property
			if(timeFormat.Length>0 && timeFormat.Length<=3)
			{
				// Default format is used
				if(this.enableDate==false)
				{
					if(timeFormat[0]=='C')
					{
						this.comboBoxFormat.SelectedIndex = 0;
					}
					else if(timeFormat[0]=='E')
					{
						this.comboBoxFormat.SelectedIndex = 1;
					}
					else if(timeFormat[0]=='F')
					{
						this.comboBoxFormat.SelectedIndex = 2;
					}
					else if(timeFormat[0]=='G')
					{
						this.comboBoxFormat.SelectedIndex = 3;
					}
					else if(timeFormat[0]=='N')
					{
						this.comboBoxFormat.SelectedIndex = 4;
					}
					else if(timeFormat[0]=='P')
					{
						this.comboBoxFormat.SelectedIndex = 5;
					}
					else
					{
						this.comboBoxFormat.SelectedIndex = -1;
					}

					// Set precision
					if(this.comboBoxFormat.SelectedIndex!=-1)
					{
						// A bare letter such as "C" leaves an empty string for int.Parse, and a
						// number above the box's maximum of 10 is out of range for Value; either
						// exception is swallowed and the precision box keeps its previous value.
						try
						{
							this.numericUpDownPrecision.Value = int.Parse(timeFormat.Substring(1));
						}
						catch
						{
						}
					}
				}
				else
				{
					// Date time format is used
					
					// Select item from combo box
					if(timeFormat[0]=='d')
					{
						// Date letters map in the same order as the date items added above and the
						// array "d", "D", "T", "F", "M", "Y" used when building the format.
						this.comboBoxFormat.SelectedIndex = 0;
					}
					else if(timeFormat[0]=='D')
					{
						this.comboBoxFormat.SelectedIndex = 1;
					}
					else if(timeFormat[0]=='T')
					{
						this.comboBoxFormat.SelectedIndex = 2;
					}
					else if(timeFormat[0]=='F')
					{
						this.comboBoxFormat.SelectedIndex = 3;
					}
					else if(timeFormat[0]=='M')
					{
						this.comboBoxFormat.SelectedIndex = 4;
					}
					else if(timeFormat[0]=='Y')
					{
						this.comboBoxFormat.SelectedIndex = 5;
					}
					else
					{
						this.comboBoxFormat.SelectedIndex = -1;
					}
				}
			}
			else
			{
				// Custom format is used
				this.comboBoxFormat.SelectedIndex = -1;
				
				// Set precision
				this.numericUpDownPrecision.Value = 0;
			}

			// Set series type for the chart
			SeriesChartType type1 = parentForm.GetActiveChartType();
			// Same series-type sync as in PropertiesSelected, done again here because a new
			// context can arrive without that call.
			foreach( Series series in this.chartPreview.Series )
			{
				series.Type = type1;
			}

			// Update controls
			this.checkBoxEnabled_CheckedChanged( null, EventArgs.Empty );
			// Again forces the preview axis to match the just-loaded controls while ignoreEvents
			// keeps the changed flags down.
			this.checkBoxShowMargin_CheckedChanged( null, EventArgs.Empty );
			this.checkBoxReverseAxis_CheckedChanged( null, EventArgs.Empty );
			this.checkBoxShowInterlacingLabels_CheckedChanged( null, EventArgs.Empty );
			this.checkBoxMajorGrid_CheckedChanged( null, EventArgs.Empty );
			this.checkBoxMinorGrid_CheckedChanged( null, EventArgs.Empty );
			this.comboBoxFormat_SelectedIndexChanged( null, EventArgs.Empty );
			this.textBoxTitle_TextChanged( null, EventArgs.Empty );

			// Update the title font
			this.PreviewChartFirstAxis.TitleFont = axis.TitleFont;

		
			// Release flag
			this.ignoreEvents = false;

		}

		/// <summary>
		/// Apply chart changes.

		public void ApplyChanges() 
		{
			// Get selected axes
			ArrayList axesSelected = this.GetSelectedAxes();

			// Apply axis properties to axes selected by user
			foreach( Dundas.Charting.WinControl.Axis axis in axesSelected )
			{
				// Each value is read back from the preview axis, which the handlers keep in step
				// with the controls.
				if( this.isEnabledChanged )
				{
					// Axis enabled
					axis.Enabled = this.PreviewChartFirstAxis.Enabled;
				}

				if( this.isMarginChanged )
				{
					// Axis margin
					axis.Margin = this.PreviewChartFirstAxis.Margin;
				}
			
				if( this.isReverseChanged )
				{
					// Reverse axis direction
					axis.Reverse = this.PreviewChartFirstAxis.Reverse;
				}

				if( this.isInterlaceChanged )
				{
					// Interlanced labels
					axis.Interlaced = this.PreviewChartFirstAxis.Interlaced;
				}

				if( this.isMajorGridChanged )
				{
					// Major grid
					axis.MajorGrid.Enabled = this.PreviewChartFirstAxis.MajorGrid.Enabled;
				}

				if( this.isMinorGridChanged )
				{
					// Minor grid
					axis.MinorGrid.Enabled = this.PreviewChartFirstAxis.MinorGrid.Enabled;
				}

				if( this.isFormatChanged )
				{
					// Format
					axis.LabelStyle.Format = this.PreviewChartFirstAxis.LabelStyle.Format;
				}
			
				if( this.isTitleChanged )
				{
					// Title
					axis.Title = this.PreviewChartFirstAxis.Title;
				}

				if( this.isTitleFontChanged )
				{
					// Title font
					axis.TitleFont = this.PreviewChartFirstAxis.TitleFont;					
				}
			}

			// Reset flags
			this.isEnabledChanged=false;
			// Clearing the flags means a second apply without new edits writes nothing.
			this.isMarginChanged=false;
			this.isReverseChanged=false;
			this.isInterlaceChanged=false;
			this.isMajorGridChanged=false;
			this.isMinorGridChanged=false;
			this.isFormatChanged=false;
			this.isTitleChanged=false;
			this.isTitleFontChanged = false;
		}
		

		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AxisPropertiesPanel));
			Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.Legend chartLegend1 = new Dundas.Charting.WinControl.Legend();
			Dundas.Charting.WinControl.Series chartSeries1 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Series chartSeries2 = new Dundas.Charting.WinControl.Series();
			this.groupBoxGrid = new System.Windows.Forms.GroupBox();
			this.checkBoxReverseAxis = new System.Windows.Forms.CheckBox();
			this.checkBoxMinorGrid = new System.Windows.Forms.CheckBox();
			this.checkBoxMajorGrid = new System.Windows.Forms.CheckBox();
			this.checkBoxShowInterlacingLabels = new System.Windows.Forms.CheckBox();
			this.checkBoxShowMargin = new System.Windows.Forms.CheckBox();
			this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.groupBoxLabelFormat = new System.Windows.Forms.GroupBox();
			this.numericUpDownPrecision = new System.Windows.Forms.NumericUpDown();
			this.comboBoxFormat = new System.Windows.Forms.ComboBox();
			this.groupBoxTitle = new System.Windows.Forms.GroupBox();
			this.labelPrecision = new System.Windows.Forms.Label();
			this.buttonFont = new System.Windows.Forms.Button();
			this.fontDialogTitle = new System.Windows.Forms.FontDialog();
			this.groupBoxPreview = new System.Windows.Forms.GroupBox();
			this.chartPreview = new Dundas.Charting.WinControl.Chart();
			this.groupBoxGrid.SuspendLayout();
			this.groupBoxLabelFormat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrecision)).BeginInit();
			this.groupBoxTitle.SuspendLayout();
			this.groupBoxPreview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartPreview)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxGrid
			// 
			this.groupBoxGrid.AccessibleDescription = ((string)(resources.GetObject("groupBoxGrid.AccessibleDescription")));
			this.groupBoxGrid.AccessibleName = ((string)(resources.GetObject("groupBoxGrid.AccessibleName")));
			this.groupBoxGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxGrid.Anchor")));
			this.groupBoxGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxGrid.BackgroundImage")));
			this.groupBoxGrid.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.checkBoxReverseAxis,
																					   this.checkBoxEnabled,
																					   this.checkBoxMinorGrid,
																					   this.checkBoxMajorGrid,
																					   this.checkBoxShowMargin,
																					   this.checkBoxShowInterlacingLabels});
			this.groupBoxGrid.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxGrid.Dock")));
			this.groupBoxGrid.Enabled = ((bool)(resources.GetObject("groupBoxGrid.Enabled")));
			this.groupBoxGrid.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxGrid.Font")));
			this.groupBoxGrid.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxGrid.ImeMode")));
			this.groupBoxGrid.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxGrid.Location")));
			this.groupBoxGrid.Name = "groupBoxGrid";
			this.groupBoxGrid.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxGrid.RightToLeft")));
			this.groupBoxGrid.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxGrid.Size")));
			this.groupBoxGrid.TabIndex = ((int)(resources.GetObject("groupBoxGrid.TabIndex")));
			this.groupBoxGrid.TabStop = false;
			this.groupBoxGrid.Text = resources.GetString("groupBoxGrid.Text");
			this.groupBoxGrid.Visible = ((bool)(resources.GetObject("groupBoxGrid.Visible")));
			// 
			// checkBoxReverseAxis
			// 
			this.checkBoxReverseAxis.AccessibleDescription = ((string)(resources.GetObject("checkBoxReverseAxis.AccessibleDescription")));
			this.checkBoxReverseAxis.AccessibleName = ((string)(resources.GetObject("checkBoxReverseAxis.AccessibleName")));
			this.checkBoxReverseAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxReverseAxis.Anchor")));
			this.checkBoxReverseAxis.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxReverseAxis.Appearance")));
			this.checkBoxReverseAxis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxReverseAxis.BackgroundImage")));
			this.checkBoxReverseAxis.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxReverseAxis.CheckAlign")));
			this.checkBoxReverseAxis.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxReverseAxis.Dock")));
			this.checkBoxReverseAxis.Enabled = ((bool)(resources.GetObject("checkBoxReverseAxis.Enabled")));
			this.checkBoxReverseAxis.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxReverseAxis.FlatStyle")));
			this.checkBoxReverseAxis.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxReverseAxis.Font")));
			this.checkBoxReverseAxis.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxReverseAxis.Image")));
			this.checkBoxReverseAxis.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxReverseAxis.ImageAlign")));
			this.checkBoxReverseAxis.ImageIndex = ((int)(resources.GetObject("checkBoxReverseAxis.ImageIndex")));
			this.checkBoxReverseAxis.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxReverseAxis.ImeMode")));
			this.checkBoxReverseAxis.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxReverseAxis.Location")));
			this.checkBoxReverseAxis.Name = "checkBoxReverseAxis";
			this.checkBoxReverseAxis.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxReverseAxis.RightToLeft")));
			this.checkBoxReverseAxis.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxReverseAxis.Size")));
			this.checkBoxReverseAxis.TabIndex = ((int)(resources.GetObject("checkBoxReverseAxis.TabIndex")));
			this.checkBoxReverseAxis.Text = resources.GetString("checkBoxReverseAxis.Text");
			this.checkBoxReverseAxis.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxReverseAxis.TextAlign")));
			this.checkBoxReverseAxis.Visible = ((bool)(resources.GetObject("checkBoxReverseAxis.Visible")));
			this.checkBoxReverseAxis.CheckedChanged += new System.EventHandler(this.checkBoxReverseAxis_CheckedChanged);
			// 
			// checkBoxMinorGrid
			// 
			this.checkBoxMinorGrid.AccessibleDescription = ((string)(resources.GetObject("checkBoxMinorGrid.AccessibleDescription")));
			this.checkBoxMinorGrid.AccessibleName = ((string)(resources.GetObject("checkBoxMinorGrid.AccessibleName")));
			this.checkBoxMinorGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxMinorGrid.Anchor")));
			this.checkBoxMinorGrid.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxMinorGrid.Appearance")));
			this.checkBoxMinorGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxMinorGrid.BackgroundImage")));
			this.checkBoxMinorGrid.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMinorGrid.CheckAlign")));
			this.checkBoxMinorGrid.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxMinorGrid.Dock")));
			this.checkBoxMinorGrid.Enabled = ((bool)(resources.GetObject("checkBoxMinorGrid.Enabled")));
			this.checkBoxMinorGrid.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxMinorGrid.FlatStyle")));
			this.checkBoxMinorGrid.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxMinorGrid.Font")));
			this.checkBoxMinorGrid.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMinorGrid.Image")));
			this.checkBoxMinorGrid.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMinorGrid.ImageAlign")));
			this.checkBoxMinorGrid.ImageIndex = ((int)(resources.GetObject("checkBoxMinorGrid.ImageIndex")));
			this.checkBoxMinorGrid.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxMinorGrid.ImeMode")));
			this.checkBoxMinorGrid.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxMinorGrid.Location")));
			this.checkBoxMinorGrid.Name = "checkBoxMinorGrid";
			this.checkBoxMinorGrid.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxMinorGrid.RightToLeft")));
			this.checkBoxMinorGrid.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxMinorGrid.Size")));
			this.checkBoxMinorGrid.TabIndex = ((int)(resources.GetObject("checkBoxMinorGrid.TabIndex")));
			this.checkBoxMinorGrid.Text = resources.GetString("checkBoxMinorGrid.Text");
			this.checkBoxMinorGrid.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMinorGrid.TextAlign")));
			this.checkBoxMinorGrid.Visible = ((bool)(resources.GetObject("checkBoxMinorGrid.Visible")));
			this.checkBoxMinorGrid.CheckedChanged += new System.EventHandler(this.checkBoxMinorGrid_CheckedChanged);
			// 
			// checkBoxMajorGrid
			// 
			this.checkBoxMajorGrid.AccessibleDescription = ((string)(resources.GetObject("checkBoxMajorGrid.AccessibleDescription")));
			this.checkBoxMajorGrid.AccessibleName = ((string)(resources.GetObject("checkBoxMajorGrid.AccessibleName")));
			this.checkBoxMajorGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxMajorGrid.Anchor")));
			this.checkBoxMajorGrid.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxMajorGrid.Appearance")));
			this.checkBoxMajorGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxMajorGrid.BackgroundImage")));
			this.checkBoxMajorGrid.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMajorGrid.CheckAlign")));
			this.checkBoxMajorGrid.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxMajorGrid.Dock")));
			this.checkBoxMajorGrid.Enabled = ((bool)(resources.GetObject("checkBoxMajorGrid.Enabled")));
			this.checkBoxMajorGrid.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxMajorGrid.FlatStyle")));
			this.checkBoxMajorGrid.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxMajorGrid.Font")));
			this.checkBoxMajorGrid.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMajorGrid.Image")));
			this.checkBoxMajorGrid.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMajorGrid.ImageAlign")));
			this.checkBoxMajorGrid.ImageIndex = ((int)(resources.GetObject("checkBoxMajorGrid.ImageIndex")));
			this.checkBoxMajorGrid.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxMajorGrid.ImeMode")));
			this.checkBoxMajorGrid.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxMajorGrid.Location")));
			this.checkBoxMajorGrid.Name = "checkBoxMajorGrid";
			this.checkBoxMajorGrid.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxMajorGrid.RightToLeft")));
			this.checkBoxMajorGrid.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxMajorGrid.Size")));
			this.checkBoxMajorGrid.TabIndex = ((int)(resources.GetObject("checkBoxMajorGrid.TabIndex")));
			this.checkBoxMajorGrid.Text = resources.GetString("checkBoxMajorGrid.Text");
			this.checkBoxMajorGrid.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMajorGrid.TextAlign")));
			this.checkBoxMajorGrid.Visible = ((bool)(resources.GetObject("checkBoxMajorGrid.Visible")));
			this.checkBoxMajorGrid.CheckedChanged += new System.EventHandler(this.checkBoxMajorGrid_CheckedChanged);
			// 
			// checkBoxShowInterlacingLabels
			// 
			this.checkBoxShowInterlacingLabels.AccessibleDescription = ((string)(resources.GetObject("checkBoxShowInterlacingLabels.AccessibleDescription")));
			this.checkBoxShowInterlacingLabels.AccessibleName = ((string)(resources.GetObject("checkBoxShowInterlacingLabels.AccessibleName")));
			this.checkBoxShowInterlacingLabels.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxShowInterlacingLabels.Anchor")));
			this.checkBoxShowInterlacingLabels.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxShowInterlacingLabels.Appearance")));
			this.checkBoxShowInterlacingLabels.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxShowInterlacingLabels.BackgroundImage")));
			this.checkBoxShowInterlacingLabels.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxShowInterlacingLabels.CheckAlign")));
			this.checkBoxShowInterlacingLabels.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxShowInterlacingLabels.Dock")));
			this.checkBoxShowInterlacingLabels.Enabled = ((bool)(resources.GetObject("checkBoxShowInterlacingLabels.Enabled")));
			this.checkBoxShowInterlacingLabels.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxShowInterlacingLabels.FlatStyle")));
			this.checkBoxShowInterlacingLabels.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxShowInterlacingLabels.Font")));
			this.checkBoxShowInterlacingLabels.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxShowInterlacingLabels.Image")));
			this.checkBoxShowInterlacingLabels.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxShowInterlacingLabels.ImageAlign")));
			this.checkBoxShowInterlacingLabels.ImageIndex = ((int)(resources.GetObject("checkBoxShowInterlacingLabels.ImageIndex")));
			this.checkBoxShowInterlacingLabels.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxShowInterlacingLabels.ImeMode")));
			this.checkBoxShowInterlacingLabels.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxShowInterlacingLabels.Location")));
			this.checkBoxShowInterlacingLabels.Name = "checkBoxShowInterlacingLabels";
			this.checkBoxShowInterlacingLabels.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxShowInterlacingLabels.RightToLeft")));
			this.checkBoxShowInterlacingLabels.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxShowInterlacingLabels.Size")));
			this.checkBoxShowInterlacingLabels.TabIndex = ((int)(resources.GetObject("checkBoxShowInterlacingLabels.TabIndex")));
			this.checkBoxShowInterlacingLabels.Text = resources.GetString("checkBoxShowInterlacingLabels.Text");
			this.checkBoxShowInterlacingLabels.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxShowInterlacingLabels.TextAlign")));
			this.checkBoxShowInterlacingLabels.Visible = ((bool)(resources.GetObject("checkBoxShowInterlacingLabels.Visible")));
			this.checkBoxShowInterlacingLabels.CheckedChanged += new System.EventHandler(this.checkBoxShowInterlacingLabels_CheckedChanged);
			// 
			// checkBoxShowMargin
			// 
			this.checkBoxShowMargin.AccessibleDescription = ((string)(resources.GetObject("checkBoxShowMargin.AccessibleDescription")));
			this.checkBoxShowMargin.AccessibleName = ((string)(resources.GetObject("checkBoxShowMargin.AccessibleName")));
			this.checkBoxShowMargin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxShowMargin.Anchor")));
			this.checkBoxShowMargin.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxShowMargin.Appearance")));
			this.checkBoxShowMargin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxShowMargin.BackgroundImage")));
			this.checkBoxShowMargin.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxShowMargin.CheckAlign")));
			this.checkBoxShowMargin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxShowMargin.Dock")));
			this.checkBoxShowMargin.Enabled = ((bool)(resources.GetObject("checkBoxShowMargin.Enabled")));
			this.checkBoxShowMargin.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxShowMargin.FlatStyle")));
			this.checkBoxShowMargin.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxShowMargin.Font")));
			this.checkBoxShowMargin.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxShowMargin.Image")));
			this.checkBoxShowMargin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxShowMargin.ImageAlign")));
			this.checkBoxShowMargin.ImageIndex = ((int)(resources.GetObject("checkBoxShowMargin.ImageIndex")));
			this.checkBoxShowMargin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxShowMargin.ImeMode")));
			this.checkBoxShowMargin.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxShowMargin.Location")));
			this.checkBoxShowMargin.Name = "checkBoxShowMargin";
			this.checkBoxShowMargin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxShowMargin.RightToLeft")));
			this.checkBoxShowMargin.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxShowMargin.Size")));
			this.checkBoxShowMargin.TabIndex = ((int)(resources.GetObject("checkBoxShowMargin.TabIndex")));
			this.checkBoxShowMargin.Text = resources.GetString("checkBoxShowMargin.Text");
			this.checkBoxShowMargin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxShowMargin.TextAlign")));
			this.checkBoxShowMargin.Visible = ((bool)(resources.GetObject("checkBoxShowMargin.Visible")));
			this.checkBoxShowMargin.CheckedChanged += new System.EventHandler(this.checkBoxShowMargin_CheckedChanged);
			// 
			// checkBoxEnabled
			// 
			this.checkBoxEnabled.AccessibleDescription = ((string)(resources.GetObject("checkBoxEnabled.AccessibleDescription")));
			this.checkBoxEnabled.AccessibleName = ((string)(resources.GetObject("checkBoxEnabled.AccessibleName")));
			this.checkBoxEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxEnabled.Anchor")));
			this.checkBoxEnabled.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxEnabled.Appearance")));
			this.checkBoxEnabled.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxEnabled.BackgroundImage")));
			this.checkBoxEnabled.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxEnabled.CheckAlign")));
			this.checkBoxEnabled.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxEnabled.Dock")));
			this.checkBoxEnabled.Enabled = ((bool)(resources.GetObject("checkBoxEnabled.Enabled")));
			this.checkBoxEnabled.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxEnabled.FlatStyle")));
			this.checkBoxEnabled.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxEnabled.Font")));
			this.checkBoxEnabled.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxEnabled.Image")));
			this.checkBoxEnabled.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxEnabled.ImageAlign")));
			this.checkBoxEnabled.ImageIndex = ((int)(resources.GetObject("checkBoxEnabled.ImageIndex")));
			this.checkBoxEnabled.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxEnabled.ImeMode")));
			this.checkBoxEnabled.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxEnabled.Location")));
			this.checkBoxEnabled.Name = "checkBoxEnabled";
			this.checkBoxEnabled.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxEnabled.RightToLeft")));
			this.checkBoxEnabled.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxEnabled.Size")));
			this.checkBoxEnabled.TabIndex = ((int)(resources.GetObject("checkBoxEnabled.TabIndex")));
			this.checkBoxEnabled.Text = resources.GetString("checkBoxEnabled.Text");
			this.checkBoxEnabled.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxEnabled.TextAlign")));
			this.checkBoxEnabled.Visible = ((bool)(resources.GetObject("checkBoxEnabled.Visible")));
			this.checkBoxEnabled.CheckedChanged += new System.EventHandler(this.checkBoxEnabled_CheckedChanged);
			// 
			// textBoxTitle
			// 
			this.textBoxTitle.AccessibleDescription = ((string)(resources.GetObject("textBoxTitle.AccessibleDescription")));
			this.textBoxTitle.AccessibleName = ((string)(resources.GetObject("textBoxTitle.AccessibleName")));
			this.textBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTitle.Anchor")));
			this.textBoxTitle.AutoSize = ((bool)(resources.GetObject("textBoxTitle.AutoSize")));
			this.textBoxTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTitle.BackgroundImage")));
			this.textBoxTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTitle.Dock")));
			this.textBoxTitle.Enabled = ((bool)(resources.GetObject("textBoxTitle.Enabled")));
			this.textBoxTitle.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTitle.Font")));
			this.textBoxTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTitle.ImeMode")));
			this.textBoxTitle.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTitle.Location")));
			this.textBoxTitle.MaxLength = ((int)(resources.GetObject("textBoxTitle.MaxLength")));
			this.textBoxTitle.Multiline = ((bool)(resources.GetObject("textBoxTitle.Multiline")));
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.PasswordChar = ((char)(resources.GetObject("textBoxTitle.PasswordChar")));
			this.textBoxTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTitle.RightToLeft")));
			this.textBoxTitle.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTitle.ScrollBars")));
			this.textBoxTitle.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTitle.Size")));
			this.textBoxTitle.TabIndex = ((int)(resources.GetObject("textBoxTitle.TabIndex")));
			this.textBoxTitle.Text = resources.GetString("textBoxTitle.Text");
			this.textBoxTitle.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTitle.TextAlign")));
			this.textBoxTitle.Visible = ((bool)(resources.GetObject("textBoxTitle.Visible")));
			this.textBoxTitle.WordWrap = ((bool)(resources.GetObject("textBoxTitle.WordWrap")));
			this.textBoxTitle.TextChanged += new System.EventHandler(this.textBoxTitle_TextChanged);
			// 
			// groupBoxLabelFormat
			// 
			this.groupBoxLabelFormat.AccessibleDescription = ((string)(resources.GetObject("groupBoxLabelFormat.AccessibleDescription")));
			this.groupBoxLabelFormat.AccessibleName = ((string)(resources.GetObject("groupBoxLabelFormat.AccessibleName")));
			this.groupBoxLabelFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxLabelFormat.Anchor")));
			this.groupBoxLabelFormat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxLabelFormat.BackgroundImage")));
			this.groupBoxLabelFormat.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.numericUpDownPrecision,
																							  this.comboBoxFormat});
			this.groupBoxLabelFormat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxLabelFormat.Dock")));
			this.groupBoxLabelFormat.Enabled = ((bool)(resources.GetObject("groupBoxLabelFormat.Enabled")));
			this.groupBoxLabelFormat.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxLabelFormat.Font")));
			this.groupBoxLabelFormat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxLabelFormat.ImeMode")));
			this.groupBoxLabelFormat.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxLabelFormat.Location")));
			this.groupBoxLabelFormat.Name = "groupBoxLabelFormat";
			this.groupBoxLabelFormat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxLabelFormat.RightToLeft")));
			this.groupBoxLabelFormat.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxLabelFormat.Size")));
			this.groupBoxLabelFormat.TabIndex = ((int)(resources.GetObject("groupBoxLabelFormat.TabIndex")));
			this.groupBoxLabelFormat.TabStop = false;
			this.groupBoxLabelFormat.Text = resources.GetString("groupBoxLabelFormat.Text");
			this.groupBoxLabelFormat.Visible = ((bool)(resources.GetObject("groupBoxLabelFormat.Visible")));
			// 
			// numericUpDownPrecision
			// 
			this.numericUpDownPrecision.AccessibleDescription = ((string)(resources.GetObject("numericUpDownPrecision.AccessibleDescription")));
			this.numericUpDownPrecision.AccessibleName = ((string)(resources.GetObject("numericUpDownPrecision.AccessibleName")));
			this.numericUpDownPrecision.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numericUpDownPrecision.Anchor")));
			this.numericUpDownPrecision.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numericUpDownPrecision.Dock")));
			this.numericUpDownPrecision.Enabled = ((bool)(resources.GetObject("numericUpDownPrecision.Enabled")));
			this.numericUpDownPrecision.Font = ((System.Drawing.Font)(resources.GetObject("numericUpDownPrecision.Font")));
			this.numericUpDownPrecision.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numericUpDownPrecision.ImeMode")));
			this.numericUpDownPrecision.Location = ((System.Drawing.Point)(resources.GetObject("numericUpDownPrecision.Location")));
			this.numericUpDownPrecision.Maximum = new System.Decimal(new int[] {
																					10,
																					0,
																					0,
																					0});
			this.numericUpDownPrecision.Name = "numericUpDownPrecision";
			this.numericUpDownPrecision.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numericUpDownPrecision.RightToLeft")));
			this.numericUpDownPrecision.Size = ((System.Drawing.Size)(resources.GetObject("numericUpDownPrecision.Size")));
			this.numericUpDownPrecision.TabIndex = ((int)(resources.GetObject("numericUpDownPrecision.TabIndex")));
			this.numericUpDownPrecision.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numericUpDownPrecision.TextAlign")));
			this.numericUpDownPrecision.ThousandsSeparator = ((bool)(resources.GetObject("numericUpDownPrecision.ThousandsSeparator")));
			this.numericUpDownPrecision.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numericUpDownPrecision.UpDownAlign")));
			this.numericUpDownPrecision.Visible = ((bool)(resources.GetObject("numericUpDownPrecision.Visible")));
			this.numericUpDownPrecision.ValueChanged += new System.EventHandler(this.numericUpDownPrecision_ValueChanged);
			this.numericUpDownPrecision.TextChanged += new System.EventHandler(this.numericUpDownPrecision_TextChanged);
			this.numericUpDownPrecision.Leave += new System.EventHandler(this.numericUpDownPrecision_Leave);
			// 
			// comboBoxFormat
			// 
			this.comboBoxFormat.AccessibleDescription = ((string)(resources.GetObject("comboBoxFormat.AccessibleDescription")));
			this.comboBoxFormat.AccessibleName = ((string)(resources.GetObject("comboBoxFormat.AccessibleName")));
			this.comboBoxFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxFormat.Anchor")));
			this.comboBoxFormat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxFormat.BackgroundImage")));
			this.comboBoxFormat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxFormat.Dock")));
			this.comboBoxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFormat.Enabled = ((bool)(resources.GetObject("comboBoxFormat.Enabled")));
			this.comboBoxFormat.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxFormat.Font")));
			this.comboBoxFormat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxFormat.ImeMode")));
			this.comboBoxFormat.IntegralHeight = ((bool)(resources.GetObject("comboBoxFormat.IntegralHeight")));
			this.comboBoxFormat.ItemHeight = ((int)(resources.GetObject("comboBoxFormat.ItemHeight")));
			this.comboBoxFormat.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxFormat.Location")));
			this.comboBoxFormat.MaxDropDownItems = ((int)(resources.GetObject("comboBoxFormat.MaxDropDownItems")));
			this.comboBoxFormat.MaxLength = ((int)(resources.GetObject("comboBoxFormat.MaxLength")));
			this.comboBoxFormat.Name = "comboBoxFormat";
			this.comboBoxFormat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxFormat.RightToLeft")));
			this.comboBoxFormat.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxFormat.Size")));
			this.comboBoxFormat.TabIndex = ((int)(resources.GetObject("comboBoxFormat.TabIndex")));
			this.comboBoxFormat.Text = resources.GetString("comboBoxFormat.Text");
			this.comboBoxFormat.Visible = ((bool)(resources.GetObject("comboBoxFormat.Visible")));
			this.comboBoxFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxFormat_SelectedIndexChanged);
			// 
			// groupBoxTitle
			// 
			this.groupBoxTitle.AccessibleDescription = ((string)(resources.GetObject("groupBoxTitle.AccessibleDescription")));
			this.groupBoxTitle.AccessibleName = ((string)(resources.GetObject("groupBoxTitle.AccessibleName")));
			this.groupBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxTitle.Anchor")));
			this.groupBoxTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxTitle.BackgroundImage")));
			this.groupBoxTitle.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.labelPrecision,
																						 this.buttonFont,
																						 this.textBoxTitle});
			this.groupBoxTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxTitle.Dock")));
			this.groupBoxTitle.Enabled = ((bool)(resources.GetObject("groupBoxTitle.Enabled")));
			this.groupBoxTitle.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxTitle.Font")));
			this.groupBoxTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxTitle.ImeMode")));
			this.groupBoxTitle.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxTitle.Location")));
			this.groupBoxTitle.Name = "groupBoxTitle";
			this.groupBoxTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxTitle.RightToLeft")));
			this.groupBoxTitle.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxTitle.Size")));
			this.groupBoxTitle.TabIndex = ((int)(resources.GetObject("groupBoxTitle.TabIndex")));
			this.groupBoxTitle.TabStop = false;
			this.groupBoxTitle.Text = resources.GetString("groupBoxTitle.Text");
			this.groupBoxTitle.Visible = ((bool)(resources.GetObject("groupBoxTitle.Visible")));
			// 
			// labelPrecision
			// 
			this.labelPrecision.AccessibleDescription = ((string)(resources.GetObject("labelPrecision.AccessibleDescription")));
			this.labelPrecision.AccessibleName = ((string)(resources.GetObject("labelPrecision.AccessibleName")));
			this.labelPrecision.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelPrecision.Anchor")));
			this.labelPrecision.AutoSize = ((bool)(resources.GetObject("labelPrecision.AutoSize")));
			this.labelPrecision.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelPrecision.Dock")));
			this.labelPrecision.Enabled = ((bool)(resources.GetObject("labelPrecision.Enabled")));
			this.labelPrecision.Font = ((System.Drawing.Font)(resources.GetObject("labelPrecision.Font")));
			this.labelPrecision.Image = ((System.Drawing.Image)(resources.GetObject("labelPrecision.Image")));
			this.labelPrecision.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPrecision.ImageAlign")));
			this.labelPrecision.ImageIndex = ((int)(resources.GetObject("labelPrecision.ImageIndex")));
			this.labelPrecision.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelPrecision.ImeMode")));
			this.labelPrecision.Location = ((System.Drawing.Point)(resources.GetObject("labelPrecision.Location")));
			this.labelPrecision.Name = "labelPrecision";
			this.labelPrecision.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelPrecision.RightToLeft")));
			this.labelPrecision.Size = ((System.Drawing.Size)(resources.GetObject("labelPrecision.Size")));
			this.labelPrecision.TabIndex = ((int)(resources.GetObject("labelPrecision.TabIndex")));
			this.labelPrecision.Text = resources.GetString("labelPrecision.Text");
			this.labelPrecision.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPrecision.TextAlign")));
			this.labelPrecision.Visible = ((bool)(resources.GetObject("labelPrecision.Visible")));
			// 
			// buttonFont
			// 
			this.buttonFont.AccessibleDescription = ((string)(resources.GetObject("buttonFont.AccessibleDescription")));
			this.buttonFont.AccessibleName = ((string)(resources.GetObject("buttonFont.AccessibleName")));
			this.buttonFont.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonFont.Anchor")));
			this.buttonFont.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonFont.BackgroundImage")));
			this.buttonFont.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonFont.Dock")));
			this.buttonFont.Enabled = ((bool)(resources.GetObject("buttonFont.Enabled")));
			this.buttonFont.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonFont.FlatStyle")));
			this.buttonFont.Font = ((System.Drawing.Font)(resources.GetObject("buttonFont.Font")));
			this.buttonFont.Image = ((System.Drawing.Image)(resources.GetObject("buttonFont.Image")));
			this.buttonFont.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonFont.ImageAlign")));
			this.buttonFont.ImageIndex = ((int)(resources.GetObject("buttonFont.ImageIndex")));
			this.buttonFont.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonFont.ImeMode")));
			this.buttonFont.Location = ((System.Drawing.Point)(resources.GetObject("buttonFont.Location")));
			this.buttonFont.Name = "buttonFont";
			this.buttonFont.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonFont.RightToLeft")));
			this.buttonFont.Size = ((System.Drawing.Size)(resources.GetObject("buttonFont.Size")));
			this.buttonFont.TabIndex = ((int)(resources.GetObject("buttonFont.TabIndex")));
			this.buttonFont.Text = resources.GetString("buttonFont.Text");
			this.buttonFont.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonFont.TextAlign")));
			this.buttonFont.Visible = ((bool)(resources.GetObject("buttonFont.Visible")));
			this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
			// 
			// fontDialogTitle
			// 
			this.fontDialogTitle.ShowColor = true;
			// 
			// groupBoxPreview
			// 
			this.groupBoxPreview.AccessibleDescription = ((string)(resources.GetObject("groupBoxPreview.AccessibleDescription")));
			this.groupBoxPreview.AccessibleName = ((string)(resources.GetObject("groupBoxPreview.AccessibleName")));
			this.groupBoxPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxPreview.Anchor")));
			this.groupBoxPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxPreview.BackgroundImage")));
			this.groupBoxPreview.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.chartPreview});
			this.groupBoxPreview.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxPreview.Dock")));
			this.groupBoxPreview.Enabled = ((bool)(resources.GetObject("groupBoxPreview.Enabled")));
			this.groupBoxPreview.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxPreview.Font")));
			this.groupBoxPreview.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxPreview.ImeMode")));
			this.groupBoxPreview.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxPreview.Location")));
			this.groupBoxPreview.Name = "groupBoxPreview";
			this.groupBoxPreview.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxPreview.RightToLeft")));
			this.groupBoxPreview.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxPreview.Size")));
			this.groupBoxPreview.TabIndex = ((int)(resources.GetObject("groupBoxPreview.TabIndex")));
			this.groupBoxPreview.TabStop = false;
			this.groupBoxPreview.Text = resources.GetString("groupBoxPreview.Text");
			this.groupBoxPreview.Visible = ((bool)(resources.GetObject("groupBoxPreview.Visible")));
			// 
			// chartPreview
			// 
			this.chartPreview.AccessibleDescription = ((string)(resources.GetObject("chartPreview.AccessibleDescription")));
			this.chartPreview.AccessibleName = ((string)(resources.GetObject("chartPreview.AccessibleName")));
			this.chartPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartPreview.Anchor")));
			this.chartPreview.BackColor = System.Drawing.SystemColors.Control;
			chartArea1.Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.Realistic;
			chartArea1.Area3DStyle.WallWidth = 4;
			chartArea1.AxisX.LabelStyle.Interval = 0;
			chartArea1.AxisX.LabelStyle.IntervalOffset = 0;
			chartArea1.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisX.MajorGrid.Interval = 0;
			chartArea1.AxisX.MajorGrid.IntervalOffset = 0;
			chartArea1.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisX.MajorTickMark.Interval = 0;
			chartArea1.AxisX.MajorTickMark.IntervalOffset = 0;
			chartArea1.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisX2.LabelStyle.Interval = 0;
			chartArea1.AxisX2.LabelStyle.IntervalOffset = 0;
			chartArea1.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisX2.MajorGrid.Interval = 0;
			chartArea1.AxisX2.MajorGrid.IntervalOffset = 0;
			chartArea1.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisX2.MajorTickMark.Interval = 0;
			chartArea1.AxisX2.MajorTickMark.IntervalOffset = 0;
			chartArea1.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisY.LabelStyle.Interval = 0;
			chartArea1.AxisY.LabelStyle.IntervalOffset = 0;
			chartArea1.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisY.MajorGrid.Interval = 0;
			chartArea1.AxisY.MajorGrid.IntervalOffset = 0;
			chartArea1.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisY.MajorTickMark.Interval = 0;
			chartArea1.AxisY.MajorTickMark.IntervalOffset = 0;
			chartArea1.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisY2.LabelStyle.Interval = 0;
			chartArea1.AxisY2.LabelStyle.IntervalOffset = 0;
			chartArea1.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisY2.MajorGrid.Interval = 0;
			chartArea1.AxisY2.MajorGrid.IntervalOffset = 0;
			chartArea1.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisY2.MajorTickMark.Interval = 0;
			chartArea1.AxisY2.MajorTickMark.IntervalOffset = 0;
			chartArea1.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea1.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea1.Name = "Default";
			this.chartPreview.ChartAreas.Add(chartArea1);
			this.chartPreview.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartPreview.Dock")));
			this.chartPreview.Enabled = ((bool)(resources.GetObject("chartPreview.Enabled")));
			this.chartPreview.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartPreview.ImeMode")));
			chartLegend1.Enabled = false;
			chartLegend1.Name = "Default";
			this.chartPreview.Legends.Add(chartLegend1);
			this.chartPreview.Location = ((System.Drawing.Point)(resources.GetObject("chartPreview.Location")));
			this.chartPreview.Name = "chartPreview";
			this.chartPreview.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
			this.chartPreview.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartPreview.RightToLeft")));
			chartSeries1.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartSeries1.CustomAttributes = "PointWidth=0.4, DrawSideBySide=False";
			chartSeries1.Name = "Series1";
			chartSeries2.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartSeries2.CustomAttributes = "PointWidth=0.4, DrawSideBySide=False";
			chartSeries2.Name = "Series2";
			this.chartPreview.Series.Add(chartSeries1);
			this.chartPreview.Series.Add(chartSeries2);
			this.chartPreview.Size = ((System.Drawing.Size)(resources.GetObject("chartPreview.Size")));
			this.chartPreview.TabIndex = ((int)(resources.GetObject("chartPreview.TabIndex")));
			this.chartPreview.Text = resources.GetString("chartPreview.Text");
			this.chartPreview.UI.Toolbar.BorderSkin.PageColor = System.Drawing.Color.Empty;
			this.chartPreview.Visible = ((bool)(resources.GetObject("chartPreview.Visible")));
			// 
			// AxisPropertiesPanel
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBoxPreview,
																		  this.groupBoxTitle,
																		  this.groupBoxLabelFormat,
																		  this.groupBoxGrid});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "NamePropertiesControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.groupBoxGrid.ResumeLayout(false);
			this.groupBoxLabelFormat.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrecision)).EndInit();
			this.groupBoxTitle.ResumeLayout(false);
			this.groupBoxPreview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chartPreview)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Returns the 'first' (preview) axis object.
		/// </summary>
		private Dundas.Charting.WinControl.Axis PreviewChartFirstAxis
		{
			get
			{
				// Always the first chart area's primary axis; the X2 and Y2 preview axes are never
				// edited.
				if(this.useXAxis)
				{
					return this.chartPreview.ChartAreas[0].AxisX;
				}
				else
				{
					return this.chartPreview.ChartAreas[0].AxisY;
				}
			}
		}

		/// <summary>
		/// Returns a list of axes selected by user.
		/// </summary>
		private ArrayList GetSelectedAxes()
		{
			// Make list of axess selected
			ArrayList axesSelected = new ArrayList();

			// add all axes from the selected chart areas
			foreach( object item in this.contextList )
			{
				// A whole-chart item (or null) selects the primary axis of every area in the
				// parent chart; if a chart area is also in the context, its axis appears twice and
				// simply receives the same values twice.
				if( item == null || item is Dundas.Charting.WinControl.Chart)
				{
					foreach( Dundas.Charting.WinControl.ChartArea area in this.parentChart.ChartAreas)
					{
						if(this.useXAxis)
						{
							axesSelected.Add( area.AxisX );
						}
						else
						{
							axesSelected.Add( area.AxisY );
						}
					}					
					continue;
				}
				
				// A chart-area item contributes only its primary axis, never X2 or Y2.
				if( item is Dundas.Charting.WinControl.ChartArea )
				{
					if( this.useXAxis )
					{
						axesSelected.Add( ((Dundas.Charting.WinControl.ChartArea)item).AxisX );
					}
					else
					{
						axesSelected.Add( ((Dundas.Charting.WinControl.ChartArea)item).AxisY );
					}
				}
				else if( 
					item is Dundas.Charting.WinControl.Axis ||
					item is Dundas.Charting.WinControl.Grid)
				{
					// Directly named axes or grids are kept only when they are of the edited kind;
					// secondary axes are accepted here.
					Dundas.Charting.WinControl.Axis axis = null;
					if( item is Dundas.Charting.WinControl.Axis )
					{
						axis = (Dundas.Charting.WinControl.Axis)item;
					}
					else if( item is Dundas.Charting.WinControl.Grid )
					{
						axis = ((Dundas.Charting.WinControl.Grid)item).parentAxis;
					}
					
					if(this.useXAxis)
					{
						// Check for X axes
						if(axis.AxisName == AxisName.X || axis.AxisName == AxisName.X2)
						{
							axesSelected.Add( axis );
						}
					}
					
					if(!this.useXAxis)
					{
						// Check for Y axes
						if(axis.AxisName == AxisName.Y || axis.AxisName == AxisName.Y2)
						{
							axesSelected.Add( axis );
						}
					}
				}
			}

			return axesSelected;
		}

		/// <summary>
		/// Checks if series type is valid for the axis at which was the context menu opened.

		private static bool IsContextSeriesTypeValid( Series series, bool isXAxis )
		{
			// Series of these types have no axes, so no axis can be edited for them.
			if(
				series.Type == SeriesChartType.Doughnut ||
				series.Type == SeriesChartType.Pie ||
				series.Type == SeriesChartType.Funnel ||
				series.Type == SeriesChartType.Pyramid)
			{
				return false;
			}

			// Radar series are accepted for the Y axis only.
			if(series.Type == SeriesChartType.Radar)
			{
				if(isXAxis)
				{
					return false;
				}
			}

			return true;
		}

		#region Control events

		private void checkBoxEnabled_CheckedChanged(object sender, EventArgs e)
		{
			// Same pattern in every handler below: the flag rises only for user edits, while the
			// preview axis is always updated so it stays the source for ApplyChanges.
			if( !this.ignoreEvents )
			{
				this.isEnabledChanged = true;
			}

			// Set enabled state
			this.PreviewChartFirstAxis.Enabled = (AxisEnabled)((this.checkBoxEnabled.Checked ) ? (AxisEnabled.Auto) : (AxisEnabled.False));
		}

		private void checkBoxMajorGrid_CheckedChanged(object sender, EventArgs e)
		{
			if( !this.ignoreEvents )
			{
				this.isMajorGridChanged = true;
			}
			
			// Set major grid
			this.PreviewChartFirstAxis.MajorGrid.Enabled = this.checkBoxMajorGrid.Checked;
		}

		private void checkBoxMinorGrid_CheckedChanged(object sender, EventArgs e)
		{
			if( !this.ignoreEvents )
			{
				this.isMinorGridChanged = true;
			}
			
			// Set Minor grid
			this.PreviewChartFirstAxis.MinorGrid.Enabled = this.checkBoxMinorGrid.Checked;
		}
		
		private void checkBoxShowInterlacingLabels_CheckedChanged(object sender, EventArgs e)
		{
			if( !this.ignoreEvents )
			{
				this.isInterlaceChanged = true;
			}
			
			// Set flag
			this.PreviewChartFirstAxis.Interlaced = this.checkBoxShowInterlacingLabels.Checked;
		}

		private void checkBoxReverseAxis_CheckedChanged(object sender, EventArgs e)
		{
			if( !this.ignoreEvents )
			{
				this.isReverseChanged = true;
			}
			
			// Set flag
			this.PreviewChartFirstAxis.Reverse = this.checkBoxReverseAxis.Checked;
		}

		private void checkBoxShowMargin_CheckedChanged(object sender, EventArgs e)
		{
			if( !this.ignoreEvents )
			{
				this.isMarginChanged = true;
			}

			// Set flag
			this.PreviewChartFirstAxis.Margin = this.checkBoxShowMargin.Checked;
		}
		
		private void textBoxTitle_TextChanged(object sender, EventArgs e)
		{
			if( !this.ignoreEvents )
			{
				this.isTitleChanged = true;
			}

			// Set flag
			this.PreviewChartFirstAxis.Title = this.textBoxTitle.Text;
		}
		
		private void buttonFont_Click(object sender, EventArgs e)
		{
			this.fontDialogTitle.Font = this.titleFont;
			// The dialog is owned by the control two levels up; on cancel nothing changes, on OK
			// the font is stored for the next dialog, flagged and shown in the preview.
			if( this.fontDialogTitle.ShowDialog( (IWin32Window)this.Parent.Parent ) == DialogResult.OK )
			{
				// Set title font
				this.titleFont = this.fontDialogTitle.Font;
				this.isTitleFontChanged = true;

				// Set title font
				this.PreviewChartFirstAxis.TitleFont = this.fontDialogTitle.Font;
			}
		}
		
		private void comboBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(!this.ignoreEvents)
			{
				this.isFormatChanged = true;
			}

			// Precision is disabled for every date format and for the numeric item at index 3
			// ("G"), e.g. index 3 yields plain "G" while index 4 with precision 3 yields "N3".
			this.numericUpDownPrecision.Enabled = ((this.enableDate==false)?(this.comboBoxFormat.SelectedIndex!=3):(false));
			
			// With no selection, as after loading a custom format, the preview format is left as
			// it was.
			if(this.comboBoxFormat.SelectedIndex>=0)
			{
				string format;
				if(this.enableDate==false)
				{
					string[] items = new string[] { "C", "E", "F", "G", "N", "P" };
					format = items[this.comboBoxFormat.SelectedIndex];
					if(this.numericUpDownPrecision.Enabled)
					{
						format += ((int)this.numericUpDownPrecision.Value).ToString();
					}
				}
				else
				{
					string[] items = new string[] { "d", "D", "T", "F", "M", "Y" };
					format = items[this.comboBoxFormat.SelectedIndex];
				}
				
				this.PreviewChartFirstAxis.LabelStyle.Format = format;
			}
		}

		/// <summary>
		/// Rebuilds the format string so the new digit count reaches the preview axis.
		/// </summary>
		private void numericUpDownPrecision_ValueChanged(object sender, EventArgs e)
		{
			// Update the preview chart properties
			this.comboBoxFormat_SelectedIndexChanged( sender, e );
		}

		/// <summary>
		/// Typing digits marks the format changed before the value is committed.
		/// </summary>
		private void numericUpDownPrecision_TextChanged(object sender, EventArgs e)
		{
			if(!this.ignoreEvents)
			{
				this.isFormatChanged = true;
			}
		}

		private void numericUpDownPrecision_Leave(object sender, EventArgs e)
		{
			// When the box loses focus after typed edits, the format string is rebuilt from the
			// committed value so the preview matches what was typed.
			if(!this.ignoreEvents && this.isFormatChanged)
			{
				// Update the preview chart properties
				this.comboBoxFormat_SelectedIndexChanged( sender, e );
			}
		}
		
		#endregion
	}
}
