/*
 * Edits the 3D style of chart areas and previews each change on a small chart. Each control
 * handler mirrors its value onto the preview's first area and, unless isUpdating is set, raises a
 * per-setting changed flag. SetContext stores the target chart and selection and loads one area's
 * values into the controls without flagging anything. PropertiesSelected re-syncs the preview with
 * the host's active chart type. ApplyChanges then copies only the flagged settings to the selected
 * areas through ApplyAreaStyle and clears the flags, so SetContext must run before it. Dragging on
 * the preview rotates it and writes the angles back into the angle boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data; using Dundas.Charting.WinControl;

namespace ChartCommands
{
	/// <summary>
	/// Page for editing the 3D settings of chart areas.
	/// </summary>
	internal partial class Chart3DOptionsPanel : UserControl, IChart3DOptionsPage
	{

		private CheckBox enable3DCheckBox;
		private Chart previewChart;
		private System.Windows.Forms.Label angleLabel1;
		private System.Windows.Forms.Label angleLabel2;
		private System.Windows.Forms.Label perspectiveLabel;
		private System.Windows.Forms.Label pointDepthLabel;
		private System.Windows.Forms.Label pointGapDepthLabel;
		private GroupBox generalGroupBox;
		private CheckBox rightAngleAxesCheckBox;
		private CheckBox clusteredCheckBox;
		private NumericUpDown xAngleUpDown;
		private NumericUpDown yAngleUpDown;
		private GroupBox rotationGroupBox;
		private NumericUpDown perspectiveUpDown;
		private GroupBox previewGroupBox;
		private GroupBox seriesGroupBox;
		private NumericUpDown pointGapDepthUpDown;
		private NumericUpDown pointDepthUpDown;
		private GroupBox perspectiveGroupBox;

		//flags used during apply changes.
		private bool enable3DChanged=false;
		/// <summary>
		/// Each flag is raised by its control's handlers outside isUpdating and read by
		/// ApplyAreaStyle; ApplyChanges clears them all together.
		/// </summary>
		private bool rightAngleAxesChanged=false;
		private bool yAngleChanged=false;
		private bool xAngleChanged=false;
		private bool clusteredChanged=false;
		private bool pointDepthChanged=false;
		private bool pointGapDepthChanged=false;
		private bool perspectiveChanged=false;

		private Chart selectedChart = null; //used to keep track of the selected chart in apply changes

		/// <summary>
		/// Holds the context array from SetContext; ApplyChanges walks it to decide which areas
		/// receive the edited settings.
		/// </summary>
		private System.Array selectedObjects = null;//used to keep track of the selected charts in apply changes

		/// <summary>
		/// Point.Empty means no drag is in progress: MouseDown sets it, MouseUp resets it, and
		/// MouseMove rotates only while it is non-empty.
		/// </summary>
		private Point dragStartPoint=Point.Empty;
		/// <summary>
		/// Angles captured at MouseDown, so MouseMove computes each new angle from the start value
		/// plus the total mouse offset instead of accumulating per event.
		/// </summary>
		private int dragStartYAngle=0;
		private int dragStartXAngle=0;

		/// <summary>
		/// While true, handlers still update the preview but raise no changed flag and the angle
		/// handlers skip their wrap-around; it is set during programmatic loads and around the
		/// wrap's own reassignment.
		/// </summary>
		private bool isUpdating=false;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Chart3DOptionsPanel()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Writes only settings whose flag is set, so when several areas are edited at once each
		/// keeps its own values for untouched settings. Toggling 3D also forces realistic lighting,
		/// and the decimal box values are cast to int.
		/// </summary>
		public void ApplyAreaStyle(ChartArea area)
		{
			if(this.enable3DChanged)
			{
				area.Area3DStyle.Enable3D = this.enable3DCheckBox.Checked;
				area.Area3DStyle.Light = LightStyle.Realistic;
			}
			if(this.rightAngleAxesChanged)
			{
				area.Area3DStyle.RightAngleAxes = this.rightAngleAxesCheckBox.Checked;
			}
			if(this.yAngleChanged)
			{
				area.Area3DStyle.YAngle = (int)this.yAngleUpDown.Value;
			}
			if(this.xAngleChanged)
			{
				area.Area3DStyle.XAngle = (int)this.xAngleUpDown.Value;
			}
			if(this.clusteredChanged)
			{
				area.Area3DStyle.Clustered = this.clusteredCheckBox.Checked;
			}
			if(this.pointDepthChanged)
			{
				area.Area3DStyle.PointDepth = (int)this.pointDepthUpDown.Value;
			}
			if(this.pointGapDepthChanged)
			{
				area.Area3DStyle.PointGapDepth = (int)this.pointGapDepthUpDown.Value;
			}
			if(this.perspectiveChanged)
			{
				area.Area3DStyle.Perspective = (int)this.perspectiveUpDown.Value;
			}
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(this.components  != null) {
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Chart3DOptionsPanel));
			Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
			Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Series series2 = new Dundas.Charting.WinControl.Series();
			this.enable3DCheckBox = new System.Windows.Forms.CheckBox();
			this.rightAngleAxesCheckBox = new System.Windows.Forms.CheckBox();
			this.clusteredCheckBox = new System.Windows.Forms.CheckBox();
			this.previewChart = new Dundas.Charting.WinControl.Chart();
			this.xAngleUpDown = new System.Windows.Forms.NumericUpDown();
			this.yAngleUpDown = new System.Windows.Forms.NumericUpDown();
			this.rotationGroupBox = new System.Windows.Forms.GroupBox();
			this.angleLabel2 = new System.Windows.Forms.Label();
			this.angleLabel1 = new System.Windows.Forms.Label();
			this.perspectiveUpDown = new System.Windows.Forms.NumericUpDown();
			this.perspectiveLabel = new System.Windows.Forms.Label();
			this.previewGroupBox = new System.Windows.Forms.GroupBox();
			this.generalGroupBox = new System.Windows.Forms.GroupBox();
			this.seriesGroupBox = new System.Windows.Forms.GroupBox();
			this.pointGapDepthUpDown = new System.Windows.Forms.NumericUpDown();
			this.pointGapDepthLabel = new System.Windows.Forms.Label();
			this.pointDepthUpDown = new System.Windows.Forms.NumericUpDown();
			this.pointDepthLabel = new System.Windows.Forms.Label();
			this.perspectiveGroupBox = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.previewChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xAngleUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yAngleUpDown)).BeginInit();
			this.rotationGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.perspectiveUpDown)).BeginInit();
			this.previewGroupBox.SuspendLayout();
			this.generalGroupBox.SuspendLayout();
			this.seriesGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pointGapDepthUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pointDepthUpDown)).BeginInit();
			this.perspectiveGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// enable3DCheckBox
			// 
			this.enable3DCheckBox.AccessibleDescription = ((string)(resources.GetObject("_3DProperties.axa.AccessibleDescription")));
			this.enable3DCheckBox.AccessibleName = ((string)(resources.GetObject("_3DProperties.axa.AccessibleName")));
			this.enable3DCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_3DProperties.axa.Anchor")));
			this.enable3DCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_3DProperties.axa.Appearance")));
			this.enable3DCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_3DProperties.axa.BackgroundImage")));
			this.enable3DCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_3DProperties.axa.CheckAlign")));
			this.enable3DCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_3DProperties.axa.Dock")));
			this.enable3DCheckBox.Enabled = ((bool)(resources.GetObject("_3DProperties.axa.Enabled")));
			this.enable3DCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_3DProperties.axa.FlatStyle")));
			this.enable3DCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("_3DProperties.axa.Font")));
			this.enable3DCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("_3DProperties.axa.Image")));
			this.enable3DCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_3DProperties.axa.ImageAlign")));
			this.enable3DCheckBox.ImageIndex = ((int)(resources.GetObject("_3DProperties.axa.ImageIndex")));
			this.enable3DCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_3DProperties.axa.ImeMode")));
			this.enable3DCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("_3DProperties.axa.Location")));
			this.enable3DCheckBox.Name = "axa";
			this.enable3DCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_3DProperties.axa.RightToLeft")));
			this.enable3DCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("_3DProperties.axa.Size")));
			this.enable3DCheckBox.TabIndex = ((int)(resources.GetObject("_3DProperties.axa.TabIndex")));
			this.enable3DCheckBox.Text = resources.GetString("_3DProperties.axa.Text");
			this.enable3DCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_3DProperties.axa.TextAlign")));
			this.enable3DCheckBox.Visible = ((bool)(resources.GetObject("_3DProperties.axa.Visible")));
			this.enable3DCheckBox.CheckedChanged += new System.EventHandler(this.enable3DCheckBox_CheckedChanged);
			// 
			// rightAngleAxesCheckBox
			// 
			this.rightAngleAxesCheckBox.AccessibleDescription = ((string)(resources.GetObject("axi.AccessibleDescription")));
			this.rightAngleAxesCheckBox.AccessibleName = ((string)(resources.GetObject("axi.AccessibleName")));
			this.rightAngleAxesCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axi.Anchor")));
			this.rightAngleAxesCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("axi.Appearance")));
			this.rightAngleAxesCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axi.BackgroundImage")));
			this.rightAngleAxesCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("axi.CheckAlign")));
			this.rightAngleAxesCheckBox.Checked = true;
			this.rightAngleAxesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.rightAngleAxesCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axi.Dock")));
			this.rightAngleAxesCheckBox.Enabled = ((bool)(resources.GetObject("axi.Enabled")));
			this.rightAngleAxesCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("axi.FlatStyle")));
			this.rightAngleAxesCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("axi.Font")));
			this.rightAngleAxesCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("axi.Image")));
			this.rightAngleAxesCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("axi.ImageAlign")));
			this.rightAngleAxesCheckBox.ImageIndex = ((int)(resources.GetObject("axi.ImageIndex")));
			this.rightAngleAxesCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axi.ImeMode")));
			this.rightAngleAxesCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("axi.Location")));
			this.rightAngleAxesCheckBox.Name = "axi";
			this.rightAngleAxesCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axi.RightToLeft")));
			this.rightAngleAxesCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("axi.Size")));
			this.rightAngleAxesCheckBox.TabIndex = ((int)(resources.GetObject("axi.TabIndex")));
			this.rightAngleAxesCheckBox.Text = resources.GetString("axi.Text");
			this.rightAngleAxesCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("axi.TextAlign")));
			this.rightAngleAxesCheckBox.Visible = ((bool)(resources.GetObject("axi.Visible")));
			this.rightAngleAxesCheckBox.CheckedChanged += new System.EventHandler(this.rightAngleAxesCheckBox_CheckedChanged);
			// 
			// clusteredCheckBox
			// 
			this.clusteredCheckBox.AccessibleDescription = ((string)(resources.GetObject("_3DProperties.axj.AccessibleDescription")));
			this.clusteredCheckBox.AccessibleName = ((string)(resources.GetObject("_3DProperties.axj.AccessibleName")));
			this.clusteredCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_3DProperties.axj.Anchor")));
			this.clusteredCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_3DProperties.axj.Appearance")));
			this.clusteredCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_3DProperties.axj.BackgroundImage")));
			this.clusteredCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_3DProperties.axj.CheckAlign")));
			this.clusteredCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_3DProperties.axj.Dock")));
			this.clusteredCheckBox.Enabled = ((bool)(resources.GetObject("_3DProperties.axj.Enabled")));
			this.clusteredCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_3DProperties.axj.FlatStyle")));
			this.clusteredCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("_3DProperties.axj.Font")));
			this.clusteredCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("_3DProperties.axj.Image")));
			this.clusteredCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_3DProperties.axj.ImageAlign")));
			this.clusteredCheckBox.ImageIndex = ((int)(resources.GetObject("_3DProperties.axj.ImageIndex")));
			this.clusteredCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_3DProperties.axj.ImeMode")));
			this.clusteredCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("_3DProperties.axj.Location")));
			this.clusteredCheckBox.Name = "axj";
			this.clusteredCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_3DProperties.axj.RightToLeft")));
			this.clusteredCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("_3DProperties.axj.Size")));
			this.clusteredCheckBox.TabIndex = ((int)(resources.GetObject("_3DProperties.axj.TabIndex")));
			this.clusteredCheckBox.Text = resources.GetString("_3DProperties.axj.Text");
			this.clusteredCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_3DProperties.axj.TextAlign")));
			this.clusteredCheckBox.Visible = ((bool)(resources.GetObject("_3DProperties.axj.Visible")));
			this.clusteredCheckBox.CheckedChanged += new System.EventHandler(this.clusteredCheckBox_CheckedChanged);
			// 
			// previewChart
			// 
			this.previewChart.AccessibleDescription = ((string)(resources.GetObject("axb.AccessibleDescription")));
			this.previewChart.AccessibleName = ((string)(resources.GetObject("axb.AccessibleName")));
			this.previewChart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axb.Anchor")));
			this.previewChart.BackColor = System.Drawing.SystemColors.Control;
			chartArea1.Area3DStyle.Enable3D = true;
			chartArea1.Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.Realistic;
			chartArea1.Area3DStyle.WallWidth = 4;
			chartArea1.AxisX.LabelStyle.Enabled = false;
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
			chartArea1.AxisY.LabelStyle.Enabled = false;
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
			chartArea1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
			chartArea1.Name = "ChartArea1";
			this.previewChart.ChartAreas.Add(chartArea1);
			this.previewChart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axb.Dock")));
			this.previewChart.Enabled = ((bool)(resources.GetObject("axb.Enabled")));
			this.previewChart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axb.ImeMode")));
			legend1.Enabled = false;
			legend1.Name = "Legend1";
			this.previewChart.Legends.Add(legend1);
			this.previewChart.Location = ((System.Drawing.Point)(resources.GetObject("axb.Location")));
			this.previewChart.Name = "axb";
			this.previewChart.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
			this.previewChart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axb.RightToLeft")));
			series1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
			series1.CustomAttributes = "DoughnutRadius=40, PieStartAngle=40";
			series1.Name = "Series1";
			series2.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
			series2.CustomAttributes = "DoughnutRadius=40, PieStartAngle=40";
			series2.Name = "Series2";
			this.previewChart.Series.Add(series1);
			this.previewChart.Series.Add(series2);
			this.previewChart.Size = ((System.Drawing.Size)(resources.GetObject("axb.Size")));
			this.previewChart.TabIndex = ((int)(resources.GetObject("axb.TabIndex")));
			this.previewChart.Text = resources.GetString("axb.Text");
			this.previewChart.Visible = ((bool)(resources.GetObject("axb.Visible")));
			this.previewChart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.previewChart_MouseDown);
			this.previewChart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.previewChart_MouseUp);
			this.previewChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.previewChart_MouseMove);
			// 
			// xAngleUpDown
			// 
			this.xAngleUpDown.AccessibleDescription = ((string)(resources.GetObject("axk.AccessibleDescription")));
			this.xAngleUpDown.AccessibleName = ((string)(resources.GetObject("axk.AccessibleName")));
			this.xAngleUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axk.Anchor")));
			this.xAngleUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axk.Dock")));
			this.xAngleUpDown.Enabled = ((bool)(resources.GetObject("axk.Enabled")));
			this.xAngleUpDown.Font = ((System.Drawing.Font)(resources.GetObject("axk.Font")));
			this.xAngleUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axk.ImeMode")));
			this.xAngleUpDown.Increment = new decimal(new int[] {
														   5,
														   0,
														   0,
														   0});
			this.xAngleUpDown.Location = ((System.Drawing.Point)(resources.GetObject("axk.Location")));
			this.xAngleUpDown.Maximum = new decimal(new int[] {
														 90,
														 0,
														 0,
														 0});
			this.xAngleUpDown.Minimum = new decimal(new int[] {
														 90,
														 0,
														 0,
														 -2147483648});
			this.xAngleUpDown.Name = "axk";
			this.xAngleUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axk.RightToLeft")));
			this.xAngleUpDown.Size = ((System.Drawing.Size)(resources.GetObject("axk.Size")));
			this.xAngleUpDown.TabIndex = ((int)(resources.GetObject("axk.TabIndex")));
			this.xAngleUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("axk.TextAlign")));
			this.xAngleUpDown.ThousandsSeparator = ((bool)(resources.GetObject("axk.ThousandsSeparator")));
			this.xAngleUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("axk.UpDownAlign")));
			this.xAngleUpDown.Value = new decimal(new int[] {
													   30,
													   0,
													   0,
													   0});
			this.xAngleUpDown.Visible = ((bool)(resources.GetObject("axk.Visible")));
			this.xAngleUpDown.ValueChanged += new System.EventHandler(this.xAngleUpDown_ValueChanged);
			this.xAngleUpDown.TextChanged += new System.EventHandler(this.xAngleUpDown_TextChanged);
			this.xAngleUpDown.Leave += new System.EventHandler(this.xAngleUpDown_Leave);
			// 
			// yAngleUpDown
			// 
			this.yAngleUpDown.AccessibleDescription = ((string)(resources.GetObject("axl.AccessibleDescription")));
			this.yAngleUpDown.AccessibleName = ((string)(resources.GetObject("axl.AccessibleName")));
			this.yAngleUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axl.Anchor")));
			this.yAngleUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axl.Dock")));
			this.yAngleUpDown.Enabled = ((bool)(resources.GetObject("axl.Enabled")));
			this.yAngleUpDown.Font = ((System.Drawing.Font)(resources.GetObject("axl.Font")));
			this.yAngleUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axl.ImeMode")));
			this.yAngleUpDown.Increment = new decimal(new int[] {
														   5,
														   0,
														   0,
														   0});
			this.yAngleUpDown.Location = ((System.Drawing.Point)(resources.GetObject("axl.Location")));
			this.yAngleUpDown.Maximum = new decimal(new int[] {
														 180,
														 0,
														 0,
														 0});
			this.yAngleUpDown.Minimum = new decimal(new int[] {
														 180,
														 0,
														 0,
														 -2147483648});
			this.yAngleUpDown.Name = "axl";
			this.yAngleUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axl.RightToLeft")));
			this.yAngleUpDown.Size = ((System.Drawing.Size)(resources.GetObject("axl.Size")));
			this.yAngleUpDown.TabIndex = ((int)(resources.GetObject("axl.TabIndex")));
			this.yAngleUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("axl.TextAlign")));
			this.yAngleUpDown.ThousandsSeparator = ((bool)(resources.GetObject("axl.ThousandsSeparator")));
			this.yAngleUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("axl.UpDownAlign")));
			this.yAngleUpDown.Value = new decimal(new int[] {
													   30,
													   0,
													   0,
													   0});
			this.yAngleUpDown.Visible = ((bool)(resources.GetObject("axl.Visible")));
			this.yAngleUpDown.ValueChanged += new System.EventHandler(this.yAngleUpDown_ValueChanged);
			this.yAngleUpDown.TextChanged += new System.EventHandler(this.yAngleUpDown_TextChanged);
			this.yAngleUpDown.Leave += new System.EventHandler(this.yAngleUpDown_Leave);
			// 
			// rotationGroupBox
			// 
			this.rotationGroupBox.AccessibleDescription = ((string)(resources.GetObject("axm.AccessibleDescription")));
			this.rotationGroupBox.AccessibleName = ((string)(resources.GetObject("axm.AccessibleName")));
			this.rotationGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axm.Anchor")));
			this.rotationGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axm.BackgroundImage")));
			this.rotationGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																			  this.angleLabel2,
																			  this.xAngleUpDown,
																			  this.yAngleUpDown,
																			  this.angleLabel1});
			this.rotationGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axm.Dock")));
			this.rotationGroupBox.Enabled = ((bool)(resources.GetObject("axm.Enabled")));
			this.rotationGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("axm.Font")));
			this.rotationGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axm.ImeMode")));
			this.rotationGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("axm.Location")));
			this.rotationGroupBox.Name = "axm";
			this.rotationGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axm.RightToLeft")));
			this.rotationGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("axm.Size")));
			this.rotationGroupBox.TabIndex = ((int)(resources.GetObject("axm.TabIndex")));
			this.rotationGroupBox.TabStop = false;
			this.rotationGroupBox.Text = resources.GetString("axm.Text");
			this.rotationGroupBox.Visible = ((bool)(resources.GetObject("axm.Visible")));
			// 
			// angleLabel2
			// 
			this.angleLabel2.AccessibleDescription = ((string)(resources.GetObject("axd.AccessibleDescription")));
			this.angleLabel2.AccessibleName = ((string)(resources.GetObject("axd.AccessibleName")));
			this.angleLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axd.Anchor")));
			this.angleLabel2.AutoSize = ((bool)(resources.GetObject("axd.AutoSize")));
			this.angleLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axd.Dock")));
			this.angleLabel2.Enabled = ((bool)(resources.GetObject("axd.Enabled")));
			this.angleLabel2.Font = ((System.Drawing.Font)(resources.GetObject("axd.Font")));
			this.angleLabel2.Image = ((System.Drawing.Image)(resources.GetObject("axd.Image")));
			this.angleLabel2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("axd.ImageAlign")));
			this.angleLabel2.ImageIndex = ((int)(resources.GetObject("axd.ImageIndex")));
			this.angleLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axd.ImeMode")));
			this.angleLabel2.Location = ((System.Drawing.Point)(resources.GetObject("axd.Location")));
			this.angleLabel2.Name = "axd";
			this.angleLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axd.RightToLeft")));
			this.angleLabel2.Size = ((System.Drawing.Size)(resources.GetObject("axd.Size")));
			this.angleLabel2.TabIndex = ((int)(resources.GetObject("axd.TabIndex")));
			this.angleLabel2.Text = resources.GetString("axd.Text");
			this.angleLabel2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("axd.TextAlign")));
			this.angleLabel2.Visible = ((bool)(resources.GetObject("axd.Visible")));
			// 
			// angleLabel1
			// 
			this.angleLabel1.AccessibleDescription = ((string)(resources.GetObject("axc.AccessibleDescription")));
			this.angleLabel1.AccessibleName = ((string)(resources.GetObject("axc.AccessibleName")));
			this.angleLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axc.Anchor")));
			this.angleLabel1.AutoSize = ((bool)(resources.GetObject("axc.AutoSize")));
			this.angleLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axc.Dock")));
			this.angleLabel1.Enabled = ((bool)(resources.GetObject("axc.Enabled")));
			this.angleLabel1.Font = ((System.Drawing.Font)(resources.GetObject("axc.Font")));
			this.angleLabel1.Image = ((System.Drawing.Image)(resources.GetObject("axc.Image")));
			this.angleLabel1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("axc.ImageAlign")));
			this.angleLabel1.ImageIndex = ((int)(resources.GetObject("axc.ImageIndex")));
			this.angleLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axc.ImeMode")));
			this.angleLabel1.Location = ((System.Drawing.Point)(resources.GetObject("axc.Location")));
			this.angleLabel1.Name = "axc";
			this.angleLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axc.RightToLeft")));
			this.angleLabel1.Size = ((System.Drawing.Size)(resources.GetObject("axc.Size")));
			this.angleLabel1.TabIndex = ((int)(resources.GetObject("axc.TabIndex")));
			this.angleLabel1.Text = resources.GetString("axc.Text");
			this.angleLabel1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("axc.TextAlign")));
			this.angleLabel1.Visible = ((bool)(resources.GetObject("axc.Visible")));
			// 
			// perspectiveUpDown
			// 
			this.perspectiveUpDown.AccessibleDescription = ((string)(resources.GetObject("_3DProperties.axn.AccessibleDescription")));
			this.perspectiveUpDown.AccessibleName = ((string)(resources.GetObject("_3DProperties.axn.AccessibleName")));
			this.perspectiveUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_3DProperties.axn.Anchor")));
			this.perspectiveUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_3DProperties.axn.Dock")));
			this.perspectiveUpDown.Enabled = ((bool)(resources.GetObject("_3DProperties.axn.Enabled")));
			this.perspectiveUpDown.Font = ((System.Drawing.Font)(resources.GetObject("_3DProperties.axn.Font")));
			this.perspectiveUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_3DProperties.axn.ImeMode")));
			this.perspectiveUpDown.Location = ((System.Drawing.Point)(resources.GetObject("_3DProperties.axn.Location")));
			this.perspectiveUpDown.Name = "axn";
			this.perspectiveUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_3DProperties.axn.RightToLeft")));
			this.perspectiveUpDown.Size = ((System.Drawing.Size)(resources.GetObject("_3DProperties.axn.Size")));
			this.perspectiveUpDown.TabIndex = ((int)(resources.GetObject("_3DProperties.axn.TabIndex")));
			this.perspectiveUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("_3DProperties.axn.TextAlign")));
			this.perspectiveUpDown.ThousandsSeparator = ((bool)(resources.GetObject("_3DProperties.axn.ThousandsSeparator")));
			this.perspectiveUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("_3DProperties.axn.UpDownAlign")));
			this.perspectiveUpDown.Visible = ((bool)(resources.GetObject("_3DProperties.axn.Visible")));
			this.perspectiveUpDown.ValueChanged += new System.EventHandler(this.perspectiveUpDown_ValueChanged);
			this.perspectiveUpDown.TextChanged += new System.EventHandler(this.perspectiveUpDown_TextChanged);
			this.perspectiveUpDown.Leave += new System.EventHandler(this.perspectiveUpDown_Leave);
			// 
			// perspectiveLabel
			// 
			this.perspectiveLabel.AccessibleDescription = ((string)(resources.GetObject("axe.AccessibleDescription")));
			this.perspectiveLabel.AccessibleName = ((string)(resources.GetObject("axe.AccessibleName")));
			this.perspectiveLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axe.Anchor")));
			this.perspectiveLabel.AutoSize = ((bool)(resources.GetObject("axe.AutoSize")));
			this.perspectiveLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axe.Dock")));
			this.perspectiveLabel.Enabled = ((bool)(resources.GetObject("axe.Enabled")));
			this.perspectiveLabel.Font = ((System.Drawing.Font)(resources.GetObject("axe.Font")));
			this.perspectiveLabel.Image = ((System.Drawing.Image)(resources.GetObject("axe.Image")));
			this.perspectiveLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("axe.ImageAlign")));
			this.perspectiveLabel.ImageIndex = ((int)(resources.GetObject("axe.ImageIndex")));
			this.perspectiveLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axe.ImeMode")));
			this.perspectiveLabel.Location = ((System.Drawing.Point)(resources.GetObject("axe.Location")));
			this.perspectiveLabel.Name = "axe";
			this.perspectiveLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axe.RightToLeft")));
			this.perspectiveLabel.Size = ((System.Drawing.Size)(resources.GetObject("axe.Size")));
			this.perspectiveLabel.TabIndex = ((int)(resources.GetObject("axe.TabIndex")));
			this.perspectiveLabel.Text = resources.GetString("axe.Text");
			this.perspectiveLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("axe.TextAlign")));
			this.perspectiveLabel.Visible = ((bool)(resources.GetObject("axe.Visible")));
			// 
			// previewGroupBox
			// 
			this.previewGroupBox.AccessibleDescription = ((string)(resources.GetObject("axo.AccessibleDescription")));
			this.previewGroupBox.AccessibleName = ((string)(resources.GetObject("axo.AccessibleName")));
			this.previewGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axo.Anchor")));
			this.previewGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axo.BackgroundImage")));
			this.previewGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																			  this.previewChart});
			this.previewGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axo.Dock")));
			this.previewGroupBox.Enabled = ((bool)(resources.GetObject("axo.Enabled")));
			this.previewGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("axo.Font")));
			this.previewGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axo.ImeMode")));
			this.previewGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("axo.Location")));
			this.previewGroupBox.Name = "axo";
			this.previewGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axo.RightToLeft")));
			this.previewGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("axo.Size")));
			this.previewGroupBox.TabIndex = ((int)(resources.GetObject("axo.TabIndex")));
			this.previewGroupBox.TabStop = false;
			this.previewGroupBox.Text = resources.GetString("axo.Text");
			this.previewGroupBox.Visible = ((bool)(resources.GetObject("axo.Visible")));
			// 
			// generalGroupBox
			// 
			this.generalGroupBox.AccessibleDescription = ((string)(resources.GetObject("axh.AccessibleDescription")));
			this.generalGroupBox.AccessibleName = ((string)(resources.GetObject("axh.AccessibleName")));
			this.generalGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axh.Anchor")));
			this.generalGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axh.BackgroundImage")));
			this.generalGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																			  this.enable3DCheckBox,
																			  this.rightAngleAxesCheckBox});
			this.generalGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axh.Dock")));
			this.generalGroupBox.Enabled = ((bool)(resources.GetObject("axh.Enabled")));
			this.generalGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("axh.Font")));
			this.generalGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axh.ImeMode")));
			this.generalGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("axh.Location")));
			this.generalGroupBox.Name = "axh";
			this.generalGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axh.RightToLeft")));
			this.generalGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("axh.Size")));
			this.generalGroupBox.TabIndex = ((int)(resources.GetObject("axh.TabIndex")));
			this.generalGroupBox.TabStop = false;
			this.generalGroupBox.Text = resources.GetString("axh.Text");
			this.generalGroupBox.Visible = ((bool)(resources.GetObject("axh.Visible")));
			// 
			// seriesGroupBox
			// 
			this.seriesGroupBox.AccessibleDescription = ((string)(resources.GetObject("axp.AccessibleDescription")));
			this.seriesGroupBox.AccessibleName = ((string)(resources.GetObject("axp.AccessibleName")));
			this.seriesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axp.Anchor")));
			this.seriesGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axp.BackgroundImage")));
			this.seriesGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																			  this.pointGapDepthUpDown,
																			  this.pointGapDepthLabel,
																			  this.pointDepthUpDown,
																			  this.pointDepthLabel,
																			  this.clusteredCheckBox});
			this.seriesGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axp.Dock")));
			this.seriesGroupBox.Enabled = ((bool)(resources.GetObject("axp.Enabled")));
			this.seriesGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("axp.Font")));
			this.seriesGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axp.ImeMode")));
			this.seriesGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("axp.Location")));
			this.seriesGroupBox.Name = "axp";
			this.seriesGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axp.RightToLeft")));
			this.seriesGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("axp.Size")));
			this.seriesGroupBox.TabIndex = ((int)(resources.GetObject("axp.TabIndex")));
			this.seriesGroupBox.TabStop = false;
			this.seriesGroupBox.Text = resources.GetString("axp.Text");
			this.seriesGroupBox.Visible = ((bool)(resources.GetObject("axp.Visible")));
			// 
			// pointGapDepthUpDown
			// 
			this.pointGapDepthUpDown.AccessibleDescription = ((string)(resources.GetObject("axq.AccessibleDescription")));
			this.pointGapDepthUpDown.AccessibleName = ((string)(resources.GetObject("axq.AccessibleName")));
			this.pointGapDepthUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axq.Anchor")));
			this.pointGapDepthUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axq.Dock")));
			this.pointGapDepthUpDown.Enabled = ((bool)(resources.GetObject("axq.Enabled")));
			this.pointGapDepthUpDown.Font = ((System.Drawing.Font)(resources.GetObject("axq.Font")));
			this.pointGapDepthUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axq.ImeMode")));
			this.pointGapDepthUpDown.Increment = new decimal(new int[] {
														   10,
														   0,
														   0,
														   0});
			this.pointGapDepthUpDown.Location = ((System.Drawing.Point)(resources.GetObject("axq.Location")));
			this.pointGapDepthUpDown.Maximum = new decimal(new int[] {
														 1000,
														 0,
														 0,
														 0});
			this.pointGapDepthUpDown.Name = "axq";
			this.pointGapDepthUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axq.RightToLeft")));
			this.pointGapDepthUpDown.Size = ((System.Drawing.Size)(resources.GetObject("axq.Size")));
			this.pointGapDepthUpDown.TabIndex = ((int)(resources.GetObject("axq.TabIndex")));
			this.pointGapDepthUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("axq.TextAlign")));
			this.pointGapDepthUpDown.ThousandsSeparator = ((bool)(resources.GetObject("axq.ThousandsSeparator")));
			this.pointGapDepthUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("axq.UpDownAlign")));
			this.pointGapDepthUpDown.Value = new decimal(new int[] {
													   100,
													   0,
													   0,
													   0});
			this.pointGapDepthUpDown.Visible = ((bool)(resources.GetObject("axq.Visible")));
			this.pointGapDepthUpDown.ValueChanged += new System.EventHandler(this.pointGapDepthUpDown_ValueChanged);
			this.pointGapDepthUpDown.TextChanged += new System.EventHandler(this.pointGapDepthUpDown_TextChanged);
			this.pointGapDepthUpDown.Leave += new System.EventHandler(this.pointGapDepthUpDown_Leave);
			// 
			// pointGapDepthLabel
			// 
			this.pointGapDepthLabel.AccessibleDescription = ((string)(resources.GetObject("axg.AccessibleDescription")));
			this.pointGapDepthLabel.AccessibleName = ((string)(resources.GetObject("axg.AccessibleName")));
			this.pointGapDepthLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axg.Anchor")));
			this.pointGapDepthLabel.AutoSize = ((bool)(resources.GetObject("axg.AutoSize")));
			this.pointGapDepthLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axg.Dock")));
			this.pointGapDepthLabel.Enabled = ((bool)(resources.GetObject("axg.Enabled")));
			this.pointGapDepthLabel.Font = ((System.Drawing.Font)(resources.GetObject("axg.Font")));
			this.pointGapDepthLabel.Image = ((System.Drawing.Image)(resources.GetObject("axg.Image")));
			this.pointGapDepthLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("axg.ImageAlign")));
			this.pointGapDepthLabel.ImageIndex = ((int)(resources.GetObject("axg.ImageIndex")));
			this.pointGapDepthLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axg.ImeMode")));
			this.pointGapDepthLabel.Location = ((System.Drawing.Point)(resources.GetObject("axg.Location")));
			this.pointGapDepthLabel.Name = "axg";
			this.pointGapDepthLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axg.RightToLeft")));
			this.pointGapDepthLabel.Size = ((System.Drawing.Size)(resources.GetObject("axg.Size")));
			this.pointGapDepthLabel.TabIndex = ((int)(resources.GetObject("axg.TabIndex")));
			this.pointGapDepthLabel.Text = resources.GetString("axg.Text");
			this.pointGapDepthLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("axg.TextAlign")));
			this.pointGapDepthLabel.Visible = ((bool)(resources.GetObject("axg.Visible")));
			// 
			// pointDepthUpDown
			// 
			this.pointDepthUpDown.AccessibleDescription = ((string)(resources.GetObject("axr.AccessibleDescription")));
			this.pointDepthUpDown.AccessibleName = ((string)(resources.GetObject("axr.AccessibleName")));
			this.pointDepthUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axr.Anchor")));
			this.pointDepthUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axr.Dock")));
			this.pointDepthUpDown.Enabled = ((bool)(resources.GetObject("axr.Enabled")));
			this.pointDepthUpDown.Font = ((System.Drawing.Font)(resources.GetObject("axr.Font")));
			this.pointDepthUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axr.ImeMode")));
			this.pointDepthUpDown.Increment = new decimal(new int[] {
														   10,
														   0,
														   0,
														   0});
			this.pointDepthUpDown.Location = ((System.Drawing.Point)(resources.GetObject("axr.Location")));
			this.pointDepthUpDown.Maximum = new decimal(new int[] {
														 1000,
														 0,
														 0,
														 0});
			this.pointDepthUpDown.Name = "axr";
			this.pointDepthUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axr.RightToLeft")));
			this.pointDepthUpDown.Size = ((System.Drawing.Size)(resources.GetObject("axr.Size")));
			this.pointDepthUpDown.TabIndex = ((int)(resources.GetObject("axr.TabIndex")));
			this.pointDepthUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("axr.TextAlign")));
			this.pointDepthUpDown.ThousandsSeparator = ((bool)(resources.GetObject("axr.ThousandsSeparator")));
			this.pointDepthUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("axr.UpDownAlign")));
			this.pointDepthUpDown.Value = new decimal(new int[] {
													   100,
													   0,
													   0,
													   0});
			this.pointDepthUpDown.Visible = ((bool)(resources.GetObject("axr.Visible")));
			this.pointDepthUpDown.ValueChanged += new System.EventHandler(this.pointDepthUpDown_ValueChanged);
			this.pointDepthUpDown.TextChanged += new System.EventHandler(this.pointDepthUpDown_TextChanged);
			this.pointDepthUpDown.Leave += new System.EventHandler(this.pointDepthUpDown_Leave);
			// 
			// pointDepthLabel
			// 
			this.pointDepthLabel.AccessibleDescription = ((string)(resources.GetObject("axf.AccessibleDescription")));
			this.pointDepthLabel.AccessibleName = ((string)(resources.GetObject("axf.AccessibleName")));
			this.pointDepthLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axf.Anchor")));
			this.pointDepthLabel.AutoSize = ((bool)(resources.GetObject("axf.AutoSize")));
			this.pointDepthLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axf.Dock")));
			this.pointDepthLabel.Enabled = ((bool)(resources.GetObject("axf.Enabled")));
			this.pointDepthLabel.Font = ((System.Drawing.Font)(resources.GetObject("axf.Font")));
			this.pointDepthLabel.Image = ((System.Drawing.Image)(resources.GetObject("axf.Image")));
			this.pointDepthLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("axf.ImageAlign")));
			this.pointDepthLabel.ImageIndex = ((int)(resources.GetObject("axf.ImageIndex")));
			this.pointDepthLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axf.ImeMode")));
			this.pointDepthLabel.Location = ((System.Drawing.Point)(resources.GetObject("axf.Location")));
			this.pointDepthLabel.Name = "axf";
			this.pointDepthLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axf.RightToLeft")));
			this.pointDepthLabel.Size = ((System.Drawing.Size)(resources.GetObject("axf.Size")));
			this.pointDepthLabel.TabIndex = ((int)(resources.GetObject("axf.TabIndex")));
			this.pointDepthLabel.Text = resources.GetString("axf.Text");
			this.pointDepthLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("axf.TextAlign")));
			this.pointDepthLabel.Visible = ((bool)(resources.GetObject("axf.Visible")));
			// 
			// perspectiveGroupBox
			// 
			this.perspectiveGroupBox.AccessibleDescription = ((string)(resources.GetObject("axs.AccessibleDescription")));
			this.perspectiveGroupBox.AccessibleName = ((string)(resources.GetObject("axs.AccessibleName")));
			this.perspectiveGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axs.Anchor")));
			this.perspectiveGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axs.BackgroundImage")));
			this.perspectiveGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																			  this.perspectiveLabel,
																			  this.perspectiveUpDown});
			this.perspectiveGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axs.Dock")));
			this.perspectiveGroupBox.Enabled = ((bool)(resources.GetObject("axs.Enabled")));
			this.perspectiveGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("axs.Font")));
			this.perspectiveGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axs.ImeMode")));
			this.perspectiveGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("axs.Location")));
			this.perspectiveGroupBox.Name = "axs";
			this.perspectiveGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axs.RightToLeft")));
			this.perspectiveGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("axs.Size")));
			this.perspectiveGroupBox.TabIndex = ((int)(resources.GetObject("axs.TabIndex")));
			this.perspectiveGroupBox.TabStop = false;
			this.perspectiveGroupBox.Text = resources.GetString("axs.Text");
			this.perspectiveGroupBox.Visible = ((bool)(resources.GetObject("axs.Visible")));
			// 
			// Chart3DOptionsPanel
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.perspectiveGroupBox,
																		  this.seriesGroupBox,
																		  this.generalGroupBox,
																		  this.previewGroupBox,
																		  this.rotationGroupBox});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "_3DProperties";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			((System.ComponentModel.ISupportInitialize)(this.previewChart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xAngleUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yAngleUpDown)).EndInit();
			this.rotationGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.perspectiveUpDown)).EndInit();
			this.previewGroupBox.ResumeLayout(false);
			this.generalGroupBox.ResumeLayout(false);
			this.seriesGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pointGapDepthUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pointDepthUpDown)).EndInit();
			this.perspectiveGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Enables only the option groups the preview's chart type can use. Radar, polar, funnel
		/// and pyramid lose everything but the 3D checkbox; pie and doughnut keep rotation but lose
		/// series depth, perspective and right-angle axes. Example: pie with 3D checked enables the
		/// rotation group only. With 3D unchecked, all four are disabled.
		/// </summary>
		private void enable3DCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!this.isUpdating)
			{
				this.enable3DChanged=true;
			}
			bool supportsRotation=true;
			bool supportsDepth=true;
			if(previewChart.Series[0].Type==SeriesChartType.Radar || previewChart.Series[0].Type==SeriesChartType.Polar || previewChart.Series[0].Type==SeriesChartType.Funnel || previewChart.Series[0].Type==SeriesChartType.Pyramid)
			{
				supportsRotation=false;
			}
			if(previewChart.Series[0].Type==SeriesChartType.Pie || previewChart.Series[0].Type==SeriesChartType.Doughnut)
			{
				supportsDepth=false;
			}
			
			this.rotationGroupBox.Enabled=(this.enable3DCheckBox.Checked?supportsRotation:false);
			this.seriesGroupBox.Enabled=(this.enable3DCheckBox.Checked &&supportsRotation?supportsDepth:false);
			this.perspectiveGroupBox.Enabled=(this.enable3DCheckBox.Checked &&supportsRotation?supportsDepth:false);
			this.rightAngleAxesCheckBox.Enabled=(this.enable3DCheckBox.Checked&&supportsRotation?supportsDepth:false);
			previewChart.ChartAreas[0].Area3DStyle.Enable3D=enable3DCheckBox.Checked;
		}

		private void rightAngleAxesCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!this.isUpdating)
			{
				this.rightAngleAxesChanged=true;
			}
			previewChart.ChartAreas[0].Area3DStyle.RightAngleAxes=rightAngleAxesCheckBox.Checked;
		}

		/// <summary>
		/// Wraps at the ends of the range: a value of 180 becomes -180 and -180 becomes 180, so
		/// stepping past either end keeps turning. Example: 175 plus the increment of 5 gives 180,
		/// which is shown as -180. isUpdating guards the reassignment so the nested ValueChanged
		/// neither wraps again nor re-flags. Under an outer isUpdating (loading), no wrap happens.
		/// </summary>
		private void yAngleUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			if(!this.isUpdating)
			{
				this.yAngleChanged=true;
				this.isUpdating=true;
				if(yAngleUpDown.Value==180)
				{
					yAngleUpDown.Value=-180;
				}
				else if(yAngleUpDown.Value==-180)
				{
					yAngleUpDown.Value=180;
				}
				this.isUpdating=false;
			}
			previewChart.ChartAreas[0].Area3DStyle.YAngle=(int)yAngleUpDown.Value;
		}
		/// <summary>
		/// Typing raises the flag before the box commits a value, so Leave knows to rerun
		/// ValueChanged.
		/// </summary>
		private void yAngleUpDown_TextChanged(object sender, System.EventArgs e)
		{
			if(!this.isUpdating)
			{
				this.yAngleChanged=true;
			}
		}

		/// <summary>
		/// Reruns ValueChanged so a typed value reaches the preview and is wrapped; because the
		/// flag stays set until ApplyChanges, this also repeats on every later leave.
		/// </summary>
		private void yAngleUpDown_Leave(object sender, System.EventArgs e)
		{
			if(!this.isUpdating && this.yAngleChanged)
			{
				this.yAngleUpDown_ValueChanged(sender,e);
			}
		}

		/// <summary>
		/// Same scheme as the Y angle, with the wrap at 90 and -90 instead.
		/// </summary>
		private void xAngleUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			if(!this.isUpdating)
			{
				this.xAngleChanged=true;
				this.isUpdating=true;
				if(xAngleUpDown.Value==90)
				{
					xAngleUpDown.Value=-90;
				}
				else if(xAngleUpDown.Value==-90)
				{
					xAngleUpDown.Value=90;
				}
				this.isUpdating=false;
			}
			previewChart.ChartAreas[0].Area3DStyle.XAngle=(int)xAngleUpDown.Value;
		}
		private void xAngleUpDown_TextChanged(object sender, System.EventArgs e)
		{
			if(!this.isUpdating)
			{
				this.xAngleChanged=true;
			}
		}
		private void xAngleUpDown_Leave(object sender, System.EventArgs e)
		{
			if(!this.isUpdating && this.xAngleChanged)
			{
				this.xAngleUpDown_ValueChanged(sender,e);
			}
		}

		private void clusteredCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!this.isUpdating)
			{
				this.clusteredChanged=true;
			}
			previewChart.ChartAreas[0].Area3DStyle.Clustered=clusteredCheckBox.Checked;
		}
		/// <summary>
		/// The box allows 0 to 1000 in steps of 10; the value is cast to int for the preview.
		/// </summary>
		private void pointDepthUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			if(!this.isUpdating)
			{
				this.pointDepthChanged=true;
			}
			previewChart.ChartAreas[0].Area3DStyle.PointDepth=(int)pointDepthUpDown.Value;
		}
		private void pointDepthUpDown_TextChanged(object sender, System.EventArgs e)
		{
			if(!this.isUpdating)
			{
				this.pointDepthChanged=true;
			}
		}

		private void pointDepthUpDown_Leave(object sender, System.EventArgs e)
		{
			if(!this.isUpdating && this.pointDepthChanged)
			{
				this.pointDepthUpDown_ValueChanged(sender,e);
			}
		}

		private void pointGapDepthUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			if(!this.isUpdating)
			{
				this.pointGapDepthChanged=true;
			}
			previewChart.ChartAreas[0].Area3DStyle.PointGapDepth=(int)pointGapDepthUpDown.Value;
		}
		private void pointGapDepthUpDown_TextChanged(object sender, System.EventArgs e)
		{
			if(!this.isUpdating)
			{
				this.pointGapDepthChanged=true;
			}
		}
		private void pointGapDepthUpDown_Leave(object sender, System.EventArgs e)
		{
			if(!this.isUpdating && this.pointGapDepthChanged)
			{
				this.pointGapDepthUpDown_ValueChanged(sender,e);
			}
		}

		/// <summary>
		/// A positive perspective unchecks right-angle axes; that checkbox's handler then flags its
		/// own change and updates the preview. This coupling is skipped under isUpdating, so a
		/// loaded area may show both.
		/// </summary>
		private void perspectiveUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			if(!this.isUpdating)
			{
				this.perspectiveChanged=true;
				if(perspectiveUpDown.Value>0)
				{
					rightAngleAxesCheckBox.Checked=false;
				}
			}
			previewChart.ChartAreas[0].Area3DStyle.Perspective=(int)perspectiveUpDown.Value;
		}
		private void perspectiveUpDown_TextChanged(object sender, System.EventArgs e)
		{
			if(!this.isUpdating)
			{
				this.perspectiveChanged=true;
			}
		}

		private void perspectiveUpDown_Leave(object sender, System.EventArgs e)
		{
			if(!this.isUpdating && this.perspectiveChanged)
			{
				this.perspectiveUpDown_ValueChanged(sender,e);
			}
		}

		
		private void previewChart_MouseDown(object sender, MouseEventArgs e)
		{
			// Start rotating the preview from its current angles
			this.dragStartPoint=new Point(e.X,e.Y);
			this.dragStartYAngle=this.previewChart.ChartAreas[0].Area3DStyle.YAngle;
			this.dragStartXAngle=this.previewChart.ChartAreas[0].Area3DStyle.XAngle;
		}

		/// <summary>
		/// Ends the drag and sets the hand cursor on the preview.
		/// </summary>
		private void previewChart_MouseUp(object sender, MouseEventArgs e)
		{
			previewChart.Cursor=System.Windows.Forms.Cursors.Hand;
			this.dragStartPoint=Point.Empty;		
		}


		/// <summary>
		/// Turns pixel offsets into one-degree steps, wrapping at each range end. Dragging left
		/// raises YAngle and dragging right lowers it; dragging down raises XAngle. Example: start
		/// YAngle 178, drag 5 px left, deltaX 5 gives 179, 180, then the wrap and step together
		/// give -179, -178, and finally -177.
		/// </summary>
		private void previewChart_MouseMove(object sender, MouseEventArgs e)
		{
						
			if(!dragStartPoint.IsEmpty)
			{
				int deltaX = this.dragStartPoint.X-e.X;
				int yAngle = this.dragStartYAngle;
				for(int step=0;step!=deltaX;)
				{
					if(deltaX>0)
					{
						if(yAngle>=180)
						{
							yAngle=-180;
						}
						yAngle+=1;
					}
					else
					{
						if(yAngle<=-180)
						{
							yAngle=180;
						}
						yAngle-=1;
					}
					step+=(deltaX>0)?1:-1;
				}

				int deltaY = e.Y-this.dragStartPoint.Y;
				int xAngle = this.dragStartXAngle;
				for(int step=0;step!=deltaY;)
				{
					if(deltaY>0)
					{
						if(xAngle>=90)
						{
							xAngle=-90;
						}
						xAngle+=1;
					}
					else
					{
						if(xAngle<=-90)
						{
							xAngle=90;
						}
						xAngle-=1;
					}
					step+=(deltaY>0)?1:-1;
				}
				previewChart.ChartAreas[0].Area3DStyle.YAngle=yAngle;
				previewChart.ChartAreas[0].Area3DStyle.XAngle=xAngle;
				// Writes the angles back as text, which raises TextChanged and so flags both
				// angles as changed when isUpdating is not set.
				this.xAngleUpDown.Text=this.previewChart.ChartAreas[0].Area3DStyle.XAngle.ToString();
				this.yAngleUpDown.Text=this.previewChart.ChartAreas[0].Area3DStyle.YAngle.ToString();
				// Invalidate followed by Update repaints at once, so the preview follows the mouse
				// during the drag.
				this.previewChart.Invalidate();
				this.previewChart.Update();	
			}
		}
		
		
			
		#region IChart3DOptionsPage Members

		/// <summary>
		/// Applies the host's active chart type to both preview series and uses the control colour
		/// as the background for pie, doughnut, funnel and pyramid. It then replays every handler
		/// under isUpdating, so the enabled groups and the preview match the current values without
		/// flagging changes.
		/// </summary>
		public void PropertiesSelected(IChartEditorHost parentForm)
		{
			this.isUpdating = true;

			SeriesChartType chartType = parentForm.GetActiveChartType();
			foreach(Series series in this.previewChart.Series)
			{
				series.Type = chartType;
			}

			previewChart.ChartAreas[0].BackColor = Color.White;
			if(chartType==SeriesChartType.Pie ||
				chartType==SeriesChartType.Doughnut ||
				chartType==SeriesChartType.Funnel ||
				chartType==SeriesChartType.Pyramid)
			{
				previewChart.ChartAreas[0].BackColor=SystemColors.Control;
			}	

			this.enable3DCheckBox_CheckedChanged(null,EventArgs.Empty);
			this.rightAngleAxesCheckBox_CheckedChanged(null,EventArgs.Empty);
			this.clusteredCheckBox_CheckedChanged(null,EventArgs.Empty);
			this.perspectiveUpDown_ValueChanged(null,EventArgs.Empty);
			this.yAngleUpDown_ValueChanged(null,EventArgs.Empty);
			this.xAngleUpDown_ValueChanged(null,EventArgs.Empty);
			this.pointDepthUpDown_ValueChanged(null,EventArgs.Empty);
			this.pointGapDepthUpDown_ValueChanged(null,EventArgs.Empty);

			this.isUpdating=false;
		}

		/// <summary>
		/// Returns true at the first element that is null, a Chart, a Series or a ChartArea; it
		/// returns false for an empty array or one holding only other objects.
		/// </summary>
		public static bool ContainsChartTarget(Chart chart, object[] context)
		{
			foreach (object item in context)
			{
				if(item==null)
				{
					return true;
				}
				else if (item is Chart || item is Series || item is ChartArea)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Picks the area to load from the first context item that is a ChartArea, or else the area
		/// named by a Series, falling back to the chart's first area. If the chart has no areas,
		/// only the chart and context are stored.
		/// </summary>
		public void SetContext(IChartEditorHost parentForm, Chart chart, object[] context)
		{
			this.selectedChart=chart;
			this.selectedObjects=context;
			if(this.selectedChart.ChartAreas.Count>0)
			{

				ChartArea area=this.selectedChart.ChartAreas[0];
				foreach(Object item in context)
				{
					if(item is ChartArea)
					{
						area = (ChartArea)item;
						break;
					} 
					else if(item is Series)
					{
						Series series = (Series)item;
						area=this.selectedChart.ChartAreas[series.ChartArea];
						break;
					}
				}
				
				SeriesChartType chartType = parentForm.GetActiveChartType();
				foreach(Series previewSeries in this.previewChart.Series)
				{
					previewSeries.Type = chartType;
				}

				previewChart.ChartAreas[0].BackColor = Color.White;
				if(chartType==SeriesChartType.Pie ||
					chartType==SeriesChartType.Doughnut ||
					chartType==SeriesChartType.Funnel ||
					chartType==SeriesChartType.Pyramid)
				{
					previewChart.ChartAreas[0].BackColor=SystemColors.Control;
				}	

				// Loading under isUpdating keeps the flags clear. A stored area value outside a
				// box's Minimum to Maximum range makes that Value assignment throw.
				this.isUpdating=true;

				enable3DCheckBox.Checked=area.Area3DStyle.Enable3D;
				rightAngleAxesCheckBox.Checked=area.Area3DStyle.RightAngleAxes;
				clusteredCheckBox.Checked=area.Area3DStyle.Clustered;
				perspectiveUpDown.Value=area.Area3DStyle.Perspective;
				yAngleUpDown.Value=area.Area3DStyle.YAngle;
				xAngleUpDown.Value=area.Area3DStyle.XAngle;
				pointDepthUpDown.Value=area.Area3DStyle.PointDepth;
				pointGapDepthUpDown.Value=area.Area3DStyle.PointGapDepth;
				
				this.enable3DCheckBox_CheckedChanged(null,EventArgs.Empty);
				this.rightAngleAxesCheckBox_CheckedChanged(null,EventArgs.Empty);
				this.clusteredCheckBox_CheckedChanged(null,EventArgs.Empty);
				this.perspectiveUpDown_ValueChanged(null,EventArgs.Empty);
				this.yAngleUpDown_ValueChanged(null,EventArgs.Empty);
				this.xAngleUpDown_ValueChanged(null,EventArgs.Empty);
				this.pointDepthUpDown_ValueChanged(null,EventArgs.Empty);
				this.pointGapDepthUpDown_ValueChanged(null,EventArgs.Empty);

				this.isUpdating=false;
			}
			
		}
		/// <summary>
		/// Applies flagged settings to each selected ChartArea and to the area named by each
		/// selected Series. A Chart or null item applies them to every area of the chart and ends
		/// the loop. Clearing the flags afterwards means a second apply with no new edits writes
		/// nothing.
		/// </summary>
		public void ApplyChanges()
		{
			foreach (object item in this.selectedObjects)
			{
				if(item is ChartArea)
				{
					this.ApplyAreaStyle((ChartArea)item);
				}
				else if (item is Series)
				{
					Series series = (Series)item;
					this.ApplyAreaStyle(this.selectedChart.ChartAreas[series.ChartArea]);
				}
				else if (item is Chart || item == null)
				{
					foreach (ChartArea area in this.selectedChart.ChartAreas)
					{
						this.ApplyAreaStyle(area);
					}
					break;
				}
			}
		
			this.enable3DChanged=false;
			this.rightAngleAxesChanged=false;
			this.yAngleChanged=false;
			this.xAngleChanged=false;
			this.clusteredChanged=false;
			this.pointDepthChanged=false;
			this.pointGapDepthChanged=false;
			this.perspectiveChanged=false;
		}

		#endregion
	}
}
