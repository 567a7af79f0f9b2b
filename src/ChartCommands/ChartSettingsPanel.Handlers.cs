/*
 * Event handlers for a chart label settings panel. Each handler sets a dirty flag unless isLoading
 * is set, then pushes the control's new value to every series in ChartView. Smart labels and a
 * positive label angle exclude each other: checking smart labels resets the angle to 0, and a
 * positive angle unchecks smart labels. The label format is built from a prefix picked by the
 * format combo index plus the decimals count. A decimals change only marks the format dirty; the
 * format is applied when the decimals input is validated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Dundas.Charting.WinControl;
using DrawingGraphics=System.Drawing.Graphics;
using DrawingPoint=System.Drawing.Point;
using DrawingRectangle=System.Drawing.Rectangle;

namespace ChartCommands {
  internal partial class ChartSettingsPanel : UserControl, IChartPropertyPage
  {
    /// <summary>
    /// Turning values on or off also enables or disables the dependent controls. The label option
    /// and content groups also need hasLabelFormat, and the smart labels box also needs
    /// smartLabelsAllowed.
    /// </summary>
    private void OnShowValuesChanged(object sender, EventArgs e)
    {
      if(!isLoading) {
        showAsValueChanged=true;
      }
      LabelOptionsGroup.Enabled=ShowValuesCheckBox.Checked&&hasLabelFormat;
      ContentGroup.Enabled=ShowValuesCheckBox.Checked&&hasLabelFormat;
      FormatGroup.Enabled=ShowValuesCheckBox.Checked;
      FormatGroup.Enabled=ShowValuesCheckBox.Checked;
      ColorButton.Enabled=ShowValuesCheckBox.Checked;
      FontButton.Enabled=ShowValuesCheckBox.Checked;
      
      SmartLabelsCheckBox.Enabled=ShowValuesCheckBox.Checked&&smartLabelsAllowed;
      AngleInput.Enabled=ShowValuesCheckBox.Checked;
      AngleLabel.Enabled=ShowValuesCheckBox.Checked;
      DecimalsLabel.Enabled=ShowValuesCheckBox.Checked;
      FormatLabel.Enabled=ShowValuesCheckBox.Checked;
      foreach(Series series in ChartView.Series) {
        series.ShowLabelAsValue=ShowValuesCheckBox.Checked;
      }
      return;
    }

    private void OnSmartLabelsChanged(object sender, EventArgs e)
    {
      if(!isLoading) {
        smartLabelsChanged=true;
      }
      if(SmartLabelsCheckBox.Checked) {
        // Setting the angle to 0 can raise OnAngleChanged, but a 0 angle does not uncheck smart
        // labels, so the two handlers do not bounce between each other.
        AngleInput.Value=0;
      }
      foreach(Series series in ChartView.Series) {
        series.SmartLabels.Enabled=SmartLabelsCheckBox.Checked;
      }
      return;
    }

    private void OnAngleChanged(object sender, EventArgs e)
    {
      if(!isLoading) {
        angleChanged=true;
      }
      // Only a positive angle clears smart labels: an angle of -30 leaves them checked, while 15
      // unchecks them.
      if(AngleInput.Value>0) {
        SmartLabelsCheckBox.Checked=false;
      }
      foreach(Series series in ChartView.Series) {
        series.FontAngle=(int)AngleInput.Value;
      }
      return;
    }

    private void OnAttributeRadioChanged(object sender, EventArgs e)
    {
      if(!isLoading) {
        attributeChanged=true;
      }
      // Both the radio being cleared and the one being checked raise this event; only the checked
      // one acts. Its Tag either matches the fixed id, which deletes the attribute, or is stored
      // as the attribute's value.
      if(((RadioButton)sender).Checked) {
        foreach(Series series in ChartView.Series) {
          string id=(string)((RadioButton)sender).Tag;
          if(id==StringDecoder.a("ᒪᓞᓝᓘ")) {
            series.DeleteAttribute(StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ"));
          }
          else {
            series[StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ")]=id;
          }
        }
      }
    }

    private void OnAttributeSelected(object sender, EventArgs e)
    {
      if(!isLoading) {
        attributeChanged=true;
      }
      foreach(Series series in ChartView.Series) {
        series[selectedAttribute]=(string)AttributeComboBox.SelectedItem;
      }
      return;
    }

    private void ApplyLabelFormat(object sender, EventArgs e)
    {
      if(!isLoading) {
        formatChanged=true;
      }
      // When nothing is selected, SelectedIndex is -1 and the series formats are left unchanged.
      if(FormatComboBox.SelectedIndex>=0) {
        DecimalsInput.Enabled=FormatComboBox.SelectedIndex != 3;
        string format;
        string []formats={StringDecoder.a("ᒬ"),StringDecoder.a("ᒮ"),StringDecoder.a("ᒯ"),StringDecoder.a("ᒰ"),StringDecoder.a("ᒷ"),StringDecoder.a("ᒹ")};
        // The index must be 0 to 5 to match the six prefixes.
        format=formats[FormatComboBox.SelectedIndex];
        // The decimals count is appended as an integer, so 2 decimals adds "2" after the chosen
        // prefix.
        format+=((int)DecimalsInput.Value).ToString();
        foreach(Series series in ChartView.Series) {
          series.LabelFormat=format;
        }
      }
    }

    private void OnFormatIndexChanged(object sender, EventArgs e)
    {
      ApplyLabelFormat(sender,e);
      return;
    }

    private void OnDecimalsChanged(object sender, EventArgs e)
    {
      if(!isLoading) {
        formatChanged=true;
      }
      return;
    }

    private void OnDecimalsValidated(object sender, EventArgs e)
    {
      // The format is applied only while formatChanged is set, which OnDecimalsChanged or
      // ApplyLabelFormat set outside loading.
      if(!isLoading&&formatChanged) {
        ApplyLabelFormat(sender,e);
      }
      return;
    }

    private void PickLabelColor(object sender, EventArgs e)
    {
      ColorPickerDialog picker=new ColorPickerDialog();
      // The dialog starts from the first series' colour, so at least one series must exist.
      picker.selectedColor=ChartView.Series[0].FontColor;
      if(picker.ShowDialog(Parent.Parent)==DialogResult.OK) {
        ColorSwatch.BackColor=picker.selectedColor;
        colorDirty=true;
        foreach(Series series in ChartView.Series) {
          series.FontColor=picker.selectedColor;
        }
      }
      // Disposed after the dialog returns, whether or not OK was chosen.
      picker.Dispose();
      return;
    }

    private void PickLabelFont(object sender, EventArgs e)
    {
      // A new font is applied to all series only when the dialog returns OK.
      if(FontPicker.ShowDialog(this)==DialogResult.OK) {
        fontChanged=true;
        foreach(Series series in ChartView.Series) {
          series.Font=FontPicker.Font;
        }
      }
      return;
    }
  }
}
