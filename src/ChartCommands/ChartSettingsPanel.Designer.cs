using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.Runtime;
namespace ChartCommands
{
    internal partial class ChartSettingsPanel : System.Windows.Forms.UserControl, IChartPropertyPage
    {
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(ChartSettingsPanel));
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Series series2 = new Dundas.Charting.WinControl.Series();
            this.labelGroup = new System.Windows.Forms.GroupBox();
            this.ChartView = new Dundas.Charting.WinControl.Chart();
            this.angleGroup = new System.Windows.Forms.GroupBox();
            this.FormatLabel = new System.Windows.Forms.Label();
            this.FontButton = new System.Windows.Forms.Button();
            this.ColorButton = new System.Windows.Forms.Button();
            this.DecimalsLabel = new System.Windows.Forms.Label();
            this.ColorSwatch = new System.Windows.Forms.Label();
            this.AngleInput = new System.Windows.Forms.NumericUpDown();
            this.AngleLabel = new System.Windows.Forms.Label();
            this.SmartLabelsCheckBox = new System.Windows.Forms.CheckBox();
            this.ShowValuesCheckBox = new System.Windows.Forms.CheckBox();
            this.LabelOptionsGroup = new System.Windows.Forms.GroupBox();
            this.labelStyleRadio7 = new System.Windows.Forms.RadioButton();
            this.labelStyleRadio8 = new System.Windows.Forms.RadioButton();
            this.labelStyleRadio9 = new System.Windows.Forms.RadioButton();
            this.labelStyleRadio1 = new System.Windows.Forms.RadioButton();
            this.labelStyleRadio2 = new System.Windows.Forms.RadioButton();
            this.labelStyleRadio3 = new System.Windows.Forms.RadioButton();
            this.labelStyleRadio4 = new System.Windows.Forms.RadioButton();
            this.labelStyleRadio5 = new System.Windows.Forms.RadioButton();
            this.labelStyleRadio6 = new System.Windows.Forms.RadioButton();
            this.defaultStyleRadio = new System.Windows.Forms.RadioButton();
            this.FormatComboBox = new System.Windows.Forms.ComboBox();
            this.FormatGroup = new System.Windows.Forms.GroupBox();
            this.DecimalsInput = new System.Windows.Forms.NumericUpDown();
            this.FontPicker = new System.Windows.Forms.FontDialog();
            this.ContentGroup = new System.Windows.Forms.GroupBox();
            this.AttributeComboBox = new System.Windows.Forms.ComboBox();
            this.labelGroup.SuspendLayout();
            this.ChartView.BeginInit();
            this.angleGroup.SuspendLayout();
            this.AngleInput.BeginInit();
            this.LabelOptionsGroup.SuspendLayout();
            this.FormatGroup.SuspendLayout();
            this.DecimalsInput.BeginInit();
            this.ContentGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.labelGroup.AccessibleDescription = ((string)(resources.GetObject("groupBox2.AccessibleDescription")));
            this.labelGroup.AccessibleName = ((string)(resources.GetObject("groupBox2.AccessibleName")));
            this.labelGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
            this.labelGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
            this.labelGroup.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ChartView});
            this.labelGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
            this.labelGroup.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
            this.labelGroup.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
            this.labelGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
            this.labelGroup.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
            this.labelGroup.Name = "groupBox2";
            this.labelGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
            this.labelGroup.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
            this.labelGroup.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
            this.labelGroup.TabStop = false;
            this.labelGroup.Text = resources.GetString("groupBox2.Text");
            this.labelGroup.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
            // 
            // chart1
            // 
            this.ChartView.AccessibleDescription = ((string)(resources.GetObject("chart1.AccessibleDescription")));
            this.ChartView.AccessibleName = ((string)(resources.GetObject("chart1.AccessibleName")));
            this.ChartView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chart1.Anchor")));
            this.ChartView.BackColor = System.Drawing.SystemColors.Control;

            chartArea1.AxisX.MajorGrid.Interval = 0D;
            chartArea1.AxisX.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.Interval = 0D;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.MajorTickMark.Interval = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.Name = "Default";
            this.ChartView.ChartAreas.Add(chartArea1);
            this.ChartView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chart1.Dock")));
            this.ChartView.Enabled = ((bool)(resources.GetObject("chart1.Enabled")));
            this.ChartView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chart1.ImeMode")));
            legend1.Enabled = false;
            legend1.Name = "Default";
            this.ChartView.Legends.Add(legend1);
            this.ChartView.Location = ((System.Drawing.Point)(resources.GetObject("chart1.Location")));
            this.ChartView.Name = "chart1";
            this.ChartView.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            this.ChartView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chart1.RightToLeft")));
            series1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            series1.CustomAttributes = "DrawingStyle=Emboss, PointWidth=0.8";
            series1.Name = "Series1";
            series2.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            series2.CustomAttributes = "DrawingStyle=Emboss, PointWidth=0.8";
            series2.Name = "Series2";
            this.ChartView.Series.Add(series1);
            this.ChartView.Series.Add(series2);
            this.ChartView.Size = ((System.Drawing.Size)(resources.GetObject("chart1.Size")));
            this.ChartView.TabIndex = ((int)(resources.GetObject("chart1.TabIndex")));
            this.ChartView.Text = resources.GetString("chart1.Text");
            this.ChartView.Visible = ((bool)(resources.GetObject("chart1.Visible")));
            // 
            // groupBox3
            // 
            this.angleGroup.AccessibleDescription = ((string)(resources.GetObject("groupBox3.AccessibleDescription")));
            this.angleGroup.AccessibleName = ((string)(resources.GetObject("groupBox3.AccessibleName")));
            this.angleGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
            this.angleGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
            this.angleGroup.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.FormatLabel,
            this.FontButton,
            this.ColorButton,
            this.DecimalsLabel,
            this.ColorSwatch,
            this.AngleInput,
            this.AngleLabel,
            this.SmartLabelsCheckBox,
            this.ShowValuesCheckBox});
            this.angleGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
            this.angleGroup.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
            this.angleGroup.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
            this.angleGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
            this.angleGroup.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
            this.angleGroup.Name = "groupBox3";
            this.angleGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
            this.angleGroup.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
            this.angleGroup.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
            this.angleGroup.TabStop = false;
            this.angleGroup.Text = resources.GetString("groupBox3.Text");
            this.angleGroup.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
            // 
            // statisticsSeriesButton
            // 
            this.FormatLabel.AccessibleDescription = ((string)(resources.GetObject("statisticsSeriesButton.AccessibleDescription")));
            this.FormatLabel.AccessibleName = ((string)(resources.GetObject("statisticsSeriesButton.AccessibleName")));
            this.FormatLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("statisticsSeriesButton.Anchor")));
            this.FormatLabel.AutoSize = ((bool)(resources.GetObject("statisticsSeriesButton.AutoSize")));
            this.FormatLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("statisticsSeriesButton.Dock")));
            this.FormatLabel.Enabled = ((bool)(resources.GetObject("statisticsSeriesButton.Enabled")));
            this.FormatLabel.Font = ((System.Drawing.Font)(resources.GetObject("statisticsSeriesButton.Font")));
            this.FormatLabel.Image = ((System.Drawing.Image)(resources.GetObject("statisticsSeriesButton.Image")));
            this.FormatLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("statisticsSeriesButton.ImageAlign")));
            this.FormatLabel.ImageIndex = ((int)(resources.GetObject("statisticsSeriesButton.ImageIndex")));
            this.FormatLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("statisticsSeriesButton.ImeMode")));
            this.FormatLabel.Location = ((System.Drawing.Point)(resources.GetObject("statisticsSeriesButton.Location")));
            this.FormatLabel.Name = "statisticsSeriesButton";
            this.FormatLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("statisticsSeriesButton.RightToLeft")));
            this.FormatLabel.Size = ((System.Drawing.Size)(resources.GetObject("statisticsSeriesButton.Size")));
            this.FormatLabel.TabIndex = ((int)(resources.GetObject("statisticsSeriesButton.TabIndex")));
            this.FormatLabel.Text = resources.GetString("statisticsSeriesButton.Text");
            this.FormatLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("statisticsSeriesButton.TextAlign")));
            this.FormatLabel.Visible = ((bool)(resources.GetObject("statisticsSeriesButton.Visible")));
            // 
            // borderSeriesButton
            // 
            this.FontButton.AccessibleDescription = ((string)(resources.GetObject("borderSeriesButton.AccessibleDescription")));
            this.FontButton.AccessibleName = ((string)(resources.GetObject("borderSeriesButton.AccessibleName")));
            this.FontButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("borderSeriesButton.Anchor")));
            this.FontButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("borderSeriesButton.BackgroundImage")));
            this.FontButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("borderSeriesButton.Dock")));
            this.FontButton.Enabled = ((bool)(resources.GetObject("borderSeriesButton.Enabled")));
            this.FontButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("borderSeriesButton.FlatStyle")));
            this.FontButton.Font = ((System.Drawing.Font)(resources.GetObject("borderSeriesButton.Font")));
            this.FontButton.Image = ((System.Drawing.Image)(resources.GetObject("borderSeriesButton.Image")));
            this.FontButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("borderSeriesButton.ImageAlign")));
            this.FontButton.ImageIndex = ((int)(resources.GetObject("borderSeriesButton.ImageIndex")));
            this.FontButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("borderSeriesButton.ImeMode")));
            this.FontButton.Location = ((System.Drawing.Point)(resources.GetObject("borderSeriesButton.Location")));
            this.FontButton.Name = "borderSeriesButton";
            this.FontButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("borderSeriesButton.RightToLeft")));
            this.FontButton.Size = ((System.Drawing.Size)(resources.GetObject("borderSeriesButton.Size")));
            this.FontButton.TabIndex = ((int)(resources.GetObject("borderSeriesButton.TabIndex")));
            this.FontButton.Text = resources.GetString("borderSeriesButton.Text");
            this.FontButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("borderSeriesButton.TextAlign")));
            this.FontButton.Visible = ((bool)(resources.GetObject("borderSeriesButton.Visible")));
            this.FontButton.Click += new System.EventHandler(this.PickLabelFont);
            // 
            // insideBorderSeriesButton
            // 
            this.ColorButton.AccessibleDescription = ((string)(resources.GetObject("insideBorderSeriesButton.AccessibleDescription")));
            this.ColorButton.AccessibleName = ((string)(resources.GetObject("insideBorderSeriesButton.AccessibleName")));
            this.ColorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("insideBorderSeriesButton.Anchor")));
            this.ColorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("insideBorderSeriesButton.BackgroundImage")));
            this.ColorButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("insideBorderSeriesButton.Dock")));
            this.ColorButton.Enabled = ((bool)(resources.GetObject("insideBorderSeriesButton.Enabled")));
            this.ColorButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("insideBorderSeriesButton.FlatStyle")));
            this.ColorButton.Font = ((System.Drawing.Font)(resources.GetObject("insideBorderSeriesButton.Font")));
            this.ColorButton.Image = ((System.Drawing.Image)(resources.GetObject("insideBorderSeriesButton.Image")));
            this.ColorButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("insideBorderSeriesButton.ImageAlign")));
            this.ColorButton.ImageIndex = ((int)(resources.GetObject("insideBorderSeriesButton.ImageIndex")));
            this.ColorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("insideBorderSeriesButton.ImeMode")));
            this.ColorButton.Location = ((System.Drawing.Point)(resources.GetObject("insideBorderSeriesButton.Location")));
            this.ColorButton.Name = "insideBorderSeriesButton";
            this.ColorButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("insideBorderSeriesButton.RightToLeft")));
            this.ColorButton.Size = ((System.Drawing.Size)(resources.GetObject("insideBorderSeriesButton.Size")));
            this.ColorButton.TabIndex = ((int)(resources.GetObject("insideBorderSeriesButton.TabIndex")));
            this.ColorButton.Text = resources.GetString("insideBorderSeriesButton.Text");
            this.ColorButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("insideBorderSeriesButton.TextAlign")));
            this.ColorButton.Visible = ((bool)(resources.GetObject("insideBorderSeriesButton.Visible")));
            this.ColorButton.Click += new System.EventHandler(this.PickLabelColor);
            // 
            // label3
            // 
            this.DecimalsLabel.AccessibleDescription = ((string)(resources.GetObject("label3.AccessibleDescription")));
            this.DecimalsLabel.AccessibleName = ((string)(resources.GetObject("label3.AccessibleName")));
            this.DecimalsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
            this.DecimalsLabel.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
            this.DecimalsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
            this.DecimalsLabel.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
            this.DecimalsLabel.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
            this.DecimalsLabel.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
            this.DecimalsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
            this.DecimalsLabel.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
            this.DecimalsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
            this.DecimalsLabel.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
            this.DecimalsLabel.Name = "label3";
            this.DecimalsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
            this.DecimalsLabel.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
            this.DecimalsLabel.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
            this.DecimalsLabel.Text = resources.GetString("label3.Text");
            this.DecimalsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
            this.DecimalsLabel.Visible = ((bool)(resources.GetObject("label3.Visible")));
            // 
            // label2
            // 
            this.ColorSwatch.AccessibleDescription = ((string)(resources.GetObject("label2.AccessibleDescription")));
            this.ColorSwatch.AccessibleName = ((string)(resources.GetObject("label2.AccessibleName")));
            this.ColorSwatch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
            this.ColorSwatch.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
            this.ColorSwatch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ColorSwatch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
            this.ColorSwatch.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
            this.ColorSwatch.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
            this.ColorSwatch.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.ColorSwatch.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
            this.ColorSwatch.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
            this.ColorSwatch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
            this.ColorSwatch.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
            this.ColorSwatch.Name = "label2";
            this.ColorSwatch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
            this.ColorSwatch.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
            this.ColorSwatch.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
            this.ColorSwatch.Text = resources.GetString("label2.Text");
            this.ColorSwatch.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
            this.ColorSwatch.Visible = ((bool)(resources.GetObject("label2.Visible")));
            // 
            // _numberAttributeControl
            // 
            this.AngleInput.AccessibleDescription = ((string)(resources.GetObject("_numberAttributeControl.AccessibleDescription")));
            this.AngleInput.AccessibleName = ((string)(resources.GetObject("_numberAttributeControl.AccessibleName")));
            this.AngleInput.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_numberAttributeControl.Anchor")));
            this.AngleInput.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_numberAttributeControl.Dock")));
            this.AngleInput.Enabled = ((bool)(resources.GetObject("_numberAttributeControl.Enabled")));
            this.AngleInput.Font = ((System.Drawing.Font)(resources.GetObject("_numberAttributeControl.Font")));
            this.AngleInput.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_numberAttributeControl.ImeMode")));
            this.AngleInput.Increment = new System.Decimal(new int[] {
            5,
            0,
            0,
            0});
            this.AngleInput.Location = ((System.Drawing.Point)(resources.GetObject("_numberAttributeControl.Location")));
            this.AngleInput.Maximum = new System.Decimal(new int[] {
            90,
            0,
            0,
            0});
            this.AngleInput.Minimum = new System.Decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.AngleInput.Name = "_numberAttributeControl";
            this.AngleInput.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_numberAttributeControl.RightToLeft")));
            this.AngleInput.Size = ((System.Drawing.Size)(resources.GetObject("_numberAttributeControl.Size")));
            this.AngleInput.TabIndex = ((int)(resources.GetObject("_numberAttributeControl.TabIndex")));
            this.AngleInput.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("_numberAttributeControl.TextAlign")));
            this.AngleInput.ThousandsSeparator = ((bool)(resources.GetObject("_numberAttributeControl.ThousandsSeparator")));
            this.AngleInput.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("_numberAttributeControl.UpDownAlign")));
            this.AngleInput.Visible = ((bool)(resources.GetObject("_numberAttributeControl.Visible")));
            this.AngleInput.ValueChanged += new System.EventHandler(this.OnAngleChanged);
            // 
            // label1
            // 
            this.AngleLabel.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
            this.AngleLabel.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
            this.AngleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
            this.AngleLabel.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
            this.AngleLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
            this.AngleLabel.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
            this.AngleLabel.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
            this.AngleLabel.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.AngleLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
            this.AngleLabel.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
            this.AngleLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
            this.AngleLabel.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
            this.AngleLabel.Name = "label1";
            this.AngleLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
            this.AngleLabel.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
            this.AngleLabel.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
            this.AngleLabel.Text = resources.GetString("label1.Text");
            this.AngleLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
            this.AngleLabel.Visible = ((bool)(resources.GetObject("label1.Visible")));
            // 
            // _showMarkerCheckBox
            // 
            this.SmartLabelsCheckBox.AccessibleDescription = ((string)(resources.GetObject("_showMarkerCheckBox.AccessibleDescription")));
            this.SmartLabelsCheckBox.AccessibleName = ((string)(resources.GetObject("_showMarkerCheckBox.AccessibleName")));
            this.SmartLabelsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_showMarkerCheckBox.Anchor")));
            this.SmartLabelsCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_showMarkerCheckBox.Appearance")));
            this.SmartLabelsCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_showMarkerCheckBox.BackgroundImage")));
            this.SmartLabelsCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_showMarkerCheckBox.CheckAlign")));
            this.SmartLabelsCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_showMarkerCheckBox.Dock")));
            this.SmartLabelsCheckBox.Enabled = ((bool)(resources.GetObject("_showMarkerCheckBox.Enabled")));
            this.SmartLabelsCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_showMarkerCheckBox.FlatStyle")));
            this.SmartLabelsCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("_showMarkerCheckBox.Font")));
            this.SmartLabelsCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("_showMarkerCheckBox.Image")));
            this.SmartLabelsCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_showMarkerCheckBox.ImageAlign")));
            this.SmartLabelsCheckBox.ImageIndex = ((int)(resources.GetObject("_showMarkerCheckBox.ImageIndex")));
            this.SmartLabelsCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_showMarkerCheckBox.ImeMode")));
            this.SmartLabelsCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("_showMarkerCheckBox.Location")));
            this.SmartLabelsCheckBox.Name = "_showMarkerCheckBox";
            this.SmartLabelsCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_showMarkerCheckBox.RightToLeft")));
            this.SmartLabelsCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("_showMarkerCheckBox.Size")));
            this.SmartLabelsCheckBox.TabIndex = ((int)(resources.GetObject("_showMarkerCheckBox.TabIndex")));
            this.SmartLabelsCheckBox.Text = resources.GetString("_showMarkerCheckBox.Text");
            this.SmartLabelsCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_showMarkerCheckBox.TextAlign")));
            this.SmartLabelsCheckBox.Visible = ((bool)(resources.GetObject("_showMarkerCheckBox.Visible")));
            this.SmartLabelsCheckBox.CheckedChanged += new System.EventHandler(this.OnSmartLabelsChanged);
            // 
            // _toolTipCheckBox
            // 
            this.ShowValuesCheckBox.AccessibleDescription = ((string)(resources.GetObject("_toolTipCheckBox.AccessibleDescription")));
            this.ShowValuesCheckBox.AccessibleName = ((string)(resources.GetObject("_toolTipCheckBox.AccessibleName")));
            this.ShowValuesCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_toolTipCheckBox.Anchor")));
            this.ShowValuesCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_toolTipCheckBox.Appearance")));
            this.ShowValuesCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_toolTipCheckBox.BackgroundImage")));
            this.ShowValuesCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_toolTipCheckBox.CheckAlign")));
            this.ShowValuesCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_toolTipCheckBox.Dock")));
            this.ShowValuesCheckBox.Enabled = ((bool)(resources.GetObject("_toolTipCheckBox.Enabled")));
            this.ShowValuesCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_toolTipCheckBox.FlatStyle")));
            this.ShowValuesCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("_toolTipCheckBox.Font")));
            this.ShowValuesCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("_toolTipCheckBox.Image")));
            this.ShowValuesCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_toolTipCheckBox.ImageAlign")));
            this.ShowValuesCheckBox.ImageIndex = ((int)(resources.GetObject("_toolTipCheckBox.ImageIndex")));
            this.ShowValuesCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_toolTipCheckBox.ImeMode")));
            this.ShowValuesCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("_toolTipCheckBox.Location")));
            this.ShowValuesCheckBox.Name = "_toolTipCheckBox";
            this.ShowValuesCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_toolTipCheckBox.RightToLeft")));
            this.ShowValuesCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("_toolTipCheckBox.Size")));
            this.ShowValuesCheckBox.TabIndex = ((int)(resources.GetObject("_toolTipCheckBox.TabIndex")));
            this.ShowValuesCheckBox.Text = resources.GetString("_toolTipCheckBox.Text");
            this.ShowValuesCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_toolTipCheckBox.TextAlign")));
            this.ShowValuesCheckBox.Visible = ((bool)(resources.GetObject("_toolTipCheckBox.Visible")));
            this.ShowValuesCheckBox.CheckedChanged += new System.EventHandler(this.OnShowValuesChanged);
            // 
            // groupBox4
            // 
            this.LabelOptionsGroup.AccessibleDescription = ((string)(resources.GetObject("groupBox4.AccessibleDescription")));
            this.LabelOptionsGroup.AccessibleName = ((string)(resources.GetObject("groupBox4.AccessibleName")));
            this.LabelOptionsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox4.Anchor")));
            this.LabelOptionsGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox4.BackgroundImage")));
            this.LabelOptionsGroup.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labelStyleRadio7,
            this.labelStyleRadio8,
            this.labelStyleRadio9,
            this.labelStyleRadio1,
            this.labelStyleRadio2,
            this.labelStyleRadio3,
            this.labelStyleRadio4,
            this.labelStyleRadio5,
            this.labelStyleRadio6,
            this.defaultStyleRadio});
            this.LabelOptionsGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox4.Dock")));
            this.LabelOptionsGroup.Enabled = ((bool)(resources.GetObject("groupBox4.Enabled")));
            this.LabelOptionsGroup.Font = ((System.Drawing.Font)(resources.GetObject("groupBox4.Font")));
            this.LabelOptionsGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox4.ImeMode")));
            this.LabelOptionsGroup.Location = ((System.Drawing.Point)(resources.GetObject("groupBox4.Location")));
            this.LabelOptionsGroup.Name = "groupBox4";
            this.LabelOptionsGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox4.RightToLeft")));
            this.LabelOptionsGroup.Size = ((System.Drawing.Size)(resources.GetObject("groupBox4.Size")));
            this.LabelOptionsGroup.TabIndex = ((int)(resources.GetObject("groupBox4.TabIndex")));
            this.LabelOptionsGroup.TabStop = false;
            this.LabelOptionsGroup.Text = resources.GetString("groupBox4.Text");
            this.LabelOptionsGroup.Visible = ((bool)(resources.GetObject("groupBox4.Visible")));
            // 
            // _areaAntiAliasingRadio
            // 
            this.labelStyleRadio7.AccessibleDescription = ((string)(resources.GetObject("_areaAntiAliasingRadio.AccessibleDescription")));
            this.labelStyleRadio7.AccessibleName = ((string)(resources.GetObject("_areaAntiAliasingRadio.AccessibleName")));
            this.labelStyleRadio7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_areaAntiAliasingRadio.Anchor")));
            this.labelStyleRadio7.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_areaAntiAliasingRadio.Appearance")));
            this.labelStyleRadio7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_areaAntiAliasingRadio.BackgroundImage")));
            this.labelStyleRadio7.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_areaAntiAliasingRadio.CheckAlign")));
            this.labelStyleRadio7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_areaAntiAliasingRadio.Dock")));
            this.labelStyleRadio7.Enabled = ((bool)(resources.GetObject("_areaAntiAliasingRadio.Enabled")));
            this.labelStyleRadio7.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_areaAntiAliasingRadio.FlatStyle")));
            this.labelStyleRadio7.Font = ((System.Drawing.Font)(resources.GetObject("_areaAntiAliasingRadio.Font")));
            this.labelStyleRadio7.Image = ((System.Drawing.Image)(resources.GetObject("_areaAntiAliasingRadio.Image")));
            this.labelStyleRadio7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_areaAntiAliasingRadio.ImageAlign")));
            this.labelStyleRadio7.ImageIndex = ((int)(resources.GetObject("_areaAntiAliasingRadio.ImageIndex")));
            this.labelStyleRadio7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_areaAntiAliasingRadio.ImeMode")));
            this.labelStyleRadio7.Location = ((System.Drawing.Point)(resources.GetObject("_areaAntiAliasingRadio.Location")));
            this.labelStyleRadio7.Name = "_areaAntiAliasingRadio";
            this.labelStyleRadio7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_areaAntiAliasingRadio.RightToLeft")));
            this.labelStyleRadio7.Size = ((System.Drawing.Size)(resources.GetObject("_areaAntiAliasingRadio.Size")));
            this.labelStyleRadio7.TabIndex = ((int)(resources.GetObject("_areaAntiAliasingRadio.TabIndex")));
            this.labelStyleRadio7.Text = resources.GetString("_areaAntiAliasingRadio.Text");
            this.labelStyleRadio7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_areaAntiAliasingRadio.TextAlign")));
            this.labelStyleRadio7.Visible = ((bool)(resources.GetObject("_areaAntiAliasingRadio.Visible")));
            this.labelStyleRadio7.CheckedChanged += new System.EventHandler(this.OnAttributeRadioChanged);
            // 
            // _highQualityAntiAliasingRadio
            // 
            this.labelStyleRadio8.AccessibleDescription = ((string)(resources.GetObject("_highQualityAntiAliasingRadio.AccessibleDescription")));
            this.labelStyleRadio8.AccessibleName = ((string)(resources.GetObject("_highQualityAntiAliasingRadio.AccessibleName")));
            this.labelStyleRadio8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_highQualityAntiAliasingRadio.Anchor")));
            this.labelStyleRadio8.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_highQualityAntiAliasingRadio.Appearance")));
            this.labelStyleRadio8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_highQualityAntiAliasingRadio.BackgroundImage")));
            this.labelStyleRadio8.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_highQualityAntiAliasingRadio.CheckAlign")));
            this.labelStyleRadio8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_highQualityAntiAliasingRadio.Dock")));
            this.labelStyleRadio8.Enabled = ((bool)(resources.GetObject("_highQualityAntiAliasingRadio.Enabled")));
            this.labelStyleRadio8.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_highQualityAntiAliasingRadio.FlatStyle")));
            this.labelStyleRadio8.Font = ((System.Drawing.Font)(resources.GetObject("_highQualityAntiAliasingRadio.Font")));
            this.labelStyleRadio8.Image = ((System.Drawing.Image)(resources.GetObject("_highQualityAntiAliasingRadio.Image")));
            this.labelStyleRadio8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_highQualityAntiAliasingRadio.ImageAlign")));
            this.labelStyleRadio8.ImageIndex = ((int)(resources.GetObject("_highQualityAntiAliasingRadio.ImageIndex")));
            this.labelStyleRadio8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_highQualityAntiAliasingRadio.ImeMode")));
            this.labelStyleRadio8.Location = ((System.Drawing.Point)(resources.GetObject("_highQualityAntiAliasingRadio.Location")));
            this.labelStyleRadio8.Name = "_highQualityAntiAliasingRadio";
            this.labelStyleRadio8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_highQualityAntiAliasingRadio.RightToLeft")));
            this.labelStyleRadio8.Size = ((System.Drawing.Size)(resources.GetObject("_highQualityAntiAliasingRadio.Size")));
            this.labelStyleRadio8.TabIndex = ((int)(resources.GetObject("_highQualityAntiAliasingRadio.TabIndex")));
            this.labelStyleRadio8.Text = resources.GetString("_highQualityAntiAliasingRadio.Text");
            this.labelStyleRadio8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_highQualityAntiAliasingRadio.TextAlign")));
            this.labelStyleRadio8.Visible = ((bool)(resources.GetObject("_highQualityAntiAliasingRadio.Visible")));
            this.labelStyleRadio8.CheckedChanged += new System.EventHandler(this.OnAttributeRadioChanged);
            // 
            // _graphicsAntiAliasingRadio
            // 
            this.labelStyleRadio9.AccessibleDescription = ((string)(resources.GetObject("_graphicsAntiAliasingRadio.AccessibleDescription")));
            this.labelStyleRadio9.AccessibleName = ((string)(resources.GetObject("_graphicsAntiAliasingRadio.AccessibleName")));
            this.labelStyleRadio9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_graphicsAntiAliasingRadio.Anchor")));
            this.labelStyleRadio9.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_graphicsAntiAliasingRadio.Appearance")));
            this.labelStyleRadio9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_graphicsAntiAliasingRadio.BackgroundImage")));
            this.labelStyleRadio9.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_graphicsAntiAliasingRadio.CheckAlign")));
            this.labelStyleRadio9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_graphicsAntiAliasingRadio.Dock")));
            this.labelStyleRadio9.Enabled = ((bool)(resources.GetObject("_graphicsAntiAliasingRadio.Enabled")));
            this.labelStyleRadio9.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_graphicsAntiAliasingRadio.FlatStyle")));
            this.labelStyleRadio9.Font = ((System.Drawing.Font)(resources.GetObject("_graphicsAntiAliasingRadio.Font")));
            this.labelStyleRadio9.Image = ((System.Drawing.Image)(resources.GetObject("_graphicsAntiAliasingRadio.Image")));
            this.labelStyleRadio9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_graphicsAntiAliasingRadio.ImageAlign")));
            this.labelStyleRadio9.ImageIndex = ((int)(resources.GetObject("_graphicsAntiAliasingRadio.ImageIndex")));
            this.labelStyleRadio9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_graphicsAntiAliasingRadio.ImeMode")));
            this.labelStyleRadio9.Location = ((System.Drawing.Point)(resources.GetObject("_graphicsAntiAliasingRadio.Location")));
            this.labelStyleRadio9.Name = "_graphicsAntiAliasingRadio";
            this.labelStyleRadio9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_graphicsAntiAliasingRadio.RightToLeft")));
            this.labelStyleRadio9.Size = ((System.Drawing.Size)(resources.GetObject("_graphicsAntiAliasingRadio.Size")));
            this.labelStyleRadio9.TabIndex = ((int)(resources.GetObject("_graphicsAntiAliasingRadio.TabIndex")));
            this.labelStyleRadio9.Text = resources.GetString("_graphicsAntiAliasingRadio.Text");
            this.labelStyleRadio9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_graphicsAntiAliasingRadio.TextAlign")));
            this.labelStyleRadio9.Visible = ((bool)(resources.GetObject("_graphicsAntiAliasingRadio.Visible")));
            this.labelStyleRadio9.CheckedChanged += new System.EventHandler(this.OnAttributeRadioChanged);
            // 
            // _allFontRadio
            // 
            this.labelStyleRadio1.AccessibleDescription = ((string)(resources.GetObject("_allFontRadio.AccessibleDescription")));
            this.labelStyleRadio1.AccessibleName = ((string)(resources.GetObject("_allFontRadio.AccessibleName")));
            this.labelStyleRadio1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_allFontRadio.Anchor")));
            this.labelStyleRadio1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_allFontRadio.Appearance")));
            this.labelStyleRadio1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_allFontRadio.BackgroundImage")));
            this.labelStyleRadio1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_allFontRadio.CheckAlign")));
            this.labelStyleRadio1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_allFontRadio.Dock")));
            this.labelStyleRadio1.Enabled = ((bool)(resources.GetObject("_allFontRadio.Enabled")));
            this.labelStyleRadio1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_allFontRadio.FlatStyle")));
            this.labelStyleRadio1.Font = ((System.Drawing.Font)(resources.GetObject("_allFontRadio.Font")));
            this.labelStyleRadio1.Image = ((System.Drawing.Image)(resources.GetObject("_allFontRadio.Image")));
            this.labelStyleRadio1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_allFontRadio.ImageAlign")));
            this.labelStyleRadio1.ImageIndex = ((int)(resources.GetObject("_allFontRadio.ImageIndex")));
            this.labelStyleRadio1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_allFontRadio.ImeMode")));
            this.labelStyleRadio1.Location = ((System.Drawing.Point)(resources.GetObject("_allFontRadio.Location")));
            this.labelStyleRadio1.Name = "_allFontRadio";
            this.labelStyleRadio1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_allFontRadio.RightToLeft")));
            this.labelStyleRadio1.Size = ((System.Drawing.Size)(resources.GetObject("_allFontRadio.Size")));
            this.labelStyleRadio1.TabIndex = ((int)(resources.GetObject("_allFontRadio.TabIndex")));
            this.labelStyleRadio1.Text = resources.GetString("_allFontRadio.Text");
            this.labelStyleRadio1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_allFontRadio.TextAlign")));
            this.labelStyleRadio1.Visible = ((bool)(resources.GetObject("_allFontRadio.Visible")));
            this.labelStyleRadio1.CheckedChanged += new System.EventHandler(this.OnAttributeRadioChanged);
            // 
            // _systemRadio
            // 
            this.labelStyleRadio2.AccessibleDescription = ((string)(resources.GetObject("_systemRadio.AccessibleDescription")));
            this.labelStyleRadio2.AccessibleName = ((string)(resources.GetObject("_systemRadio.AccessibleName")));
            this.labelStyleRadio2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_systemRadio.Anchor")));
            this.labelStyleRadio2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_systemRadio.Appearance")));
            this.labelStyleRadio2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_systemRadio.BackgroundImage")));
            this.labelStyleRadio2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_systemRadio.CheckAlign")));
            this.labelStyleRadio2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_systemRadio.Dock")));
            this.labelStyleRadio2.Enabled = ((bool)(resources.GetObject("_systemRadio.Enabled")));
            this.labelStyleRadio2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_systemRadio.FlatStyle")));
            this.labelStyleRadio2.Font = ((System.Drawing.Font)(resources.GetObject("_systemRadio.Font")));
            this.labelStyleRadio2.Image = ((System.Drawing.Image)(resources.GetObject("_systemRadio.Image")));
            this.labelStyleRadio2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_systemRadio.ImageAlign")));
            this.labelStyleRadio2.ImageIndex = ((int)(resources.GetObject("_systemRadio.ImageIndex")));
            this.labelStyleRadio2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_systemRadio.ImeMode")));
            this.labelStyleRadio2.Location = ((System.Drawing.Point)(resources.GetObject("_systemRadio.Location")));
            this.labelStyleRadio2.Name = "_systemRadio";
            this.labelStyleRadio2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_systemRadio.RightToLeft")));
            this.labelStyleRadio2.Size = ((System.Drawing.Size)(resources.GetObject("_systemRadio.Size")));
            this.labelStyleRadio2.TabIndex = ((int)(resources.GetObject("_systemRadio.TabIndex")));
            this.labelStyleRadio2.Text = resources.GetString("_systemRadio.Text");
            this.labelStyleRadio2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_systemRadio.TextAlign")));
            this.labelStyleRadio2.Visible = ((bool)(resources.GetObject("_systemRadio.Visible")));
            this.labelStyleRadio2.CheckedChanged += new System.EventHandler(this.OnAttributeRadioChanged);
            // 
            // _clearTypeRadio
            // 
            this.labelStyleRadio3.AccessibleDescription = ((string)(resources.GetObject("_clearTypeRadio.AccessibleDescription")));
            this.labelStyleRadio3.AccessibleName = ((string)(resources.GetObject("_clearTypeRadio.AccessibleName")));
            this.labelStyleRadio3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_clearTypeRadio.Anchor")));
            this.labelStyleRadio3.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_clearTypeRadio.Appearance")));
            this.labelStyleRadio3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_clearTypeRadio.BackgroundImage")));
            this.labelStyleRadio3.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_clearTypeRadio.CheckAlign")));
            this.labelStyleRadio3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_clearTypeRadio.Dock")));
            this.labelStyleRadio3.Enabled = ((bool)(resources.GetObject("_clearTypeRadio.Enabled")));
            this.labelStyleRadio3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_clearTypeRadio.FlatStyle")));
            this.labelStyleRadio3.Font = ((System.Drawing.Font)(resources.GetObject("_clearTypeRadio.Font")));
            this.labelStyleRadio3.Image = ((System.Drawing.Image)(resources.GetObject("_clearTypeRadio.Image")));
            this.labelStyleRadio3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_clearTypeRadio.ImageAlign")));
            this.labelStyleRadio3.ImageIndex = ((int)(resources.GetObject("_clearTypeRadio.ImageIndex")));
            this.labelStyleRadio3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_clearTypeRadio.ImeMode")));
            this.labelStyleRadio3.Location = ((System.Drawing.Point)(resources.GetObject("_clearTypeRadio.Location")));
            this.labelStyleRadio3.Name = "_clearTypeRadio";
            this.labelStyleRadio3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_clearTypeRadio.RightToLeft")));
            this.labelStyleRadio3.Size = ((System.Drawing.Size)(resources.GetObject("_clearTypeRadio.Size")));
            this.labelStyleRadio3.TabIndex = ((int)(resources.GetObject("_clearTypeRadio.TabIndex")));
            this.labelStyleRadio3.Text = resources.GetString("_clearTypeRadio.Text");
            this.labelStyleRadio3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_clearTypeRadio.TextAlign")));
            this.labelStyleRadio3.Visible = ((bool)(resources.GetObject("_clearTypeRadio.Visible")));
            this.labelStyleRadio3.CheckedChanged += new System.EventHandler(this.OnAttributeRadioChanged);
            // 
            // _antiAliasingRadio
            // 
            this.labelStyleRadio4.AccessibleDescription = ((string)(resources.GetObject("_antiAliasingRadio.AccessibleDescription")));
            this.labelStyleRadio4.AccessibleName = ((string)(resources.GetObject("_antiAliasingRadio.AccessibleName")));
            this.labelStyleRadio4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_antiAliasingRadio.Anchor")));
            this.labelStyleRadio4.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_antiAliasingRadio.Appearance")));
            this.labelStyleRadio4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_antiAliasingRadio.BackgroundImage")));
            this.labelStyleRadio4.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_antiAliasingRadio.CheckAlign")));
            this.labelStyleRadio4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_antiAliasingRadio.Dock")));
            this.labelStyleRadio4.Enabled = ((bool)(resources.GetObject("_antiAliasingRadio.Enabled")));
            this.labelStyleRadio4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_antiAliasingRadio.FlatStyle")));
            this.labelStyleRadio4.Font = ((System.Drawing.Font)(resources.GetObject("_antiAliasingRadio.Font")));
            this.labelStyleRadio4.Image = ((System.Drawing.Image)(resources.GetObject("_antiAliasingRadio.Image")));
            this.labelStyleRadio4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_antiAliasingRadio.ImageAlign")));
            this.labelStyleRadio4.ImageIndex = ((int)(resources.GetObject("_antiAliasingRadio.ImageIndex")));
            this.labelStyleRadio4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_antiAliasingRadio.ImeMode")));
            this.labelStyleRadio4.Location = ((System.Drawing.Point)(resources.GetObject("_antiAliasingRadio.Location")));
            this.labelStyleRadio4.Name = "_antiAliasingRadio";
            this.labelStyleRadio4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_antiAliasingRadio.RightToLeft")));
            this.labelStyleRadio4.Size = ((System.Drawing.Size)(resources.GetObject("_antiAliasingRadio.Size")));
            this.labelStyleRadio4.TabIndex = ((int)(resources.GetObject("_antiAliasingRadio.TabIndex")));
            this.labelStyleRadio4.Text = resources.GetString("_antiAliasingRadio.Text");
            this.labelStyleRadio4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_antiAliasingRadio.TextAlign")));
            this.labelStyleRadio4.Visible = ((bool)(resources.GetObject("_antiAliasingRadio.Visible")));
            this.labelStyleRadio4.CheckedChanged += new System.EventHandler(this.OnAttributeRadioChanged);
            // 
            // _noAntiAliasingRadio
            // 
            this.labelStyleRadio5.AccessibleDescription = ((string)(resources.GetObject("_noAntiAliasingRadio.AccessibleDescription")));
            this.labelStyleRadio5.AccessibleName = ((string)(resources.GetObject("_noAntiAliasingRadio.AccessibleName")));
            this.labelStyleRadio5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_noAntiAliasingRadio.Anchor")));
            this.labelStyleRadio5.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_noAntiAliasingRadio.Appearance")));
            this.labelStyleRadio5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_noAntiAliasingRadio.BackgroundImage")));
            this.labelStyleRadio5.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_noAntiAliasingRadio.CheckAlign")));
            this.labelStyleRadio5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_noAntiAliasingRadio.Dock")));
            this.labelStyleRadio5.Enabled = ((bool)(resources.GetObject("_noAntiAliasingRadio.Enabled")));
            this.labelStyleRadio5.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_noAntiAliasingRadio.FlatStyle")));
            this.labelStyleRadio5.Font = ((System.Drawing.Font)(resources.GetObject("_noAntiAliasingRadio.Font")));
            this.labelStyleRadio5.Image = ((System.Drawing.Image)(resources.GetObject("_noAntiAliasingRadio.Image")));
            this.labelStyleRadio5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_noAntiAliasingRadio.ImageAlign")));
            this.labelStyleRadio5.ImageIndex = ((int)(resources.GetObject("_noAntiAliasingRadio.ImageIndex")));
            this.labelStyleRadio5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_noAntiAliasingRadio.ImeMode")));
            this.labelStyleRadio5.Location = ((System.Drawing.Point)(resources.GetObject("_noAntiAliasingRadio.Location")));
            this.labelStyleRadio5.Name = "_noAntiAliasingRadio";
            this.labelStyleRadio5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_noAntiAliasingRadio.RightToLeft")));
            this.labelStyleRadio5.Size = ((System.Drawing.Size)(resources.GetObject("_noAntiAliasingRadio.Size")));
            this.labelStyleRadio5.TabIndex = ((int)(resources.GetObject("_noAntiAliasingRadio.TabIndex")));
            this.labelStyleRadio5.Text = resources.GetString("_noAntiAliasingRadio.Text");
            this.labelStyleRadio5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_noAntiAliasingRadio.TextAlign")));
            this.labelStyleRadio5.Visible = ((bool)(resources.GetObject("_noAntiAliasingRadio.Visible")));
            this.labelStyleRadio5.CheckedChanged += new System.EventHandler(this.OnAttributeRadioChanged);
            // 
            // _singleBitPerPixelGridFitRadio
            // 
            this.labelStyleRadio6.AccessibleDescription = ((string)(resources.GetObject("_singleBitPerPixelGridFitRadio.AccessibleDescription")));
            this.labelStyleRadio6.AccessibleName = ((string)(resources.GetObject("_singleBitPerPixelGridFitRadio.AccessibleName")));
            this.labelStyleRadio6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_singleBitPerPixelGridFitRadio.Anchor")));
            this.labelStyleRadio6.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_singleBitPerPixelGridFitRadio.Appearance")));
            this.labelStyleRadio6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_singleBitPerPixelGridFitRadio.BackgroundImage")));
            this.labelStyleRadio6.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_singleBitPerPixelGridFitRadio.CheckAlign")));
            this.labelStyleRadio6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_singleBitPerPixelGridFitRadio.Dock")));
            this.labelStyleRadio6.Enabled = ((bool)(resources.GetObject("_singleBitPerPixelGridFitRadio.Enabled")));
            this.labelStyleRadio6.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_singleBitPerPixelGridFitRadio.FlatStyle")));
            this.labelStyleRadio6.Font = ((System.Drawing.Font)(resources.GetObject("_singleBitPerPixelGridFitRadio.Font")));
            this.labelStyleRadio6.Image = ((System.Drawing.Image)(resources.GetObject("_singleBitPerPixelGridFitRadio.Image")));
            this.labelStyleRadio6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_singleBitPerPixelGridFitRadio.ImageAlign")));
            this.labelStyleRadio6.ImageIndex = ((int)(resources.GetObject("_singleBitPerPixelGridFitRadio.ImageIndex")));
            this.labelStyleRadio6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_singleBitPerPixelGridFitRadio.ImeMode")));
            this.labelStyleRadio6.Location = ((System.Drawing.Point)(resources.GetObject("_singleBitPerPixelGridFitRadio.Location")));
            this.labelStyleRadio6.Name = "_singleBitPerPixelGridFitRadio";
            this.labelStyleRadio6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_singleBitPerPixelGridFitRadio.RightToLeft")));
            this.labelStyleRadio6.Size = ((System.Drawing.Size)(resources.GetObject("_singleBitPerPixelGridFitRadio.Size")));
            this.labelStyleRadio6.TabIndex = ((int)(resources.GetObject("_singleBitPerPixelGridFitRadio.TabIndex")));
            this.labelStyleRadio6.Text = resources.GetString("_singleBitPerPixelGridFitRadio.Text");
            this.labelStyleRadio6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_singleBitPerPixelGridFitRadio.TextAlign")));
            this.labelStyleRadio6.Visible = ((bool)(resources.GetObject("_singleBitPerPixelGridFitRadio.Visible")));
            this.labelStyleRadio6.CheckedChanged += new System.EventHandler(this.OnAttributeRadioChanged);
            // 
            // _noTextAntiAliasRadio
            // 
            this.defaultStyleRadio.AccessibleDescription = ((string)(resources.GetObject("_noTextAntiAliasRadio.AccessibleDescription")));
            this.defaultStyleRadio.AccessibleName = ((string)(resources.GetObject("_noTextAntiAliasRadio.AccessibleName")));
            this.defaultStyleRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_noTextAntiAliasRadio.Anchor")));
            this.defaultStyleRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("_noTextAntiAliasRadio.Appearance")));
            this.defaultStyleRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_noTextAntiAliasRadio.BackgroundImage")));
            this.defaultStyleRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_noTextAntiAliasRadio.CheckAlign")));
            this.defaultStyleRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_noTextAntiAliasRadio.Dock")));
            this.defaultStyleRadio.Enabled = ((bool)(resources.GetObject("_noTextAntiAliasRadio.Enabled")));
            this.defaultStyleRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_noTextAntiAliasRadio.FlatStyle")));
            this.defaultStyleRadio.Font = ((System.Drawing.Font)(resources.GetObject("_noTextAntiAliasRadio.Font")));
            this.defaultStyleRadio.Image = ((System.Drawing.Image)(resources.GetObject("_noTextAntiAliasRadio.Image")));
            this.defaultStyleRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_noTextAntiAliasRadio.ImageAlign")));
            this.defaultStyleRadio.ImageIndex = ((int)(resources.GetObject("_noTextAntiAliasRadio.ImageIndex")));
            this.defaultStyleRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_noTextAntiAliasRadio.ImeMode")));
            this.defaultStyleRadio.Location = ((System.Drawing.Point)(resources.GetObject("_noTextAntiAliasRadio.Location")));
            this.defaultStyleRadio.Name = "_noTextAntiAliasRadio";
            this.defaultStyleRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_noTextAntiAliasRadio.RightToLeft")));
            this.defaultStyleRadio.Size = ((System.Drawing.Size)(resources.GetObject("_noTextAntiAliasRadio.Size")));
            this.defaultStyleRadio.TabIndex = ((int)(resources.GetObject("_noTextAntiAliasRadio.TabIndex")));
            this.defaultStyleRadio.Text = resources.GetString("_noTextAntiAliasRadio.Text");
            this.defaultStyleRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_noTextAntiAliasRadio.TextAlign")));
            this.defaultStyleRadio.Visible = ((bool)(resources.GetObject("_noTextAntiAliasRadio.Visible")));
            this.defaultStyleRadio.CheckedChanged += new System.EventHandler(this.OnAttributeRadioChanged);
            // 
            // _backModeCombo
            // 
            this.FormatComboBox.AccessibleDescription = ((string)(resources.GetObject("_backModeCombo.AccessibleDescription")));
            this.FormatComboBox.AccessibleName = ((string)(resources.GetObject("_backModeCombo.AccessibleName")));
            this.FormatComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_backModeCombo.Anchor")));
            this.FormatComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_backModeCombo.BackgroundImage")));
            this.FormatComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_backModeCombo.Dock")));
            this.FormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FormatComboBox.Enabled = ((bool)(resources.GetObject("_backModeCombo.Enabled")));
            this.FormatComboBox.Font = ((System.Drawing.Font)(resources.GetObject("_backModeCombo.Font")));
            this.FormatComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_backModeCombo.ImeMode")));
            this.FormatComboBox.IntegralHeight = ((bool)(resources.GetObject("_backModeCombo.IntegralHeight")));
            this.FormatComboBox.ItemHeight = ((int)(resources.GetObject("_backModeCombo.ItemHeight")));
            this.FormatComboBox.Location = ((System.Drawing.Point)(resources.GetObject("_backModeCombo.Location")));
            this.FormatComboBox.MaxDropDownItems = ((int)(resources.GetObject("_backModeCombo.MaxDropDownItems")));
            this.FormatComboBox.MaxLength = ((int)(resources.GetObject("_backModeCombo.MaxLength")));
            this.FormatComboBox.Name = "_backModeCombo";
            this.FormatComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_backModeCombo.RightToLeft")));
            this.FormatComboBox.Size = ((System.Drawing.Size)(resources.GetObject("_backModeCombo.Size")));
            this.FormatComboBox.TabIndex = ((int)(resources.GetObject("_backModeCombo.TabIndex")));
            this.FormatComboBox.Text = resources.GetString("_backModeCombo.Text");
            this.FormatComboBox.Visible = ((bool)(resources.GetObject("_backModeCombo.Visible")));
            this.FormatComboBox.SelectedIndexChanged += new System.EventHandler(this.ApplyLabelFormat);
            // 
            // groupBox5
            // 
            this.FormatGroup.AccessibleDescription = ((string)(resources.GetObject("groupBox5.AccessibleDescription")));
            this.FormatGroup.AccessibleName = ((string)(resources.GetObject("groupBox5.AccessibleName")));
            this.FormatGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox5.Anchor")));
            this.FormatGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox5.BackgroundImage")));
            this.FormatGroup.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.DecimalsInput,
            this.FormatComboBox});
            this.FormatGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox5.Dock")));
            this.FormatGroup.Enabled = ((bool)(resources.GetObject("groupBox5.Enabled")));
            this.FormatGroup.Font = ((System.Drawing.Font)(resources.GetObject("groupBox5.Font")));
            this.FormatGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox5.ImeMode")));
            this.FormatGroup.Location = ((System.Drawing.Point)(resources.GetObject("groupBox5.Location")));
            this.FormatGroup.Name = "groupBox5";
            this.FormatGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox5.RightToLeft")));
            this.FormatGroup.Size = ((System.Drawing.Size)(resources.GetObject("groupBox5.Size")));
            this.FormatGroup.TabIndex = ((int)(resources.GetObject("groupBox5.TabIndex")));
            this.FormatGroup.TabStop = false;
            this.FormatGroup.Text = resources.GetString("groupBox5.Text");
            this.FormatGroup.Visible = ((bool)(resources.GetObject("groupBox5.Visible")));
            // 
            // TextAngleUpDown
            // 
            this.DecimalsInput.AccessibleDescription = ((string)(resources.GetObject("TextAngleUpDown.AccessibleDescription")));
            this.DecimalsInput.AccessibleName = ((string)(resources.GetObject("TextAngleUpDown.AccessibleName")));
            this.DecimalsInput.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("TextAngleUpDown.Anchor")));
            this.DecimalsInput.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("TextAngleUpDown.Dock")));
            this.DecimalsInput.Enabled = ((bool)(resources.GetObject("TextAngleUpDown.Enabled")));
            this.DecimalsInput.Font = ((System.Drawing.Font)(resources.GetObject("TextAngleUpDown.Font")));
            this.DecimalsInput.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("TextAngleUpDown.ImeMode")));
            this.DecimalsInput.Location = ((System.Drawing.Point)(resources.GetObject("TextAngleUpDown.Location")));
            this.DecimalsInput.Maximum = new System.Decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DecimalsInput.Name = "TextAngleUpDown";
            this.DecimalsInput.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("TextAngleUpDown.RightToLeft")));
            this.DecimalsInput.Size = ((System.Drawing.Size)(resources.GetObject("TextAngleUpDown.Size")));
            this.DecimalsInput.TabIndex = ((int)(resources.GetObject("TextAngleUpDown.TabIndex")));
            this.DecimalsInput.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("TextAngleUpDown.TextAlign")));
            this.DecimalsInput.ThousandsSeparator = ((bool)(resources.GetObject("TextAngleUpDown.ThousandsSeparator")));
            this.DecimalsInput.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("TextAngleUpDown.UpDownAlign")));
            this.DecimalsInput.Visible = ((bool)(resources.GetObject("TextAngleUpDown.Visible")));
            this.DecimalsInput.ValueChanged += new System.EventHandler(this.OnFormatIndexChanged);
            this.DecimalsInput.TextChanged += new System.EventHandler(this.OnDecimalsChanged);
            this.DecimalsInput.Leave += new System.EventHandler(this.OnDecimalsValidated);
            // 
            // groupBox6
            // 
            this.ContentGroup.AccessibleDescription = ((string)(resources.GetObject("groupBox6.AccessibleDescription")));
            this.ContentGroup.AccessibleName = ((string)(resources.GetObject("groupBox6.AccessibleName")));
            this.ContentGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox6.Anchor")));
            this.ContentGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox6.BackgroundImage")));
            this.ContentGroup.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.AttributeComboBox});
            this.ContentGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox6.Dock")));
            this.ContentGroup.Enabled = ((bool)(resources.GetObject("groupBox6.Enabled")));
            this.ContentGroup.Font = ((System.Drawing.Font)(resources.GetObject("groupBox6.Font")));
            this.ContentGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox6.ImeMode")));
            this.ContentGroup.Location = ((System.Drawing.Point)(resources.GetObject("groupBox6.Location")));
            this.ContentGroup.Name = "groupBox6";
            this.ContentGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox6.RightToLeft")));
            this.ContentGroup.Size = ((System.Drawing.Size)(resources.GetObject("groupBox6.Size")));
            this.ContentGroup.TabIndex = ((int)(resources.GetObject("groupBox6.TabIndex")));
            this.ContentGroup.TabStop = false;
            this.ContentGroup.Text = resources.GetString("groupBox6.Text");
            this.ContentGroup.Visible = ((bool)(resources.GetObject("groupBox6.Visible")));
            // 
            // borderOldStyleCombo
            // 
            this.AttributeComboBox.AccessibleDescription = ((string)(resources.GetObject("borderOldStyleCombo.AccessibleDescription")));
            this.AttributeComboBox.AccessibleName = ((string)(resources.GetObject("borderOldStyleCombo.AccessibleName")));
            this.AttributeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("borderOldStyleCombo.Anchor")));
            this.AttributeComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("borderOldStyleCombo.BackgroundImage")));
            this.AttributeComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("borderOldStyleCombo.Dock")));
            this.AttributeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AttributeComboBox.Enabled = ((bool)(resources.GetObject("borderOldStyleCombo.Enabled")));
            this.AttributeComboBox.Font = ((System.Drawing.Font)(resources.GetObject("borderOldStyleCombo.Font")));
            this.AttributeComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("borderOldStyleCombo.ImeMode")));
            this.AttributeComboBox.IntegralHeight = ((bool)(resources.GetObject("borderOldStyleCombo.IntegralHeight")));
            this.AttributeComboBox.ItemHeight = ((int)(resources.GetObject("borderOldStyleCombo.ItemHeight")));
            this.AttributeComboBox.Location = ((System.Drawing.Point)(resources.GetObject("borderOldStyleCombo.Location")));
            this.AttributeComboBox.MaxDropDownItems = ((int)(resources.GetObject("borderOldStyleCombo.MaxDropDownItems")));
            this.AttributeComboBox.MaxLength = ((int)(resources.GetObject("borderOldStyleCombo.MaxLength")));
            this.AttributeComboBox.Name = "borderOldStyleCombo";
            this.AttributeComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("borderOldStyleCombo.RightToLeft")));
            this.AttributeComboBox.Size = ((System.Drawing.Size)(resources.GetObject("borderOldStyleCombo.Size")));
            this.AttributeComboBox.TabIndex = ((int)(resources.GetObject("borderOldStyleCombo.TabIndex")));
            this.AttributeComboBox.Text = resources.GetString("borderOldStyleCombo.Text");
            this.AttributeComboBox.Visible = ((bool)(resources.GetObject("borderOldStyleCombo.Visible")));
            this.AttributeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnAttributeSelected);
            // 
            // ExportDemoControl
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.FormatGroup,
            this.LabelOptionsGroup,
            this.angleGroup,
            this.labelGroup,
            this.ContentGroup});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ExportDemoControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.labelGroup.ResumeLayout(false);
            this.ChartView.EndInit();
            this.angleGroup.ResumeLayout(false);
            this.AngleInput.EndInit();
            this.LabelOptionsGroup.ResumeLayout(false);
            this.FormatGroup.ResumeLayout(false);
            this.DecimalsInput.EndInit();
            this.ContentGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
