/*
 * Provides a label-settings page that loads the label options of one chosen series into its
 * controls, shows the effect on a small preview chart, and writes staged edits back to the source
 * chart. SetContext stores the source chart and the selection, picks the series to read, sets the
 * preview chart type, and fills the check boxes, angle, color, font, alignment controls and number
 * format. PropertiesSelected runs the same series choice and refreshes only the chart type,
 * alignment controls and format. ApplyChanges walks the stored selection and calls ApplyToSeries
 * for each affected series. ApplyToSeries copies only the properties whose modified flag is set,
 * taking most values from the preview's first series.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using Dundas.Charting.WinControl.ChartTypes;
using Dundas.Charting.WinControl.Utilities;

namespace ChartCommands
{
    /// <summary>
    /// Series label properties page.
    /// </summary>
    internal partial class ChartSettingsPanel : System.Windows.Forms.UserControl, IChartPropertyPage
    {
        private System.Windows.Forms.GroupBox labelGroup;
        /// <summary>
        /// Preview chart shown on the page; its first series holds the staged alignment attribute,
        /// label format, font color and font that ApplyToSeries copies to the real series.
        /// </summary>
        private Chart ChartView;
        private System.Windows.Forms.GroupBox angleGroup;
        /// <summary>
        /// Label angle shown and edited as a decimal; ApplyToSeries casts it to int when writing
        /// FontAngle.
        /// </summary>
        private System.Windows.Forms.NumericUpDown AngleInput;
        private System.Windows.Forms.CheckBox SmartLabelsCheckBox;
        private System.Windows.Forms.CheckBox ShowValuesCheckBox;
        private System.Windows.Forms.RadioButton labelStyleRadio1;
        private System.Windows.Forms.RadioButton labelStyleRadio2;
        private System.Windows.Forms.RadioButton labelStyleRadio3;
        private System.Windows.Forms.RadioButton labelStyleRadio4;
        private System.Windows.Forms.RadioButton labelStyleRadio5;
        private System.Windows.Forms.RadioButton labelStyleRadio6;
        /// <summary>
        /// Number format kinds; the six entries are added in a fixed order, and the format letters
        /// C, E, F, G, N and P map to indexes 0 to 5 in that order.
        /// </summary>
        private System.Windows.Forms.ComboBox FormatComboBox;
        /// <summary>
        /// Digit count that follows the format letter, e.g. 2 for a label format of "N2".
        /// </summary>
        private System.Windows.Forms.NumericUpDown DecimalsInput;
        private System.Windows.Forms.RadioButton labelStyleRadio7;
        private System.Windows.Forms.RadioButton labelStyleRadio8;
        private System.Windows.Forms.RadioButton labelStyleRadio9;
        private System.Windows.Forms.FontDialog FontPicker;
        private System.Windows.Forms.GroupBox LabelOptionsGroup;
        private System.Windows.Forms.GroupBox ContentGroup;
        private System.Windows.Forms.ComboBox AttributeComboBox;
        private System.Windows.Forms.GroupBox FormatGroup;
        private System.Windows.Forms.Label AngleLabel;
        private System.Windows.Forms.RadioButton defaultStyleRadio;
        private System.Windows.Forms.Button FontButton;
        private System.Windows.Forms.Button ColorButton;
        private System.Windows.Forms.Label ColorSwatch;
        private System.Windows.Forms.Label DecimalsLabel;
        private System.Windows.Forms.Label FormatLabel;

        /// <summary>
        /// Source chart.
        /// </summary>
        private Chart sourceChart = null;
        /// <summary>
        /// Selected objects.
        /// </summary>
        private System.Array contextItems = null;
        /// <summary>
        /// Selected series attribute name.
        /// </summary>
        private string selectedAttribute = string.Empty;
        /// <summary> 
        /// Smart labels allowed for the chart type.
        /// </summary>
        private bool smartLabelsAllowed = true;
        /// <summary>
        /// Modified flags.
        /// </summary>
        private bool showAsValueChanged = false;
        /// <summary>
        /// Each of these modified flags gates one property copy in ApplyToSeries, and ApplyChanges
        /// resets all seven to false after writing.
        /// </summary>
        private bool smartLabelsChanged = false;
        private bool angleChanged = false;
        private bool attributeChanged = false;
        private bool formatChanged = false;
        private bool colorDirty = false;
        private bool fontChanged = false;
        /// <summary>
        /// Set false in both loading methods when the series type has no label style attribute
        /// (empty attribute name), at the same point the option groups are disabled.
        /// </summary>
        private bool hasLabelFormat = true;
        /// <summary>
        /// Set true while the controls are being filled from a series and set false again at the
        /// end of each loading method.
        /// </summary>
        private bool isLoading = false;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Initialize component and set context

        /// <summary>
        /// Constructor
        /// </summary>
        public ChartSettingsPanel()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Apply changes to the series.
        /// </summary>
        /// <param name="series">Series object.</param>
        public void ApplyToSeries(Series series)
        {
            // Show-as-value and smart-labels come straight from the check boxes, not from the
            // preview series.
            if (showAsValueChanged)
            {
                series.ShowLabelAsValue = ShowValuesCheckBox.Checked;
            }
            if (smartLabelsChanged)
            {
                series.SmartLabels.Enabled = SmartLabelsCheckBox.Checked;
            }
            if (angleChanged)
            {
                // The cast truncates any fraction, so a control value of 45.0 writes 45.
                series.FontAngle = (int)AngleInput.Value;
            }
            if (attributeChanged)
            {
                // The staged attribute lives on the preview's first series; when it is not set
                // there, the attribute is removed from the target so the target falls back to its
                // default instead of keeping an old value.
                if (ChartView.Series[0].IsAttributeSet(selectedAttribute))
                {
                    series[selectedAttribute] = ChartView.Series[0][selectedAttribute];
                }
                else
                {
                    series.DeleteAttribute(selectedAttribute);
                }
            }
            if (formatChanged)
            {
                // Format, color and font are read from the preview series, so they reflect
                // whatever was last staged there rather than the control values.
                series.LabelFormat = ChartView.Series[0].LabelFormat;
            }
            if (colorDirty)
            {
                series.FontColor = ChartView.Series[0].FontColor;
            }
            if (fontChanged)
            {
                series.Font = ChartView.Series[0].Font;
            }
        }

        /// <summary>
        /// Dispose() method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on an explicit dispose, then lets the base
            // control free its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Handle selecting new properties.
        /// </summary>
        public void PropertiesSelected(IChartTypeHost parentForm)
        {
            // Must be called after SetContext, because sourceChart and contextItems start null and
            // are read here; with no series in the source chart nothing is refreshed.
            if (sourceChart.Series.Count > 0)
            {
                // Unlike SetContext, this refresh does not reload the check boxes, angle, color or
                // font; it only updates the preview type, smart-label availability, alignment
                // controls and number format.
                isLoading = true;
                // Take enabled series object
                Series series = sourceChart.Series[0];
                // Series choice: a Series in the selection wins at once and ends the loop; a
                // ChartArea picks the last enabled series bound to that area, though a later
                // Series item still overrides it. With selection [area A, series S2] the result is
                // S2; with nothing matching it stays the chart's first series.
                foreach (object o in contextItems)
                {
                    if (o is Series)
                    {
                        series = (Series)o;
                        break;
                    }
                    else if (o is ChartArea)
                    {
                        foreach (Series s in sourceChart.Series)
                        {
                            if (s.Enabled && s.ChartArea == ((ChartArea)o).Name)
                            {
                                series = s;
                            }
                        }
                    }

                }

                // Set preview series type
                SeriesChartType type = parentForm.GetActiveChartType();
                // Every preview series gets the host's active chart type, which can differ from
                // the type of the series being read.
                foreach (Series s in ChartView.Series)
                {
                    s.Type = type;
                }

                // Set preview series style
                ChartView.ChartAreas[0].BackColor = Color.White;
                // Pie series
                if (type == SeriesChartType.Pie ||
                   type == SeriesChartType.Doughnut ||
                   type == SeriesChartType.Funnel ||
                   type == SeriesChartType.Pyramid)
                {
                    // Pie, doughnut, funnel and pyramid previews use the system control color as
                    // the area background instead of white.
                    ChartView.ChartAreas[0].BackColor = SystemColors.Control;
                }
                smartLabelsAllowed = true;
                // Chart types listed here cannot use smart labels, so the flag is cleared and the
                // check box is disabled below.
                if (type == SeriesChartType.Pie ||
                    type == SeriesChartType.Doughnut ||
                    type == SeriesChartType.FastLine ||
                    type == SeriesChartType.Funnel ||
                    type == SeriesChartType.Gantt ||
                    type == SeriesChartType.Kagi ||
                    type == SeriesChartType.PointAndFigure ||
                    type == SeriesChartType.Pyramid ||
                    type == SeriesChartType.ThreeLineBreak)
                {
                    smartLabelsAllowed = false;
                }
                // Smart labels can only be switched when values are shown as labels and the active
                // type allows them.
                SmartLabelsCheckBox.Enabled = ShowValuesCheckBox.Checked && smartLabelsAllowed;

                // Selected series attribute name
                selectedAttribute = StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ");
                // Get attribute type by series type
                Type labelAlignType = typeof(LabelAlignmentAttribute);
                // Bar-like types and Gantt use their own attribute whose values are the names of
                // BarValueLabelDrawingStyle.
                if (series.Type == SeriesChartType.Bar ||
                    series.Type == SeriesChartType.StackedBar ||
                    series.Type == SeriesChartType.StackedBar100 ||
                    series.Type == SeriesChartType.Gantt)
                {
                    selectedAttribute = StringDecoder.a("ᒫᓊᓛᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ");
                    labelAlignType = typeof(BarValueLabelDrawingStyle);
                }
                else if (series.Type == SeriesChartType.Pie ||
                         series.Type == SeriesChartType.Doughnut)
                {
                    // Pie and doughnut use an attribute driven by PieLabelStyle.
                    selectedAttribute = StringDecoder.a("ᒹᓒᓎᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ");
                    labelAlignType = typeof(PieLabelStyle);
                }
                else if (series.Type == SeriesChartType.Funnel)
                {
                    // Funnel and pyramid each use a different attribute name but share the
                    // FunnelLabelStyle enum for their values.
                    selectedAttribute = StringDecoder.a("ᒯᓞᓗᓗᓎᓕᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ");
                    labelAlignType = typeof(FunnelLabelStyle);
                }
                else if (series.Type == SeriesChartType.Pyramid)
                {
                    selectedAttribute = StringDecoder.a("ᒹᓢᓛᓊᓖᓒᓍᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ");
                    labelAlignType = typeof(FunnelLabelStyle);
                }
                else if (series.Type == SeriesChartType.StackedColumn ||
                         series.Type == SeriesChartType.StackedColumn100 ||
                         series.Type == SeriesChartType.RangeColumn)
                {
                    // Stacked and range column series get an empty attribute name and no enum
                    // type, which sends the code into the branch below that disables both option
                    // groups.
                    selectedAttribute = StringDecoder.a("");
                    labelAlignType = null;
                }

                // The content group is moved onto the label options group, so whichever of the two
                // is visible occupies the same spot.
                this.ContentGroup.Location = this.LabelOptionsGroup.Location;
                this.LabelOptionsGroup.Visible = (selectedAttribute == StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ"));
                this.ContentGroup.Visible = (selectedAttribute != StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ"));

                // Default attribute: its value is shown through the radio buttons rather than a
                // combo box.
                if (selectedAttribute == StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ"))
                {
                    string lableAlignmentValue = series[StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ")];

                    // The default radio is checked first, so a missing value or one that matches
                    // none of the strings below leaves the default selected.
                    defaultStyleRadio.Checked = true;

                    // These comparisons are case-sensitive, so a stored value that differs only in
                    // letter case falls back to the default radio.
                    if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒽᓘᓙ")) == 0)
                    {
                        labelStyleRadio5.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒽᓘᓙᒵᓎᓏᓝ")) == 0)
                    {
                        labelStyleRadio6.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒽᓘᓙᒻᓒᓐᓑᓝ")) == 0)
                    {
                        labelStyleRadio4.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒫᓘᓝᓝᓘᓖ")) == 0)
                    {
                        labelStyleRadio8.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒫᓘᓝᓝᓘᓖᒵᓎᓏᓝ")) == 0)
                    {
                        labelStyleRadio9.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒫᓘᓝᓝᓘᓖᒻᓒᓐᓑᓝ")) == 0)
                    {
                        labelStyleRadio7.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒻᓒᓐᓑᓝ")) == 0)
                    {
                        labelStyleRadio1.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒵᓎᓏᓝ")) == 0)
                    {
                        labelStyleRadio3.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒬᓎᓗᓝᓎᓛ")) == 0)
                    {
                        labelStyleRadio2.Checked = true;
                    }
                }
                else if (selectedAttribute.Length > 0)
                {
                    // The combo box is rebuilt from the enum names of the chosen type; clearing it
                    // also drops any previous selection.
                    AttributeComboBox.Items.Clear();
                    foreach (string enumName in Enum.GetNames(labelAlignType))
                    {
                        AttributeComboBox.Items.Add(enumName);
                    }

                    // Get series attribute
                    if (series.IsAttributeSet(selectedAttribute))
                    {
                        // Matching is case-insensitive and stops at the first hit; an unset
                        // attribute or a value with no matching name leaves the combo box with no
                        // selection.
                        string value = series[selectedAttribute];
                        for (int i = 0; i < AttributeComboBox.Items.Count; i++)
                        {
                            if (string.Compare(value, (string)AttributeComboBox.Items[i], true) == 0)
                            {
                                AttributeComboBox.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Type has no label style attribute, so both option groups are disabled.
                    LabelOptionsGroup.Enabled = false;
                    ContentGroup.Enabled = false;
                    hasLabelFormat = false;
                }

                // The format entries are rebuilt on every load, which also clears the previous
                // selection before the index is set below.
                FormatComboBox.Items.Clear();
                FormatComboBox.Items.Add(StringDecoder.a("ᒬᓞᓛᓛᓎᓗᓌᓢ"));
                FormatComboBox.Items.Add(StringDecoder.a("ᒼᓌᓒᓎᓗᓝᓒᓏᓒᓌ"));
                FormatComboBox.Items.Add(StringDecoder.a("ᒯᓒᓡᓎᓍᒖᓙᓘᓒᓗᓝ"));
                FormatComboBox.Items.Add(StringDecoder.a("ᒰᓎᓗᓎᓛᓊᓕ"));
                FormatComboBox.Items.Add(StringDecoder.a("ᒷᓞᓖᓋᓎᓛ"));
                FormatComboBox.Items.Add(StringDecoder.a("ᒹᓎᓛᓌᓎᓗᓝ"));

                // Label format
                string format = series.LabelFormat;
                // Only formats of one to three characters are read as a letter plus digits; longer
                // custom formats take the else branch, which clears the selection and sets the
                // digit count to 0.
                if (format.Length > 0 && format.Length <= 3)
                {
                    // The letter test is case-sensitive: "N2" selects index 4, while "n2" gives -1
                    // and leaves the digit count unchanged.
                    if (format[0] == 'C')
                    {
                        FormatComboBox.SelectedIndex = 0;
                    }
                    else if (format[0] == 'E')
                    {
                        FormatComboBox.SelectedIndex = 1;
                    }
                    else if (format[0] == 'F')
                    {
                        FormatComboBox.SelectedIndex = 2;
                    }
                    else if (format[0] == 'G')
                    {
                        FormatComboBox.SelectedIndex = 3;
                    }
                    else if (format[0] == 'N')
                    {
                        FormatComboBox.SelectedIndex = 4;
                    }
                    else if (format[0] == 'P')
                    {
                        FormatComboBox.SelectedIndex = 5;
                    }
                    else
                    {
                        FormatComboBox.SelectedIndex = -1;
                    }
                    if (FormatComboBox.SelectedIndex != -1)
                    {
                        // For "P" alone the remaining text is empty, so the parse throws and the
                        // catch keeps the previous digit count; a parsed number outside the
                        // control's range throws and is ignored the same way. "F3" sets 3
                        // decimals.
                        try
                        {
                            DecimalsInput.Value = Decimal.Parse(format.Substring(1));
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    FormatComboBox.SelectedIndex = -1;
                    DecimalsInput.Value = 0;
                }

                isLoading = false;
            }
        }

        /// <summary>
        /// Static function checkes if selection has valid objects toi use with this control.
        /// </summary>
        /// <returns>True if selection is valid.</returns>
        /// <param name="chart">Source chart control.</param>
        /// <param name="context">Context</param>
        public static bool HasChartContext(Chart chart, object[] context)
        {
            // A null element, a chart, a series or a chart area anywhere in the selection makes it
            // usable; an empty array returns false.
            foreach (object o in context)
            {
                if (o == null ||
                    o is Chart ||
                    o is Series ||
                    o is ChartArea)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Set objects to be edited.
        /// </summary>
        /// <param name="parentForm">Parent form.</param>
        /// <param name="chart">Chart control to edit/preview properties on.</param>
        /// <param name="context">Selection Context</param>
        public void SetContext(IChartTypeHost parentForm, Chart chart, object[] context)
        {
            // Both values are kept for later calls to PropertiesSelected and ApplyChanges.
            this.sourceChart = chart;
            this.contextItems = context;

            // Take enabled series object
            if (chart.Series.Count > 0)
            {
                // Same series choice as in PropertiesSelected: the first Series item wins, a
                // ChartArea picks the last enabled series in that area, and the chart's first
                // series is the fallback.
                Series series = chart.Series[0];
                foreach (object o in context)
                {
                    if (o is Series)
                    {
                        series = (Series)o;
                        break;
                    }
                    else if (o is ChartArea)
                    {
                        foreach (Series s in chart.Series)
                        {
                            if (s.Enabled && s.ChartArea == ((ChartArea)o).Name)
                            {
                                series = s;
                            }
                        }
                    }

                }

                // Set preview series type
                SeriesChartType type = parentForm.GetActiveChartType();
                foreach (Series s in ChartView.Series)
                {
                    s.Type = type;
                }

                // Set preview series style
                ChartView.ChartAreas[0].BackColor = Color.White;
                // Pie series
                if (type == SeriesChartType.Pie ||
                   type == SeriesChartType.Doughnut ||
                   type == SeriesChartType.Funnel ||
                   type == SeriesChartType.Pyramid)
                {
                    ChartView.ChartAreas[0].BackColor = SystemColors.Control;
                }
                smartLabelsAllowed = true;
                if (type == SeriesChartType.Pie ||
                    type == SeriesChartType.Doughnut ||
                    type == SeriesChartType.FastLine ||
                    type == SeriesChartType.Funnel ||
                    type == SeriesChartType.Gantt ||
                    type == SeriesChartType.Kagi ||
                    type == SeriesChartType.PointAndFigure ||
                    type == SeriesChartType.Pyramid ||
                    type == SeriesChartType.ThreeLineBreak)
                {
                    smartLabelsAllowed = false;
                }
                SmartLabelsCheckBox.Enabled = ShowValuesCheckBox.Checked && smartLabelsAllowed;

                // The loading flag is raised only after the preview type and smart-label
                // availability are set, and stays raised until the handlers called at the end have
                // run.
                this.isLoading = true;

                //Label options
                ShowValuesCheckBox.Checked = series.ShowLabelAsValue;
                SmartLabelsCheckBox.Checked = series.SmartLabels.Enabled;

                this.AngleInput.Value = series.FontAngle;

                // The swatch shows the series' current font color.
                ColorSwatch.BackColor = series.FontColor;

                // Every preview series takes the real series' font and color so the preview
                // matches it before any edit.
                foreach (Series s in ChartView.Series)
                {
                    s.Font = series.Font;
                    s.FontColor = series.FontColor;
                }


                // Selected series attribute name
                selectedAttribute = StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ");
                // Get attribute type by series type
                Type labelAlignType = typeof(LabelAlignmentAttribute);
                if (series.Type == SeriesChartType.Bar ||
                    series.Type == SeriesChartType.StackedBar ||
                    series.Type == SeriesChartType.StackedBar100 ||
                    series.Type == SeriesChartType.Gantt)
                {
                    selectedAttribute = StringDecoder.a("ᒫᓊᓛᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ");
                    labelAlignType = typeof(BarValueLabelDrawingStyle);
                }
                else if (series.Type == SeriesChartType.Pie ||
                         series.Type == SeriesChartType.Doughnut)
                {
                    selectedAttribute = StringDecoder.a("ᒹᓒᓎᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ");
                    labelAlignType = typeof(PieLabelStyle);
                }
                else if (series.Type == SeriesChartType.Funnel)
                {
                    selectedAttribute = StringDecoder.a("ᒯᓞᓗᓗᓎᓕᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ");
                    labelAlignType = typeof(FunnelLabelStyle);
                }
                else if (series.Type == SeriesChartType.Pyramid)
                {
                    selectedAttribute = StringDecoder.a("ᒹᓢᓛᓊᓖᓒᓍᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ");
                    labelAlignType = typeof(FunnelLabelStyle);
                }
                else if (series.Type == SeriesChartType.StackedColumn ||
                         series.Type == SeriesChartType.StackedColumn100 ||
                         series.Type == SeriesChartType.RangeColumn)
                {
                    selectedAttribute = StringDecoder.a("");
                    labelAlignType = null;
                }

                // Attribute values of the style buttons
                defaultStyleRadio.Tag = StringDecoder.a("ᒪᓞᓝᓘ");
                labelStyleRadio5.Tag = StringDecoder.a("ᒽᓘᓙ");
                labelStyleRadio4.Tag = StringDecoder.a("ᒽᓘᓙᒻᓒᓐᓑᓝ");
                labelStyleRadio6.Tag = StringDecoder.a("ᒽᓘᓙᒵᓎᓏᓝ");
                labelStyleRadio8.Tag = StringDecoder.a("ᒫᓘᓝᓝᓘᓖ");
                labelStyleRadio9.Tag = StringDecoder.a("ᒫᓘᓝᓝᓘᓖᒵᓎᓏᓝ");
                labelStyleRadio7.Tag = StringDecoder.a("ᒫᓘᓝᓝᓘᓖᒻᓒᓐᓑᓝ");
                labelStyleRadio1.Tag = StringDecoder.a("ᒻᓒᓐᓑᓝ");
                labelStyleRadio3.Tag = StringDecoder.a("ᒵᓎᓏᓝ");
                labelStyleRadio2.Tag = StringDecoder.a("ᒬᓎᓗᓝᓎᓛ");

                // Same group placement and visibility rule as in PropertiesSelected.
                this.ContentGroup.Location = this.LabelOptionsGroup.Location;
                this.LabelOptionsGroup.Visible = (selectedAttribute == StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ"));
                this.ContentGroup.Visible = (selectedAttribute != StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ"));

                if (selectedAttribute == StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ"))
                {
                    string lableAlignmentValue = series[StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ")];

                    defaultStyleRadio.Checked = true;

                    if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒽᓘᓙ")) == 0)
                    {
                        labelStyleRadio5.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒽᓘᓙᒵᓎᓏᓝ")) == 0)
                    {
                        labelStyleRadio6.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒽᓘᓙᒻᓒᓐᓑᓝ")) == 0)
                    {
                        labelStyleRadio4.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒫᓘᓝᓝᓘᓖ")) == 0)
                    {
                        labelStyleRadio8.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒫᓘᓝᓝᓘᓖᒵᓎᓏᓝ")) == 0)
                    {
                        labelStyleRadio9.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒫᓘᓝᓝᓘᓖᒻᓒᓐᓑᓝ")) == 0)
                    {
                        labelStyleRadio7.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒻᓒᓐᓑᓝ")) == 0)
                    {
                        labelStyleRadio1.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒵᓎᓏᓝ")) == 0)
                    {
                        labelStyleRadio3.Checked = true;
                    }
                    else if (string.Compare(lableAlignmentValue, StringDecoder.a("ᒬᓎᓗᓝᓎᓛ")) == 0)
                    {
                        labelStyleRadio2.Checked = true;
                    }
                }
                else if (selectedAttribute.Length > 0)
                {
                    AttributeComboBox.Items.Clear();
                    foreach (string enumName in Enum.GetNames(labelAlignType))
                    {
                        AttributeComboBox.Items.Add(enumName);
                    }

                    // Get series attribute
                    if (series.IsAttributeSet(selectedAttribute))
                    {
                        string value = series[selectedAttribute];
                        for (int i = 0; i < AttributeComboBox.Items.Count; i++)
                        {
                            if (string.Compare(value, (string)AttributeComboBox.Items[i], true) == 0)
                            {
                                AttributeComboBox.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    LabelOptionsGroup.Enabled = false;
                    ContentGroup.Enabled = false;
                    this.hasLabelFormat = false;
                }

                // Same format mapping as in PropertiesSelected: one to three characters are read
                // as a letter plus a digit count, anything else clears the selection.
                FormatComboBox.Items.Clear();
                FormatComboBox.Items.Add(StringDecoder.a("ᒬᓞᓛᓛᓎᓗᓌᓢ"));
                FormatComboBox.Items.Add(StringDecoder.a("ᒼᓌᓒᓎᓗᓝᓒᓏᓒᓌ"));
                FormatComboBox.Items.Add(StringDecoder.a("ᒯᓒᓡᓎᓍᒖᓙᓘᓒᓗᓝ"));
                FormatComboBox.Items.Add(StringDecoder.a("ᒰᓎᓗᓎᓛᓊᓕ"));
                FormatComboBox.Items.Add(StringDecoder.a("ᒷᓞᓖᓋᓎᓛ"));
                FormatComboBox.Items.Add(StringDecoder.a("ᒹᓎᓛᓌᓎᓗᓝ"));

                // Label format
                string format = series.LabelFormat;
                if (format.Length > 0 && format.Length <= 3)
                {
                    if (format[0] == 'C')
                    {
                        FormatComboBox.SelectedIndex = 0;
                    }
                    else if (format[0] == 'E')
                    {
                        FormatComboBox.SelectedIndex = 1;
                    }
                    else if (format[0] == 'F')
                    {
                        FormatComboBox.SelectedIndex = 2;
                    }
                    else if (format[0] == 'G')
                    {
                        FormatComboBox.SelectedIndex = 3;
                    }
                    else if (format[0] == 'N')
                    {
                        FormatComboBox.SelectedIndex = 4;
                    }
                    else if (format[0] == 'P')
                    {
                        FormatComboBox.SelectedIndex = 5;
                    }
                    else
                    {
                        FormatComboBox.SelectedIndex = -1;
                    }
                    if (FormatComboBox.SelectedIndex != -1)
                    {
                        try
                        {
                            DecimalsInput.Value = Decimal.Parse(format.Substring(1));
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    FormatComboBox.SelectedIndex = -1;
                    DecimalsInput.Value = 0;
                }

                // The two handlers are called directly while isLoading is still true, after all
                // control values have been set.
                this.OnShowValuesChanged(this, EventArgs.Empty);
                this.ApplyLabelFormat(this, EventArgs.Empty);
                isLoading = false;
            }
        }

        /// <summary>
        /// Apply changes to the selected objects.
        /// </summary>
        public void ApplyChanges()
        {
            // Apply changes to the context
            foreach (object o in contextItems)
            {
                // A chart area applies the edits to each enabled series bound to it; a series
                // applies them to itself.
                if (o is ChartArea)
                {
                    foreach (Series s in sourceChart.Series)
                    {
                        if (s.Enabled && s.ChartArea == ((ChartArea)o).Name)
                        {
                            this.ApplyToSeries(s);
                        }
                    }
                }
                else if (o is Series)
                {
                    this.ApplyToSeries((Series)o);
                }
                else if (o is Chart || o == null)
                {
                    // A chart or null entry applies the edits to every series in the source chart
                    // and ends the loop, so later selection items are skipped; series handled by
                    // earlier items get the same values written again.
                    foreach (Series s in sourceChart.Series)
                    {
                        this.ApplyToSeries(s);
                    }
                    break;
                }
            }

            // Clear modified flags
            showAsValueChanged = false;
            smartLabelsChanged = false;
            angleChanged = false;
            attributeChanged = false;
            formatChanged = false;
            colorDirty = false;
            fontChanged = false;
        }
        #endregion
    }
}
