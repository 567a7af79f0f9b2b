/*
 * A property page that edits a chart legend. SetContext loads one legend into the check boxes and
 * radio buttons. The handlers mirror each edit onto a small preview chart and raise a change flag
 * for the group edited, and ApplyChanges writes only the flagged groups to the legends in the
 * stored context. The _isLoading flag keeps the loading in SetContext from raising those flags,
 * and ApplyChanges needs the context that SetContext stores, so SetContext comes first.
 * IsApplicableContext tells whether the page fits a selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace ChartCommands
{
	/// <summary>
	/// Property page for chart legend options.
	/// </summary>
	internal class LegendOptionsControl : System.Windows.Forms.UserControl, IChart3DOptionsPage
	{
		private System.Windows.Forms.CheckBox _CheckBoxEnableLegend;
		private System.Windows.Forms.CheckBox _CheckBoxDockInsideChart;
		private System.Windows.Forms.RadioButton _RadioButtonColumn;
		private System.Windows.Forms.RadioButton _RadioButtonRow;
		private System.Windows.Forms.RadioButton _RadioButtonTable;
		private System.Windows.Forms.GroupBox _GroupBoxStyle;
		/// <summary>
		/// Twelve alignment radios, three for each docking side (Top, Right, Bottom, Left), each
		/// pairing a side with Near, Center or Far alignment.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButtonTopNear;
		private System.Windows.Forms.RadioButton _RadioButtonTopCenter;
		private System.Windows.Forms.RadioButton _RadioButtonTopFar;
		private System.Windows.Forms.RadioButton _RadioButtonRightNear;
		private System.Windows.Forms.RadioButton _RadioButtonRightCenter;
		private System.Windows.Forms.RadioButton _RadioButtonRightFar;
		private System.Windows.Forms.RadioButton _RadioButtonBottomFar;
		private System.Windows.Forms.RadioButton _RadioButtonBottomCenter;
		private System.Windows.Forms.RadioButton _RadioButtonBottomNear;
		private System.Windows.Forms.RadioButton _RadioButtonLeftFar;
		private System.Windows.Forms.RadioButton _RadioButtonLeftCenter;
		private System.Windows.Forms.RadioButton _RadioButtonLeftNear;
		private System.Windows.Forms.GroupBox _groupBoxAlignment;
		private System.Windows.Forms.GroupBox _groupBoxStatus;
		/// <summary>
		/// Preview chart built in InitializeComponent, with one area and one legend both named
		/// "Default" and two sample series; the handlers change its legend so edits show before
		/// they are applied.
		/// </summary>
		private Dundas.Charting.WinControl.Chart _previewChart = null;
		private System.Windows.Forms.GroupBox _groupBoxDocking;
		/// <summary>
		/// The chart being edited, set by SetContext; ApplyLegend reads its chart areas and
		/// ApplyChanges its main legend.
		/// </summary>
		private Dundas.Charting.WinControl.Chart _chart = null;
		/// <summary>
		/// Selected objects from SetContext; ApplyChanges walks them to find the legends to write.
		/// </summary>
		private Array _context = null;
		/// <summary>
		/// True only while SetContext fills the controls, so the change handlers do not mark groups
		/// as edited.
		/// </summary>
		private bool _isLoading = false;
		/// <summary>
		/// One edit flag per group (enable, dock, style, alignment): the handlers set them outside
		/// loading, ApplyLegend reads them and ApplyChanges clears them.
		/// </summary>
		private bool _dataIsChanged = false;
		private bool _dockIsChanged = false;
		private bool _isStyleChanged = false;
		private bool _isAlignmentChanged = false;
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public LegendOptionsControl()
		{
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

		/// <summary>
		/// Sets chart legend properties
		/// </summary>
		public void ApplyLegend( Dundas.Charting.WinControl.Legend l )
		{	
			// Check "Enable legend" check box
			if( this._dataIsChanged )
			{
				// Each group is written only when its flag is set, so settings the user did not
				// touch keep the values each legend already has, even when several legends are
				// selected.
				l.Enabled = this._CheckBoxEnableLegend.Checked;
			}

			// Check "dock inside" check box
			if( this._dockIsChanged )
			{
				// Positioning goes back to automatic before docking is changed.
				l.Position.Auto = true;
				l.DockInsideChartArea = this._CheckBoxDockInsideChart.Checked;
				
				if( _chart.ChartAreas.Count > 0 )
				{
					// When the box is ticked, the legend docks inside the first chart area, given
					// by that area's name; unticked, it gets "(None)", the value SetContext reads
					// as not docked.
					l.DockToChartArea = (this._CheckBoxDockInsideChart.Checked) ? this._chart.ChartAreas[0].Name : "(None)";
				}
				else
				{
					// With no chart areas the legend gets "(None)" even if the box is ticked.
					l.DockToChartArea = "(None)";
				}
			}
			
			// Check style
			if( this._isStyleChanged )
			{
				// If no style radio is checked, the style is left unchanged.
				if( this._RadioButtonColumn.Checked )
				{
					l.LegendStyle = Dundas.Charting.WinControl.LegendStyle.Column;
				}
				else if( this._RadioButtonRow.Checked )
				{
					l.LegendStyle = Dundas.Charting.WinControl.LegendStyle.Row;
				}
				else if( this._RadioButtonTable.Checked )
				{
					l.LegendStyle = Dundas.Charting.WinControl.LegendStyle.Table;
				}
			}

			// Check alignment
			if( this._isAlignmentChanged )
			{
				// The checked radio sets both the docking side and the alignment along it; for
				// example, Right Far gives Docking Right and Alignment Far. With none checked,
				// neither is written.
				if( this._RadioButtonTopNear.Checked )
				{
					l.Docking	= Dundas.Charting.WinControl.LegendDocking.Top;
					l.Alignment	= System.Drawing.StringAlignment.Near;
				}
				else if( this._RadioButtonTopCenter.Checked )
				{
					l.Docking	= Dundas.Charting.WinControl.LegendDocking.Top;
					l.Alignment	= System.Drawing.StringAlignment.Center;
				}
				else if( this._RadioButtonTopFar.Checked )
				{
					l.Docking	= Dundas.Charting.WinControl.LegendDocking.Top;
					l.Alignment	= System.Drawing.StringAlignment.Far;
				}
				else if( this._RadioButtonBottomNear.Checked )
				{
					l.Docking	= Dundas.Charting.WinControl.LegendDocking.Bottom;
					l.Alignment	= System.Drawing.StringAlignment.Near;
				}
				else if( this._RadioButtonBottomCenter.Checked )
				{
					l.Docking	= Dundas.Charting.WinControl.LegendDocking.Bottom;
					l.Alignment	= System.Drawing.StringAlignment.Center;
				}
				else if( this._RadioButtonBottomFar.Checked )
				{
					l.Docking	= Dundas.Charting.WinControl.LegendDocking.Bottom;
					l.Alignment	= System.Drawing.StringAlignment.Far;
				}

				else if( this._RadioButtonRightNear.Checked )
				{
					l.Docking	= Dundas.Charting.WinControl.LegendDocking.Right;
					l.Alignment	= System.Drawing.StringAlignment.Near;
				}
				else if( this._RadioButtonRightCenter.Checked )
				{
					l.Docking	= Dundas.Charting.WinControl.LegendDocking.Right;
					l.Alignment	= System.Drawing.StringAlignment.Center;
				}
				else if( this._RadioButtonRightFar.Checked )
				{
					l.Docking	= Dundas.Charting.WinControl.LegendDocking.Right;
					l.Alignment	= System.Drawing.StringAlignment.Far;
				}

				else if( this._RadioButtonLeftNear.Checked )
				{
					l.Docking	= Dundas.Charting.WinControl.LegendDocking.Left;
					l.Alignment	= System.Drawing.StringAlignment.Near;
				}
				else if( this._RadioButtonLeftCenter.Checked )
				{
					l.Docking	= Dundas.Charting.WinControl.LegendDocking.Left;
					l.Alignment	= System.Drawing.StringAlignment.Center;
				}
				else if( this._RadioButtonLeftFar.Checked )
				{
					l.Docking	= Dundas.Charting.WinControl.LegendDocking.Left;
					l.Alignment	= System.Drawing.StringAlignment.Far;
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's component container is disposed only on an explicit dispose, not on
			// the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Called when the property page is selected.
		/// </summary>
		public void PropertiesSelected( IChartEditorHost parentForm )
		{
        }

		/// <summary>
		/// Checks if specified collection of objects contains an object of a type supported
		/// by this custom control
		/// </summary>
		public static bool IsApplicableContext( Dundas.Charting.WinControl.Chart rootObject, object[] context )
		{
			// True as soon as the context holds a chart, a legend or a null entry, the same three
			// kinds ApplyChanges acts on; an empty context gives false.
			bool hasSupportedObjects = false;
			foreach(object o in context)
			{
				if( o == null || 
					o is Dundas.Charting.WinControl.Chart || 
					o is Dundas.Charting.WinControl.Legend)
				{
					hasSupportedObjects = true;
					break;
				}
			}
			if( !hasSupportedObjects )
				return false;

			return true;
		}
		/// <summary>
		/// Sets the context.
		/// </summary>
		public void SetContext(IChartEditorHost parentForm, Dundas.Charting.WinControl.Chart chart, object[] context )
		{
			// Chart being edited
			_chart = chart;			
			// Stored for ApplyChanges, which runs later against the same selection.
			_context = context;

			// The first legend in the context is loaded; without one, the chart's main legend is
			// used.
			Dundas.Charting.WinControl.Legend legend = _chart.Legend;
			foreach(object o in context)
			{
				if( o is Dundas.Charting.WinControl.Legend)
				{
					legend = (Dundas.Charting.WinControl.Legend)o;
					break;
				}
			}
			
			// When loading a chart it's important to block "change events" by setting this var
			this._isLoading = true;

			// Check "Enable legend" check box
			this._CheckBoxEnableLegend.Checked = legend.Enabled;

			// Check Dock In Chart" check box
			this._CheckBoxDockInsideChart.Checked = legend.DockInsideChartArea && 
				legend.DockToChartArea.Length > 0 && legend.DockToChartArea != "(None)";

			// Check Legend style
			this._RadioButtonColumn.Checked = (legend.LegendStyle == Dundas.Charting.WinControl.LegendStyle.Column )? true : false;
			// The dock box above is ticked only when the legend docks inside an area whose name is
			// neither empty nor "(None)". Each of the three styles checks its own radio, and any
			// other style leaves all three unchecked.
			this._RadioButtonRow.Checked = (legend.LegendStyle == Dundas.Charting.WinControl.LegendStyle.Row )? true : false;
			this._RadioButtonTable.Checked = (legend.LegendStyle == Dundas.Charting.WinControl.LegendStyle.Table )? true : false;
			
			// Check radio buttons according to docking and alignment settings
			if( legend.Docking == Dundas.Charting.WinControl.LegendDocking.Top )
			{
				// Only the radio matching the docking side and alignment is checked; if the
				// docking is none of these four sides, the radios keep their earlier state.
				if( legend.Alignment == System.Drawing.StringAlignment.Near )
				{
					this._RadioButtonTopNear.Checked = true;
				}
				else if( legend.Alignment == System.Drawing.StringAlignment.Center )
				{
					this._RadioButtonTopCenter.Checked = true;
				}
				else if( legend.Alignment == System.Drawing.StringAlignment.Far )
				{
					this._RadioButtonTopFar.Checked = true;
				}
			}
			else if( legend.Docking == Dundas.Charting.WinControl.LegendDocking.Right )
			{
				if( legend.Alignment == System.Drawing.StringAlignment.Near )
				{
					this._RadioButtonRightNear.Checked = true;
				}
				else if( legend.Alignment == System.Drawing.StringAlignment.Center )
				{
					this._RadioButtonRightCenter.Checked = true;
				}
				else if( legend.Alignment == System.Drawing.StringAlignment.Far )
				{
					this._RadioButtonRightFar.Checked = true;
				}
			}
			else if( legend.Docking == Dundas.Charting.WinControl.LegendDocking.Bottom )
			{
				if( legend.Alignment == System.Drawing.StringAlignment.Near )
				{
					this._RadioButtonBottomNear.Checked = true;
				}
				else if( legend.Alignment == System.Drawing.StringAlignment.Center )
				{
					this._RadioButtonBottomCenter.Checked = true;
				}
				else if( legend.Alignment == System.Drawing.StringAlignment.Far )
				{
					this._RadioButtonBottomFar.Checked = true;
				}
			}
			else if( legend.Docking == Dundas.Charting.WinControl.LegendDocking.Left )
			{
				if( legend.Alignment == System.Drawing.StringAlignment.Near )
				{
					this._RadioButtonLeftNear.Checked = true;
				}
				else if( legend.Alignment == System.Drawing.StringAlignment.Center )
				{
					this._RadioButtonLeftCenter.Checked = true;
				}
				else if( legend.Alignment == System.Drawing.StringAlignment.Far )
				{
					this._RadioButtonLeftFar.Checked = true;
				}
			}
			// From here on, every change the user makes marks its group as edited.
			this._isLoading = false;
		}


		/// <summary>
		/// Applies changes to the chart.
		/// </summary>
		public void ApplyChanges()
		{
			// A legend in the context receives the edits directly. A chart or a null entry stands
			// for the chart's main legend, so a selection holding both a chart and that legend
			// writes it twice with the same values.
			foreach(object selectedObjects in _context)
			{
				if( selectedObjects is Dundas.Charting.WinControl.Legend )
				{
					this.ApplyLegend( (Dundas.Charting.WinControl.Legend)selectedObjects );
				}
				else if( selectedObjects is Dundas.Charting.WinControl.Chart || selectedObjects == null )
				{
					this.ApplyLegend( _chart.Legend );
				}
			}
			// The flags are cleared so that a later ApplyChanges writes only edits made after this
			// one.
			this._dataIsChanged = false;
			this._dockIsChanged = false;
			this._isStyleChanged = false;
			this._isAlignmentChanged = false;
		}
		private void Check_Changed(object sender, System.EventArgs e)
		{
			if( !this._isLoading )
				this._dataIsChanged = true;

			// This part runs even while loading, so the dock box and the style and alignment
			// groups are enabled only when the loaded or edited legend is enabled, and the preview
			// legend follows.
			this._CheckBoxDockInsideChart.Enabled = this._CheckBoxEnableLegend.Checked;
			this._GroupBoxStyle.Enabled = this._CheckBoxEnableLegend.Checked;
			this._groupBoxAlignment.Enabled = this._CheckBoxEnableLegend.Checked;

			this._previewChart.Legend.Enabled = this._CheckBoxEnableLegend.Checked;
		}
		private void _CheckBoxDockInsideChart_CheckedChanged(object sender, System.EventArgs e)
		{
			if( !this._isLoading )
				this._dockIsChanged = true;

			// Apply changes to preview chart. 
			this._previewChart.Legend.DockInsideChartArea = this._CheckBoxDockInsideChart.Checked;
			// "Default" is the name of the preview chart's only area, set in InitializeComponent.
			this._previewChart.Legend.DockToChartArea = (this._CheckBoxDockInsideChart.Checked) ? "Default" : "(None)";
		}
		private void Check_StyleChanged(object sender, System.EventArgs e)
		{
			// The preview is restyled only when the flag is set, so the loading in SetContext
			// leaves it alone unless an earlier edit is still waiting to be applied.
			if( !this._isLoading )
				this._isStyleChanged = true;

			// Set legend style on preview chart
			if( this._isStyleChanged )
			{
				// Switching radios raises this handler for the one unchecked and for the one
				// checked; both calls read the checked radio, so the result is the same.
				if( this._RadioButtonColumn.Checked )
				{
					this._previewChart.Legend.LegendStyle = Dundas.Charting.WinControl.LegendStyle.Column;
				}
				else if( this._RadioButtonRow.Checked )
				{
					this._previewChart.Legend.LegendStyle = Dundas.Charting.WinControl.LegendStyle.Row;
				}
				else if( this._RadioButtonTable.Checked )
				{
					this._previewChart.Legend.LegendStyle = Dundas.Charting.WinControl.LegendStyle.Table;
				}
			}
		}
		private void Check_AlignmentChanged(object sender, System.EventArgs e)
		{
			// Same pattern as the style handler: outside loading it marks alignment as edited,
			// then moves the preview legend to the checked side and alignment.
			if( !this._isLoading )
				this._isAlignmentChanged = true;

			// Apply docking and alignment properties to preview legend
			if( this._isAlignmentChanged )
			{
				if( this._RadioButtonTopNear.Checked )
				{
					this._previewChart.Legend.Docking	= Dundas.Charting.WinControl.LegendDocking.Top;
					this._previewChart.Legend.Alignment	= System.Drawing.StringAlignment.Near;
				}
				else if( this._RadioButtonTopCenter.Checked )
				{
					this._previewChart.Legend.Docking	= Dundas.Charting.WinControl.LegendDocking.Top;
					this._previewChart.Legend.Alignment	= System.Drawing.StringAlignment.Center;
				}
				else if( this._RadioButtonTopFar.Checked )
				{
					this._previewChart.Legend.Docking	= Dundas.Charting.WinControl.LegendDocking.Top;
					this._previewChart.Legend.Alignment	= System.Drawing.StringAlignment.Far;
				}
				else if( this._RadioButtonBottomNear.Checked )
				{
					this._previewChart.Legend.Docking	= Dundas.Charting.WinControl.LegendDocking.Bottom;
					this._previewChart.Legend.Alignment	= System.Drawing.StringAlignment.Near;
				}
				else if( this._RadioButtonBottomCenter.Checked )
				{
					this._previewChart.Legend.Docking	= Dundas.Charting.WinControl.LegendDocking.Bottom;
					this._previewChart.Legend.Alignment	= System.Drawing.StringAlignment.Center;
				}
				else if( this._RadioButtonBottomFar.Checked )
				{
					this._previewChart.Legend.Docking	= Dundas.Charting.WinControl.LegendDocking.Bottom;
					this._previewChart.Legend.Alignment	= System.Drawing.StringAlignment.Far;
				}

				else if( this._RadioButtonRightNear.Checked )
				{
					this._previewChart.Legend.Docking	= Dundas.Charting.WinControl.LegendDocking.Right;
					this._previewChart.Legend.Alignment	= System.Drawing.StringAlignment.Near;
				}
				else if( this._RadioButtonRightCenter.Checked )
				{
					this._previewChart.Legend.Docking	= Dundas.Charting.WinControl.LegendDocking.Right;
					this._previewChart.Legend.Alignment	= System.Drawing.StringAlignment.Center;
				}
				else if( this._RadioButtonRightFar.Checked )
				{
					this._previewChart.Legend.Docking	= Dundas.Charting.WinControl.LegendDocking.Right;
					this._previewChart.Legend.Alignment	= System.Drawing.StringAlignment.Far;
				}

				else if( this._RadioButtonLeftNear.Checked )
				{
					this._previewChart.Legend.Docking	= Dundas.Charting.WinControl.LegendDocking.Left;
					this._previewChart.Legend.Alignment	= System.Drawing.StringAlignment.Near;
				}
				else if( this._RadioButtonLeftCenter.Checked )
				{
					this._previewChart.Legend.Docking	= Dundas.Charting.WinControl.LegendDocking.Left;
					this._previewChart.Legend.Alignment	= System.Drawing.StringAlignment.Center;
				}
				else if( this._RadioButtonLeftFar.Checked )
				{
					this._previewChart.Legend.Docking	= Dundas.Charting.WinControl.LegendDocking.Left;
					this._previewChart.Legend.Alignment	= System.Drawing.StringAlignment.Far;
				}
			}			
		}

		#region Component Designer generated code
		/// <summary>
		/// This method is required for Windows.Forms Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LegendOptionsControl));
            Dundas.Charting.WinControl.ChartArea chartArea5 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend5 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series9 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Series series10 = new Dundas.Charting.WinControl.Series();
            this._CheckBoxEnableLegend = new System.Windows.Forms.CheckBox();
            this._RadioButtonColumn = new System.Windows.Forms.RadioButton();
            this._RadioButtonRow = new System.Windows.Forms.RadioButton();
            this._RadioButtonTable = new System.Windows.Forms.RadioButton();
            this._CheckBoxDockInsideChart = new System.Windows.Forms.CheckBox();
            this._GroupBoxStyle = new System.Windows.Forms.GroupBox();
            this._groupBoxAlignment = new System.Windows.Forms.GroupBox();
            this._RadioButtonLeftFar = new System.Windows.Forms.RadioButton();
            this._RadioButtonLeftCenter = new System.Windows.Forms.RadioButton();
            this._RadioButtonLeftNear = new System.Windows.Forms.RadioButton();
            this._RadioButtonBottomFar = new System.Windows.Forms.RadioButton();
            this._RadioButtonBottomCenter = new System.Windows.Forms.RadioButton();
            this._RadioButtonBottomNear = new System.Windows.Forms.RadioButton();
            this._RadioButtonRightFar = new System.Windows.Forms.RadioButton();
            this._RadioButtonRightCenter = new System.Windows.Forms.RadioButton();
            this._RadioButtonRightNear = new System.Windows.Forms.RadioButton();
            this._RadioButtonTopFar = new System.Windows.Forms.RadioButton();
            this._RadioButtonTopCenter = new System.Windows.Forms.RadioButton();
            this._RadioButtonTopNear = new System.Windows.Forms.RadioButton();
            this._groupBoxDocking = new System.Windows.Forms.GroupBox();
            this._groupBoxStatus = new System.Windows.Forms.GroupBox();
            this._previewChart = new Dundas.Charting.WinControl.Chart();
            this._GroupBoxStyle.SuspendLayout();
            this._groupBoxAlignment.SuspendLayout();
            this._groupBoxDocking.SuspendLayout();
            this._groupBoxStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._previewChart)).BeginInit();
            this.SuspendLayout();
            // 
            // _CheckBoxEnableLegend
            // 
            this._CheckBoxEnableLegend.AccessibleDescription = ((string)(resources.GetObject("_CheckBoxEnableLegend.AccessibleDescription")));
            this._CheckBoxEnableLegend.AccessibleName = ((string)(resources.GetObject("_CheckBoxEnableLegend.AccessibleName")));
            this._CheckBoxEnableLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_CheckBoxEnableLegend.Anchor")));
            this._CheckBoxEnableLegend.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_CheckBoxEnableLegend.Appearance")));
            this._CheckBoxEnableLegend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_CheckBoxEnableLegend.BackgroundImage")));
            this._CheckBoxEnableLegend.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_CheckBoxEnableLegend.CheckAlign")));
            this._CheckBoxEnableLegend.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_CheckBoxEnableLegend.Dock")));
            this._CheckBoxEnableLegend.Enabled = ((bool)(resources.GetObject("_CheckBoxEnableLegend.Enabled")));
            this._CheckBoxEnableLegend.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_CheckBoxEnableLegend.FlatStyle")));
            this._CheckBoxEnableLegend.Font = ((System.Drawing.Font)(resources.GetObject("_CheckBoxEnableLegend.Font")));
            this._CheckBoxEnableLegend.Image = ((System.Drawing.Image)(resources.GetObject("_CheckBoxEnableLegend.Image")));
            this._CheckBoxEnableLegend.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_CheckBoxEnableLegend.ImageAlign")));
            this._CheckBoxEnableLegend.ImageIndex = ((int)(resources.GetObject("_CheckBoxEnableLegend.ImageIndex")));
            this._CheckBoxEnableLegend.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_CheckBoxEnableLegend.ImeMode")));
            this._CheckBoxEnableLegend.Location = ((System.Drawing.Point)(resources.GetObject("_CheckBoxEnableLegend.Location")));
            this._CheckBoxEnableLegend.Name = "_CheckBoxEnableLegend";
            this._CheckBoxEnableLegend.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_CheckBoxEnableLegend.RightToLeft")));
            this._CheckBoxEnableLegend.Size = ((System.Drawing.Size)(resources.GetObject("_CheckBoxEnableLegend.Size")));
            this._CheckBoxEnableLegend.TabIndex = ((int)(resources.GetObject("_CheckBoxEnableLegend.TabIndex")));
            this._CheckBoxEnableLegend.Text = resources.GetString("_CheckBoxEnableLegend.Text");
            this._CheckBoxEnableLegend.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_CheckBoxEnableLegend.TextAlign")));
            this._CheckBoxEnableLegend.Visible = ((bool)(resources.GetObject("_CheckBoxEnableLegend.Visible")));
            this._CheckBoxEnableLegend.CheckedChanged += new System.EventHandler(this.Check_Changed);
            // 
            // _RadioButtonColumn
            // 
            this._RadioButtonColumn.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonColumn.AccessibleDescription")));
            this._RadioButtonColumn.AccessibleName = ((string)(resources.GetObject("_RadioButtonColumn.AccessibleName")));
            this._RadioButtonColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonColumn.Anchor")));
            this._RadioButtonColumn.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonColumn.Appearance")));
            this._RadioButtonColumn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonColumn.BackgroundImage")));
            this._RadioButtonColumn.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonColumn.CheckAlign")));
            this._RadioButtonColumn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonColumn.Dock")));
            this._RadioButtonColumn.Enabled = ((bool)(resources.GetObject("_RadioButtonColumn.Enabled")));
            this._RadioButtonColumn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonColumn.FlatStyle")));
            this._RadioButtonColumn.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonColumn.Font")));
            this._RadioButtonColumn.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonColumn.Image")));
            this._RadioButtonColumn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonColumn.ImageAlign")));
            this._RadioButtonColumn.ImageIndex = ((int)(resources.GetObject("_RadioButtonColumn.ImageIndex")));
            this._RadioButtonColumn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonColumn.ImeMode")));
            this._RadioButtonColumn.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonColumn.Location")));
            this._RadioButtonColumn.Name = "_RadioButtonColumn";
            this._RadioButtonColumn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonColumn.RightToLeft")));
            this._RadioButtonColumn.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonColumn.Size")));
            this._RadioButtonColumn.TabIndex = ((int)(resources.GetObject("_RadioButtonColumn.TabIndex")));
            this._RadioButtonColumn.Text = resources.GetString("_RadioButtonColumn.Text");
            this._RadioButtonColumn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonColumn.TextAlign")));
            this._RadioButtonColumn.Visible = ((bool)(resources.GetObject("_RadioButtonColumn.Visible")));
            this._RadioButtonColumn.CheckedChanged += new System.EventHandler(this.Check_StyleChanged);
            // 
            // _RadioButtonRow
            // 
            this._RadioButtonRow.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonRow.AccessibleDescription")));
            this._RadioButtonRow.AccessibleName = ((string)(resources.GetObject("_RadioButtonRow.AccessibleName")));
            this._RadioButtonRow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonRow.Anchor")));
            this._RadioButtonRow.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonRow.Appearance")));
            this._RadioButtonRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonRow.BackgroundImage")));
            this._RadioButtonRow.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonRow.CheckAlign")));
            this._RadioButtonRow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonRow.Dock")));
            this._RadioButtonRow.Enabled = ((bool)(resources.GetObject("_RadioButtonRow.Enabled")));
            this._RadioButtonRow.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonRow.FlatStyle")));
            this._RadioButtonRow.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonRow.Font")));
            this._RadioButtonRow.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonRow.Image")));
            this._RadioButtonRow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonRow.ImageAlign")));
            this._RadioButtonRow.ImageIndex = ((int)(resources.GetObject("_RadioButtonRow.ImageIndex")));
            this._RadioButtonRow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonRow.ImeMode")));
            this._RadioButtonRow.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonRow.Location")));
            this._RadioButtonRow.Name = "_RadioButtonRow";
            this._RadioButtonRow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonRow.RightToLeft")));
            this._RadioButtonRow.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonRow.Size")));
            this._RadioButtonRow.TabIndex = ((int)(resources.GetObject("_RadioButtonRow.TabIndex")));
            this._RadioButtonRow.Text = resources.GetString("_RadioButtonRow.Text");
            this._RadioButtonRow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonRow.TextAlign")));
            this._RadioButtonRow.Visible = ((bool)(resources.GetObject("_RadioButtonRow.Visible")));
            this._RadioButtonRow.CheckedChanged += new System.EventHandler(this.Check_StyleChanged);
            // 
            // _RadioButtonTable
            // 
            this._RadioButtonTable.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonTable.AccessibleDescription")));
            this._RadioButtonTable.AccessibleName = ((string)(resources.GetObject("_RadioButtonTable.AccessibleName")));
            this._RadioButtonTable.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonTable.Anchor")));
            this._RadioButtonTable.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonTable.Appearance")));
            this._RadioButtonTable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonTable.BackgroundImage")));
            this._RadioButtonTable.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonTable.CheckAlign")));
            this._RadioButtonTable.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonTable.Dock")));
            this._RadioButtonTable.Enabled = ((bool)(resources.GetObject("_RadioButtonTable.Enabled")));
            this._RadioButtonTable.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonTable.FlatStyle")));
            this._RadioButtonTable.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonTable.Font")));
            this._RadioButtonTable.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonTable.Image")));
            this._RadioButtonTable.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonTable.ImageAlign")));
            this._RadioButtonTable.ImageIndex = ((int)(resources.GetObject("_RadioButtonTable.ImageIndex")));
            this._RadioButtonTable.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonTable.ImeMode")));
            this._RadioButtonTable.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonTable.Location")));
            this._RadioButtonTable.Name = "_RadioButtonTable";
            this._RadioButtonTable.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonTable.RightToLeft")));
            this._RadioButtonTable.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonTable.Size")));
            this._RadioButtonTable.TabIndex = ((int)(resources.GetObject("_RadioButtonTable.TabIndex")));
            this._RadioButtonTable.Text = resources.GetString("_RadioButtonTable.Text");
            this._RadioButtonTable.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonTable.TextAlign")));
            this._RadioButtonTable.Visible = ((bool)(resources.GetObject("_RadioButtonTable.Visible")));
            this._RadioButtonTable.CheckedChanged += new System.EventHandler(this.Check_StyleChanged);
            // 
            // _CheckBoxDockInsideChart
            // 
            this._CheckBoxDockInsideChart.AccessibleDescription = ((string)(resources.GetObject("_CheckBoxDockInsideChart.AccessibleDescription")));
            this._CheckBoxDockInsideChart.AccessibleName = ((string)(resources.GetObject("_CheckBoxDockInsideChart.AccessibleName")));
            this._CheckBoxDockInsideChart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_CheckBoxDockInsideChart.Anchor")));
            this._CheckBoxDockInsideChart.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_CheckBoxDockInsideChart.Appearance")));
            this._CheckBoxDockInsideChart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_CheckBoxDockInsideChart.BackgroundImage")));
            this._CheckBoxDockInsideChart.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_CheckBoxDockInsideChart.CheckAlign")));
            this._CheckBoxDockInsideChart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_CheckBoxDockInsideChart.Dock")));
            this._CheckBoxDockInsideChart.Enabled = ((bool)(resources.GetObject("_CheckBoxDockInsideChart.Enabled")));
            this._CheckBoxDockInsideChart.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_CheckBoxDockInsideChart.FlatStyle")));
            this._CheckBoxDockInsideChart.Font = ((System.Drawing.Font)(resources.GetObject("_CheckBoxDockInsideChart.Font")));
            this._CheckBoxDockInsideChart.Image = ((System.Drawing.Image)(resources.GetObject("_CheckBoxDockInsideChart.Image")));
            this._CheckBoxDockInsideChart.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_CheckBoxDockInsideChart.ImageAlign")));
            this._CheckBoxDockInsideChart.ImageIndex = ((int)(resources.GetObject("_CheckBoxDockInsideChart.ImageIndex")));
            this._CheckBoxDockInsideChart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_CheckBoxDockInsideChart.ImeMode")));
            this._CheckBoxDockInsideChart.Location = ((System.Drawing.Point)(resources.GetObject("_CheckBoxDockInsideChart.Location")));
            this._CheckBoxDockInsideChart.Name = "_CheckBoxDockInsideChart";
            this._CheckBoxDockInsideChart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_CheckBoxDockInsideChart.RightToLeft")));
            this._CheckBoxDockInsideChart.Size = ((System.Drawing.Size)(resources.GetObject("_CheckBoxDockInsideChart.Size")));
            this._CheckBoxDockInsideChart.TabIndex = ((int)(resources.GetObject("_CheckBoxDockInsideChart.TabIndex")));
            this._CheckBoxDockInsideChart.Text = resources.GetString("_CheckBoxDockInsideChart.Text");
            this._CheckBoxDockInsideChart.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_CheckBoxDockInsideChart.TextAlign")));
            this._CheckBoxDockInsideChart.Visible = ((bool)(resources.GetObject("_CheckBoxDockInsideChart.Visible")));
            this._CheckBoxDockInsideChart.CheckedChanged += new System.EventHandler(this._CheckBoxDockInsideChart_CheckedChanged);
            // 
            // _GroupBoxStyle
            // 
            this._GroupBoxStyle.AccessibleDescription = ((string)(resources.GetObject("_GroupBoxStyle.AccessibleDescription")));
            this._GroupBoxStyle.AccessibleName = ((string)(resources.GetObject("_GroupBoxStyle.AccessibleName")));
            this._GroupBoxStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_GroupBoxStyle.Anchor")));
            this._GroupBoxStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_GroupBoxStyle.BackgroundImage")));
            this._GroupBoxStyle.Controls.Add(this._RadioButtonColumn);
            this._GroupBoxStyle.Controls.Add(this._RadioButtonRow);
            this._GroupBoxStyle.Controls.Add(this._RadioButtonTable);
            this._GroupBoxStyle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_GroupBoxStyle.Dock")));
            this._GroupBoxStyle.Enabled = ((bool)(resources.GetObject("_GroupBoxStyle.Enabled")));
            this._GroupBoxStyle.Font = ((System.Drawing.Font)(resources.GetObject("_GroupBoxStyle.Font")));
            this._GroupBoxStyle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_GroupBoxStyle.ImeMode")));
            this._GroupBoxStyle.Location = ((System.Drawing.Point)(resources.GetObject("_GroupBoxStyle.Location")));
            this._GroupBoxStyle.Name = "_GroupBoxStyle";
            this._GroupBoxStyle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_GroupBoxStyle.RightToLeft")));
            this._GroupBoxStyle.Size = ((System.Drawing.Size)(resources.GetObject("_GroupBoxStyle.Size")));
            this._GroupBoxStyle.TabIndex = ((int)(resources.GetObject("_GroupBoxStyle.TabIndex")));
            this._GroupBoxStyle.TabStop = false;
            this._GroupBoxStyle.Text = resources.GetString("_GroupBoxStyle.Text");
            this._GroupBoxStyle.Visible = ((bool)(resources.GetObject("_GroupBoxStyle.Visible")));
            // 
            // _groupBoxAlignment
            // 
            this._groupBoxAlignment.AccessibleDescription = ((string)(resources.GetObject("_groupBoxAlignment.AccessibleDescription")));
            this._groupBoxAlignment.AccessibleName = ((string)(resources.GetObject("_groupBoxAlignment.AccessibleName")));
            this._groupBoxAlignment.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_groupBoxAlignment.Anchor")));
            this._groupBoxAlignment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_groupBoxAlignment.BackgroundImage")));
            this._groupBoxAlignment.Controls.Add(this._RadioButtonLeftFar);
            this._groupBoxAlignment.Controls.Add(this._RadioButtonLeftCenter);
            this._groupBoxAlignment.Controls.Add(this._RadioButtonLeftNear);
            this._groupBoxAlignment.Controls.Add(this._RadioButtonBottomFar);
            this._groupBoxAlignment.Controls.Add(this._RadioButtonBottomCenter);
            this._groupBoxAlignment.Controls.Add(this._RadioButtonBottomNear);
            this._groupBoxAlignment.Controls.Add(this._RadioButtonRightFar);
            this._groupBoxAlignment.Controls.Add(this._RadioButtonRightCenter);
            this._groupBoxAlignment.Controls.Add(this._RadioButtonRightNear);
            this._groupBoxAlignment.Controls.Add(this._RadioButtonTopFar);
            this._groupBoxAlignment.Controls.Add(this._RadioButtonTopCenter);
            this._groupBoxAlignment.Controls.Add(this._RadioButtonTopNear);
            this._groupBoxAlignment.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_groupBoxAlignment.Dock")));
            this._groupBoxAlignment.Enabled = ((bool)(resources.GetObject("_groupBoxAlignment.Enabled")));
            this._groupBoxAlignment.Font = ((System.Drawing.Font)(resources.GetObject("_groupBoxAlignment.Font")));
            this._groupBoxAlignment.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_groupBoxAlignment.ImeMode")));
            this._groupBoxAlignment.Location = ((System.Drawing.Point)(resources.GetObject("_groupBoxAlignment.Location")));
            this._groupBoxAlignment.Name = "_groupBoxAlignment";
            this._groupBoxAlignment.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_groupBoxAlignment.RightToLeft")));
            this._groupBoxAlignment.Size = ((System.Drawing.Size)(resources.GetObject("_groupBoxAlignment.Size")));
            this._groupBoxAlignment.TabIndex = ((int)(resources.GetObject("_groupBoxAlignment.TabIndex")));
            this._groupBoxAlignment.TabStop = false;
            this._groupBoxAlignment.Text = resources.GetString("_groupBoxAlignment.Text");
            this._groupBoxAlignment.Visible = ((bool)(resources.GetObject("_groupBoxAlignment.Visible")));
            // 
            // _RadioButtonLeftFar
            // 
            this._RadioButtonLeftFar.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonLeft.AccessibleDescription")));
            this._RadioButtonLeftFar.AccessibleName = ((string)(resources.GetObject("_RadioButtonLeft.AccessibleName")));
            this._RadioButtonLeftFar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonLeft.Anchor")));
            this._RadioButtonLeftFar.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonLeft.Appearance")));
            this._RadioButtonLeftFar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonLeft.BackgroundImage")));
            this._RadioButtonLeftFar.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonLeft.CheckAlign")));
            this._RadioButtonLeftFar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonLeft.Dock")));
            this._RadioButtonLeftFar.Enabled = ((bool)(resources.GetObject("_RadioButtonLeft.Enabled")));
            this._RadioButtonLeftFar.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonLeft.FlatStyle")));
            this._RadioButtonLeftFar.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonLeft.Font")));
            this._RadioButtonLeftFar.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonLeft.Image")));
            this._RadioButtonLeftFar.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonLeft.ImageAlign")));
            this._RadioButtonLeftFar.ImageIndex = ((int)(resources.GetObject("_RadioButtonLeft.ImageIndex")));
            this._RadioButtonLeftFar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonLeft.ImeMode")));
            this._RadioButtonLeftFar.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonLeft.Location")));
            this._RadioButtonLeftFar.Name = "_RadioButtonLeft";
            this._RadioButtonLeftFar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonLeft.RightToLeft")));
            this._RadioButtonLeftFar.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonLeft.Size")));
            this._RadioButtonLeftFar.TabIndex = ((int)(resources.GetObject("_RadioButtonLeft.TabIndex")));
            this._RadioButtonLeftFar.Text = resources.GetString("_RadioButtonLeft.Text");
            this._RadioButtonLeftFar.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonLeft.TextAlign")));
            this._RadioButtonLeftFar.Visible = ((bool)(resources.GetObject("_RadioButtonLeft.Visible")));
            this._RadioButtonLeftFar.CheckedChanged += new System.EventHandler(this.Check_AlignmentChanged);
            // 
            // _RadioButtonLeftCenter
            // 
            this._RadioButtonLeftCenter.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonRight.AccessibleDescription")));
            this._RadioButtonLeftCenter.AccessibleName = ((string)(resources.GetObject("_RadioButtonRight.AccessibleName")));
            this._RadioButtonLeftCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonRight.Anchor")));
            this._RadioButtonLeftCenter.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonRight.Appearance")));
            this._RadioButtonLeftCenter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonRight.BackgroundImage")));
            this._RadioButtonLeftCenter.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonRight.CheckAlign")));
            this._RadioButtonLeftCenter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonRight.Dock")));
            this._RadioButtonLeftCenter.Enabled = ((bool)(resources.GetObject("_RadioButtonRight.Enabled")));
            this._RadioButtonLeftCenter.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonRight.FlatStyle")));
            this._RadioButtonLeftCenter.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonRight.Font")));
            this._RadioButtonLeftCenter.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonRight.Image")));
            this._RadioButtonLeftCenter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonRight.ImageAlign")));
            this._RadioButtonLeftCenter.ImageIndex = ((int)(resources.GetObject("_RadioButtonRight.ImageIndex")));
            this._RadioButtonLeftCenter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonRight.ImeMode")));
            this._RadioButtonLeftCenter.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonRight.Location")));
            this._RadioButtonLeftCenter.Name = "_RadioButtonRight";
            this._RadioButtonLeftCenter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonRight.RightToLeft")));
            this._RadioButtonLeftCenter.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonRight.Size")));
            this._RadioButtonLeftCenter.TabIndex = ((int)(resources.GetObject("_RadioButtonRight.TabIndex")));
            this._RadioButtonLeftCenter.Text = resources.GetString("_RadioButtonRight.Text");
            this._RadioButtonLeftCenter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonRight.TextAlign")));
            this._RadioButtonLeftCenter.Visible = ((bool)(resources.GetObject("_RadioButtonRight.Visible")));
            this._RadioButtonLeftCenter.CheckedChanged += new System.EventHandler(this.Check_AlignmentChanged);
            // 
            // _RadioButtonLeftNear
            // 
            this._RadioButtonLeftNear.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonBottom.AccessibleDescription")));
            this._RadioButtonLeftNear.AccessibleName = ((string)(resources.GetObject("_RadioButtonBottom.AccessibleName")));
            this._RadioButtonLeftNear.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonBottom.Anchor")));
            this._RadioButtonLeftNear.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonBottom.Appearance")));
            this._RadioButtonLeftNear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonBottom.BackgroundImage")));
            this._RadioButtonLeftNear.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonBottom.CheckAlign")));
            this._RadioButtonLeftNear.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonBottom.Dock")));
            this._RadioButtonLeftNear.Enabled = ((bool)(resources.GetObject("_RadioButtonBottom.Enabled")));
            this._RadioButtonLeftNear.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonBottom.FlatStyle")));
            this._RadioButtonLeftNear.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonBottom.Font")));
            this._RadioButtonLeftNear.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonBottom.Image")));
            this._RadioButtonLeftNear.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonBottom.ImageAlign")));
            this._RadioButtonLeftNear.ImageIndex = ((int)(resources.GetObject("_RadioButtonBottom.ImageIndex")));
            this._RadioButtonLeftNear.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonBottom.ImeMode")));
            this._RadioButtonLeftNear.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonBottom.Location")));
            this._RadioButtonLeftNear.Name = "_RadioButtonBottom";
            this._RadioButtonLeftNear.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonBottom.RightToLeft")));
            this._RadioButtonLeftNear.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonBottom.Size")));
            this._RadioButtonLeftNear.TabIndex = ((int)(resources.GetObject("_RadioButtonBottom.TabIndex")));
            this._RadioButtonLeftNear.Text = resources.GetString("_RadioButtonBottom.Text");
            this._RadioButtonLeftNear.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonBottom.TextAlign")));
            this._RadioButtonLeftNear.Visible = ((bool)(resources.GetObject("_RadioButtonBottom.Visible")));
            this._RadioButtonLeftNear.CheckedChanged += new System.EventHandler(this.Check_AlignmentChanged);
            // 
            // _RadioButtonBottomFar
            // 
            this._RadioButtonBottomFar.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonCenterFar.AccessibleDescription")));
            this._RadioButtonBottomFar.AccessibleName = ((string)(resources.GetObject("_RadioButtonCenterFar.AccessibleName")));
            this._RadioButtonBottomFar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonCenterFar.Anchor")));
            this._RadioButtonBottomFar.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonCenterFar.Appearance")));
            this._RadioButtonBottomFar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonCenterFar.BackgroundImage")));
            this._RadioButtonBottomFar.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonCenterFar.CheckAlign")));
            this._RadioButtonBottomFar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonCenterFar.Dock")));
            this._RadioButtonBottomFar.Enabled = ((bool)(resources.GetObject("_RadioButtonCenterFar.Enabled")));
            this._RadioButtonBottomFar.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonCenterFar.FlatStyle")));
            this._RadioButtonBottomFar.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonCenterFar.Font")));
            this._RadioButtonBottomFar.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonCenterFar.Image")));
            this._RadioButtonBottomFar.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonCenterFar.ImageAlign")));
            this._RadioButtonBottomFar.ImageIndex = ((int)(resources.GetObject("_RadioButtonCenterFar.ImageIndex")));
            this._RadioButtonBottomFar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonCenterFar.ImeMode")));
            this._RadioButtonBottomFar.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonCenterFar.Location")));
            this._RadioButtonBottomFar.Name = "_RadioButtonCenterFar";
            this._RadioButtonBottomFar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonCenterFar.RightToLeft")));
            this._RadioButtonBottomFar.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonCenterFar.Size")));
            this._RadioButtonBottomFar.TabIndex = ((int)(resources.GetObject("_RadioButtonCenterFar.TabIndex")));
            this._RadioButtonBottomFar.Text = resources.GetString("_RadioButtonCenterFar.Text");
            this._RadioButtonBottomFar.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonCenterFar.TextAlign")));
            this._RadioButtonBottomFar.Visible = ((bool)(resources.GetObject("_RadioButtonCenterFar.Visible")));
            this._RadioButtonBottomFar.CheckedChanged += new System.EventHandler(this.Check_AlignmentChanged);
            // 
            // _RadioButtonBottomCenter
            // 
            this._RadioButtonBottomCenter.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonCenterCenter.AccessibleDescription")));
            this._RadioButtonBottomCenter.AccessibleName = ((string)(resources.GetObject("_RadioButtonCenterCenter.AccessibleName")));
            this._RadioButtonBottomCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonCenterCenter.Anchor")));
            this._RadioButtonBottomCenter.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonCenterCenter.Appearance")));
            this._RadioButtonBottomCenter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonCenterCenter.BackgroundImage")));
            this._RadioButtonBottomCenter.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonCenterCenter.CheckAlign")));
            this._RadioButtonBottomCenter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonCenterCenter.Dock")));
            this._RadioButtonBottomCenter.Enabled = ((bool)(resources.GetObject("_RadioButtonCenterCenter.Enabled")));
            this._RadioButtonBottomCenter.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonCenterCenter.FlatStyle")));
            this._RadioButtonBottomCenter.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonCenterCenter.Font")));
            this._RadioButtonBottomCenter.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonCenterCenter.Image")));
            this._RadioButtonBottomCenter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonCenterCenter.ImageAlign")));
            this._RadioButtonBottomCenter.ImageIndex = ((int)(resources.GetObject("_RadioButtonCenterCenter.ImageIndex")));
            this._RadioButtonBottomCenter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonCenterCenter.ImeMode")));
            this._RadioButtonBottomCenter.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonCenterCenter.Location")));
            this._RadioButtonBottomCenter.Name = "_RadioButtonCenterCenter";
            this._RadioButtonBottomCenter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonCenterCenter.RightToLeft")));
            this._RadioButtonBottomCenter.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonCenterCenter.Size")));
            this._RadioButtonBottomCenter.TabIndex = ((int)(resources.GetObject("_RadioButtonCenterCenter.TabIndex")));
            this._RadioButtonBottomCenter.Text = resources.GetString("_RadioButtonCenterCenter.Text");
            this._RadioButtonBottomCenter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonCenterCenter.TextAlign")));
            this._RadioButtonBottomCenter.Visible = ((bool)(resources.GetObject("_RadioButtonCenterCenter.Visible")));
            this._RadioButtonBottomCenter.CheckedChanged += new System.EventHandler(this.Check_AlignmentChanged);
            // 
            // _RadioButtonBottomNear
            // 
            this._RadioButtonBottomNear.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonCenterNear.AccessibleDescription")));
            this._RadioButtonBottomNear.AccessibleName = ((string)(resources.GetObject("_RadioButtonCenterNear.AccessibleName")));
            this._RadioButtonBottomNear.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonCenterNear.Anchor")));
            this._RadioButtonBottomNear.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonCenterNear.Appearance")));
            this._RadioButtonBottomNear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonCenterNear.BackgroundImage")));
            this._RadioButtonBottomNear.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonCenterNear.CheckAlign")));
            this._RadioButtonBottomNear.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonCenterNear.Dock")));
            this._RadioButtonBottomNear.Enabled = ((bool)(resources.GetObject("_RadioButtonCenterNear.Enabled")));
            this._RadioButtonBottomNear.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonCenterNear.FlatStyle")));
            this._RadioButtonBottomNear.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonCenterNear.Font")));
            this._RadioButtonBottomNear.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonCenterNear.Image")));
            this._RadioButtonBottomNear.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonCenterNear.ImageAlign")));
            this._RadioButtonBottomNear.ImageIndex = ((int)(resources.GetObject("_RadioButtonCenterNear.ImageIndex")));
            this._RadioButtonBottomNear.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonCenterNear.ImeMode")));
            this._RadioButtonBottomNear.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonCenterNear.Location")));
            this._RadioButtonBottomNear.Name = "_RadioButtonCenterNear";
            this._RadioButtonBottomNear.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonCenterNear.RightToLeft")));
            this._RadioButtonBottomNear.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonCenterNear.Size")));
            this._RadioButtonBottomNear.TabIndex = ((int)(resources.GetObject("_RadioButtonCenterNear.TabIndex")));
            this._RadioButtonBottomNear.Text = resources.GetString("_RadioButtonCenterNear.Text");
            this._RadioButtonBottomNear.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonCenterNear.TextAlign")));
            this._RadioButtonBottomNear.Visible = ((bool)(resources.GetObject("_RadioButtonCenterNear.Visible")));
            this._RadioButtonBottomNear.CheckedChanged += new System.EventHandler(this.Check_AlignmentChanged);
            // 
            // _RadioButtonRightFar
            // 
            this._RadioButtonRightFar.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonFarCenter.AccessibleDescription")));
            this._RadioButtonRightFar.AccessibleName = ((string)(resources.GetObject("_RadioButtonFarCenter.AccessibleName")));
            this._RadioButtonRightFar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonFarCenter.Anchor")));
            this._RadioButtonRightFar.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonFarCenter.Appearance")));
            this._RadioButtonRightFar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonFarCenter.BackgroundImage")));
            this._RadioButtonRightFar.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonFarCenter.CheckAlign")));
            this._RadioButtonRightFar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonFarCenter.Dock")));
            this._RadioButtonRightFar.Enabled = ((bool)(resources.GetObject("_RadioButtonFarCenter.Enabled")));
            this._RadioButtonRightFar.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonFarCenter.FlatStyle")));
            this._RadioButtonRightFar.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonFarCenter.Font")));
            this._RadioButtonRightFar.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonFarCenter.Image")));
            this._RadioButtonRightFar.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonFarCenter.ImageAlign")));
            this._RadioButtonRightFar.ImageIndex = ((int)(resources.GetObject("_RadioButtonFarCenter.ImageIndex")));
            this._RadioButtonRightFar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonFarCenter.ImeMode")));
            this._RadioButtonRightFar.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonFarCenter.Location")));
            this._RadioButtonRightFar.Name = "_RadioButtonFarCenter";
            this._RadioButtonRightFar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonFarCenter.RightToLeft")));
            this._RadioButtonRightFar.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonFarCenter.Size")));
            this._RadioButtonRightFar.TabIndex = ((int)(resources.GetObject("_RadioButtonFarCenter.TabIndex")));
            this._RadioButtonRightFar.Text = resources.GetString("_RadioButtonFarCenter.Text");
            this._RadioButtonRightFar.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonFarCenter.TextAlign")));
            this._RadioButtonRightFar.Visible = ((bool)(resources.GetObject("_RadioButtonFarCenter.Visible")));
            this._RadioButtonRightFar.CheckedChanged += new System.EventHandler(this.Check_AlignmentChanged);
            // 
            // _RadioButtonRightCenter
            // 
            this._RadioButtonRightCenter.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonFarNear.AccessibleDescription")));
            this._RadioButtonRightCenter.AccessibleName = ((string)(resources.GetObject("_RadioButtonFarNear.AccessibleName")));
            this._RadioButtonRightCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonFarNear.Anchor")));
            this._RadioButtonRightCenter.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonFarNear.Appearance")));
            this._RadioButtonRightCenter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonFarNear.BackgroundImage")));
            this._RadioButtonRightCenter.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonFarNear.CheckAlign")));
            this._RadioButtonRightCenter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonFarNear.Dock")));
            this._RadioButtonRightCenter.Enabled = ((bool)(resources.GetObject("_RadioButtonFarNear.Enabled")));
            this._RadioButtonRightCenter.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonFarNear.FlatStyle")));
            this._RadioButtonRightCenter.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonFarNear.Font")));
            this._RadioButtonRightCenter.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonFarNear.Image")));
            this._RadioButtonRightCenter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonFarNear.ImageAlign")));
            this._RadioButtonRightCenter.ImageIndex = ((int)(resources.GetObject("_RadioButtonFarNear.ImageIndex")));
            this._RadioButtonRightCenter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonFarNear.ImeMode")));
            this._RadioButtonRightCenter.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonFarNear.Location")));
            this._RadioButtonRightCenter.Name = "_RadioButtonFarNear";
            this._RadioButtonRightCenter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonFarNear.RightToLeft")));
            this._RadioButtonRightCenter.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonFarNear.Size")));
            this._RadioButtonRightCenter.TabIndex = ((int)(resources.GetObject("_RadioButtonFarNear.TabIndex")));
            this._RadioButtonRightCenter.Text = resources.GetString("_RadioButtonFarNear.Text");
            this._RadioButtonRightCenter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonFarNear.TextAlign")));
            this._RadioButtonRightCenter.Visible = ((bool)(resources.GetObject("_RadioButtonFarNear.Visible")));
            this._RadioButtonRightCenter.CheckedChanged += new System.EventHandler(this.Check_AlignmentChanged);
            // 
            // _RadioButtonRightNear
            // 
            this._RadioButtonRightNear.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonFarFar.AccessibleDescription")));
            this._RadioButtonRightNear.AccessibleName = ((string)(resources.GetObject("_RadioButtonFarFar.AccessibleName")));
            this._RadioButtonRightNear.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonFarFar.Anchor")));
            this._RadioButtonRightNear.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonFarFar.Appearance")));
            this._RadioButtonRightNear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonFarFar.BackgroundImage")));
            this._RadioButtonRightNear.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonFarFar.CheckAlign")));
            this._RadioButtonRightNear.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonFarFar.Dock")));
            this._RadioButtonRightNear.Enabled = ((bool)(resources.GetObject("_RadioButtonFarFar.Enabled")));
            this._RadioButtonRightNear.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonFarFar.FlatStyle")));
            this._RadioButtonRightNear.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonFarFar.Font")));
            this._RadioButtonRightNear.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonFarFar.Image")));
            this._RadioButtonRightNear.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonFarFar.ImageAlign")));
            this._RadioButtonRightNear.ImageIndex = ((int)(resources.GetObject("_RadioButtonFarFar.ImageIndex")));
            this._RadioButtonRightNear.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonFarFar.ImeMode")));
            this._RadioButtonRightNear.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonFarFar.Location")));
            this._RadioButtonRightNear.Name = "_RadioButtonFarFar";
            this._RadioButtonRightNear.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonFarFar.RightToLeft")));
            this._RadioButtonRightNear.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonFarFar.Size")));
            this._RadioButtonRightNear.TabIndex = ((int)(resources.GetObject("_RadioButtonFarFar.TabIndex")));
            this._RadioButtonRightNear.Text = resources.GetString("_RadioButtonFarFar.Text");
            this._RadioButtonRightNear.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonFarFar.TextAlign")));
            this._RadioButtonRightNear.Visible = ((bool)(resources.GetObject("_RadioButtonFarFar.Visible")));
            this._RadioButtonRightNear.CheckedChanged += new System.EventHandler(this.Check_AlignmentChanged);
            // 
            // _RadioButtonTopFar
            // 
            this._RadioButtonTopFar.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonTop.AccessibleDescription")));
            this._RadioButtonTopFar.AccessibleName = ((string)(resources.GetObject("_RadioButtonTop.AccessibleName")));
            this._RadioButtonTopFar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonTop.Anchor")));
            this._RadioButtonTopFar.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonTop.Appearance")));
            this._RadioButtonTopFar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonTop.BackgroundImage")));
            this._RadioButtonTopFar.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonTop.CheckAlign")));
            this._RadioButtonTopFar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonTop.Dock")));
            this._RadioButtonTopFar.Enabled = ((bool)(resources.GetObject("_RadioButtonTop.Enabled")));
            this._RadioButtonTopFar.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonTop.FlatStyle")));
            this._RadioButtonTopFar.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonTop.Font")));
            this._RadioButtonTopFar.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonTop.Image")));
            this._RadioButtonTopFar.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonTop.ImageAlign")));
            this._RadioButtonTopFar.ImageIndex = ((int)(resources.GetObject("_RadioButtonTop.ImageIndex")));
            this._RadioButtonTopFar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonTop.ImeMode")));
            this._RadioButtonTopFar.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonTop.Location")));
            this._RadioButtonTopFar.Name = "_RadioButtonTop";
            this._RadioButtonTopFar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonTop.RightToLeft")));
            this._RadioButtonTopFar.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonTop.Size")));
            this._RadioButtonTopFar.TabIndex = ((int)(resources.GetObject("_RadioButtonTop.TabIndex")));
            this._RadioButtonTopFar.Text = resources.GetString("_RadioButtonTop.Text");
            this._RadioButtonTopFar.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonTop.TextAlign")));
            this._RadioButtonTopFar.Visible = ((bool)(resources.GetObject("_RadioButtonTop.Visible")));
            this._RadioButtonTopFar.CheckedChanged += new System.EventHandler(this.Check_AlignmentChanged);
            // 
            // _RadioButtonTopCenter
            // 
            this._RadioButtonTopCenter.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonNearNear.AccessibleDescription")));
            this._RadioButtonTopCenter.AccessibleName = ((string)(resources.GetObject("_RadioButtonNearNear.AccessibleName")));
            this._RadioButtonTopCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonNearNear.Anchor")));
            this._RadioButtonTopCenter.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonNearNear.Appearance")));
            this._RadioButtonTopCenter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonNearNear.BackgroundImage")));
            this._RadioButtonTopCenter.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonNearNear.CheckAlign")));
            this._RadioButtonTopCenter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonNearNear.Dock")));
            this._RadioButtonTopCenter.Enabled = ((bool)(resources.GetObject("_RadioButtonNearNear.Enabled")));
            this._RadioButtonTopCenter.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonNearNear.FlatStyle")));
            this._RadioButtonTopCenter.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonNearNear.Font")));
            this._RadioButtonTopCenter.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonNearNear.Image")));
            this._RadioButtonTopCenter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonNearNear.ImageAlign")));
            this._RadioButtonTopCenter.ImageIndex = ((int)(resources.GetObject("_RadioButtonNearNear.ImageIndex")));
            this._RadioButtonTopCenter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonNearNear.ImeMode")));
            this._RadioButtonTopCenter.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonNearNear.Location")));
            this._RadioButtonTopCenter.Name = "_RadioButtonNearNear";
            this._RadioButtonTopCenter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonNearNear.RightToLeft")));
            this._RadioButtonTopCenter.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonNearNear.Size")));
            this._RadioButtonTopCenter.TabIndex = ((int)(resources.GetObject("_RadioButtonNearNear.TabIndex")));
            this._RadioButtonTopCenter.Text = resources.GetString("_RadioButtonNearNear.Text");
            this._RadioButtonTopCenter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonNearNear.TextAlign")));
            this._RadioButtonTopCenter.Visible = ((bool)(resources.GetObject("_RadioButtonNearNear.Visible")));
            this._RadioButtonTopCenter.CheckedChanged += new System.EventHandler(this.Check_AlignmentChanged);
            // 
            // _RadioButtonTopNear
            // 
            this._RadioButtonTopNear.AccessibleDescription = ((string)(resources.GetObject("_RadioButtonNearCenter.AccessibleDescription")));
            this._RadioButtonTopNear.AccessibleName = ((string)(resources.GetObject("_RadioButtonNearCenter.AccessibleName")));
            this._RadioButtonTopNear.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RadioButtonNearCenter.Anchor")));
            this._RadioButtonTopNear.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_RadioButtonNearCenter.Appearance")));
            this._RadioButtonTopNear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RadioButtonNearCenter.BackgroundImage")));
            this._RadioButtonTopNear.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonNearCenter.CheckAlign")));
            this._RadioButtonTopNear.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RadioButtonNearCenter.Dock")));
            this._RadioButtonTopNear.Enabled = ((bool)(resources.GetObject("_RadioButtonNearCenter.Enabled")));
            this._RadioButtonTopNear.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_RadioButtonNearCenter.FlatStyle")));
            this._RadioButtonTopNear.Font = ((System.Drawing.Font)(resources.GetObject("_RadioButtonNearCenter.Font")));
            this._RadioButtonTopNear.Image = ((System.Drawing.Image)(resources.GetObject("_RadioButtonNearCenter.Image")));
            this._RadioButtonTopNear.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonNearCenter.ImageAlign")));
            this._RadioButtonTopNear.ImageIndex = ((int)(resources.GetObject("_RadioButtonNearCenter.ImageIndex")));
            this._RadioButtonTopNear.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RadioButtonNearCenter.ImeMode")));
            this._RadioButtonTopNear.Location = ((System.Drawing.Point)(resources.GetObject("_RadioButtonNearCenter.Location")));
            this._RadioButtonTopNear.Name = "_RadioButtonNearCenter";
            this._RadioButtonTopNear.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RadioButtonNearCenter.RightToLeft")));
            this._RadioButtonTopNear.Size = ((System.Drawing.Size)(resources.GetObject("_RadioButtonNearCenter.Size")));
            this._RadioButtonTopNear.TabIndex = ((int)(resources.GetObject("_RadioButtonNearCenter.TabIndex")));
            this._RadioButtonTopNear.Text = resources.GetString("_RadioButtonNearCenter.Text");
            this._RadioButtonTopNear.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_RadioButtonNearCenter.TextAlign")));
            this._RadioButtonTopNear.Visible = ((bool)(resources.GetObject("_RadioButtonNearCenter.Visible")));
            this._RadioButtonTopNear.CheckedChanged += new System.EventHandler(this.Check_AlignmentChanged);
            // 
            // _groupBoxDocking
            // 
            this._groupBoxDocking.AccessibleDescription = ((string)(resources.GetObject("_groupBoxDocking.AccessibleDescription")));
            this._groupBoxDocking.AccessibleName = ((string)(resources.GetObject("_groupBoxDocking.AccessibleName")));
            this._groupBoxDocking.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_groupBoxDocking.Anchor")));
            this._groupBoxDocking.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_groupBoxDocking.BackgroundImage")));
            this._groupBoxDocking.Controls.Add(this._CheckBoxDockInsideChart);
            this._groupBoxDocking.Controls.Add(this._CheckBoxEnableLegend);
            this._groupBoxDocking.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_groupBoxDocking.Dock")));
            this._groupBoxDocking.Enabled = ((bool)(resources.GetObject("_groupBoxDocking.Enabled")));
            this._groupBoxDocking.Font = ((System.Drawing.Font)(resources.GetObject("_groupBoxDocking.Font")));
            this._groupBoxDocking.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_groupBoxDocking.ImeMode")));
            this._groupBoxDocking.Location = ((System.Drawing.Point)(resources.GetObject("_groupBoxDocking.Location")));
            this._groupBoxDocking.Name = "_groupBoxDocking";
            this._groupBoxDocking.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_groupBoxDocking.RightToLeft")));
            this._groupBoxDocking.Size = ((System.Drawing.Size)(resources.GetObject("_groupBoxDocking.Size")));
            this._groupBoxDocking.TabIndex = ((int)(resources.GetObject("_groupBoxDocking.TabIndex")));
            this._groupBoxDocking.TabStop = false;
            this._groupBoxDocking.Text = resources.GetString("_groupBoxDocking.Text");
            this._groupBoxDocking.Visible = ((bool)(resources.GetObject("_groupBoxDocking.Visible")));
            // 
            // _groupBoxStatus
            // 
            this._groupBoxStatus.AccessibleDescription = ((string)(resources.GetObject("_groupBoxStatus.AccessibleDescription")));
            this._groupBoxStatus.AccessibleName = ((string)(resources.GetObject("_groupBoxStatus.AccessibleName")));
            this._groupBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_groupBoxStatus.Anchor")));
            this._groupBoxStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_groupBoxStatus.BackgroundImage")));
            this._groupBoxStatus.Controls.Add(this._previewChart);
            this._groupBoxStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_groupBoxStatus.Dock")));
            this._groupBoxStatus.Enabled = ((bool)(resources.GetObject("_groupBoxStatus.Enabled")));
            this._groupBoxStatus.Font = ((System.Drawing.Font)(resources.GetObject("_groupBoxStatus.Font")));
            this._groupBoxStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_groupBoxStatus.ImeMode")));
            this._groupBoxStatus.Location = ((System.Drawing.Point)(resources.GetObject("_groupBoxStatus.Location")));
            this._groupBoxStatus.Name = "_groupBoxStatus";
            this._groupBoxStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_groupBoxStatus.RightToLeft")));
            this._groupBoxStatus.Size = ((System.Drawing.Size)(resources.GetObject("_groupBoxStatus.Size")));
            this._groupBoxStatus.TabIndex = ((int)(resources.GetObject("_groupBoxStatus.TabIndex")));
            this._groupBoxStatus.TabStop = false;
            this._groupBoxStatus.Text = resources.GetString("_groupBoxStatus.Text");
            this._groupBoxStatus.Visible = ((bool)(resources.GetObject("_groupBoxStatus.Visible")));
            // 
            // _previewChart
            // 
            this._previewChart.AccessibleDescription = ((string)(resources.GetObject("_previewChart.AccessibleDescription")));
            this._previewChart.AccessibleName = ((string)(resources.GetObject("_previewChart.AccessibleName")));
            this._previewChart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_previewChart.Anchor")));
            this._previewChart.BackColor = System.Drawing.SystemColors.Control;
            chartArea5.Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.Realistic;
            chartArea5.Area3DStyle.WallWidth = 4;
            chartArea5.AxisX.LabelStyle.Interval = 0;
            chartArea5.AxisX.LabelStyle.IntervalOffset = 0;
            chartArea5.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisX.MajorGrid.Interval = 0;
            chartArea5.AxisX.MajorGrid.IntervalOffset = 0;
            chartArea5.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisX.MajorTickMark.Interval = 0;
            chartArea5.AxisX.MajorTickMark.IntervalOffset = 0;
            chartArea5.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisX2.LabelStyle.Interval = 0;
            chartArea5.AxisX2.LabelStyle.IntervalOffset = 0;
            chartArea5.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisX2.MajorGrid.Interval = 0;
            chartArea5.AxisX2.MajorGrid.IntervalOffset = 0;
            chartArea5.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisX2.MajorTickMark.Interval = 0;
            chartArea5.AxisX2.MajorTickMark.IntervalOffset = 0;
            chartArea5.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisY.LabelStyle.Interval = 0;
            chartArea5.AxisY.LabelStyle.IntervalOffset = 0;
            chartArea5.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisY.MajorGrid.Interval = 0;
            chartArea5.AxisY.MajorGrid.IntervalOffset = 0;
            chartArea5.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisY.MajorTickMark.Interval = 0;
            chartArea5.AxisY.MajorTickMark.IntervalOffset = 0;
            chartArea5.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisY2.LabelStyle.Interval = 0;
            chartArea5.AxisY2.LabelStyle.IntervalOffset = 0;
            chartArea5.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisY2.MajorGrid.Interval = 0;
            chartArea5.AxisY2.MajorGrid.IntervalOffset = 0;
            chartArea5.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisY2.MajorTickMark.Interval = 0;
            chartArea5.AxisY2.MajorTickMark.IntervalOffset = 0;
            chartArea5.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea5.Name = "Default";
            this._previewChart.ChartAreas.Add(chartArea5);
            this._previewChart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_previewChart.Dock")));
            this._previewChart.Enabled = ((bool)(resources.GetObject("_previewChart.Enabled")));
            this._previewChart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_previewChart.ImeMode")));
            legend5.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            legend5.Name = "Default";
            this._previewChart.Legends.Add(legend5);
            this._previewChart.Location = ((System.Drawing.Point)(resources.GetObject("_previewChart.Location")));
            this._previewChart.Name = "_previewChart";
            this._previewChart.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            this._previewChart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_previewChart.RightToLeft")));
            series9.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            series9.CustomAttributes = "LabelStyle=Auto, DrawSideBySide=False";
            series9.Name = "Series1";
            series10.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            series10.BorderWidth = 2;
            series10.ChartType = "Line";
            series10.CustomAttributes = "LabelStyle=Auto, DrawSideBySide=False";
            series10.Name = "Series2";
            series10.ShadowOffset = 1;
            this._previewChart.Series.Add(series9);
            this._previewChart.Series.Add(series10);
            this._previewChart.Size = ((System.Drawing.Size)(resources.GetObject("_previewChart.Size")));
            this._previewChart.TabIndex = ((int)(resources.GetObject("_previewChart.TabIndex")));
            this._previewChart.Text = resources.GetString("_previewChart.Text");
            this._previewChart.UI.Toolbar.BorderSkin.PageColor = System.Drawing.Color.Empty;
            this._previewChart.Visible = ((bool)(resources.GetObject("_previewChart.Visible")));
            // 
            // DefaultProperty
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this._groupBoxDocking);
            this.Controls.Add(this._groupBoxStatus);
            this.Controls.Add(this._GroupBoxStyle);
            this.Controls.Add(this._groupBoxAlignment);
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "DefaultProperty";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this._GroupBoxStyle.ResumeLayout(false);
            this._groupBoxAlignment.ResumeLayout(false);
            this._groupBoxDocking.ResumeLayout(false);
            this._groupBoxStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._previewChart)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
