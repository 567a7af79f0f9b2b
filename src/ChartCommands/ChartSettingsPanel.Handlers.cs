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
    private void OnShowValuesChanged(object A_1, EventArgs A_2)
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
      foreach(Series ci in ChartView.Series) {
        ci.ShowLabelAsValue=ShowValuesCheckBox.Checked;
      }
      return;
    }

    private void OnSmartLabelsChanged(object A_1, EventArgs A_2)
    {
      if(!isLoading) {
        smartLabelsChanged=true;
      }
      if(SmartLabelsCheckBox.Checked) {
        AngleInput.Value=0;
      }
      foreach(Series ci in ChartView.Series) {
        ci.SmartLabels.Enabled=SmartLabelsCheckBox.Checked;
      }
      return;
    }

    private void OnAngleChanged(object A_1, EventArgs A_2)
    {
      if(!isLoading) {
        angleChanged=true;
      }
      if(AngleInput.Value>0) {
        SmartLabelsCheckBox.Checked=false;
      }
      foreach(Series ci in ChartView.Series) {
        ci.FontAngle=(int)AngleInput.Value;
      }
      return;
    }

    private void OnAttributeRadioChanged(object A_1, EventArgs A_2)
    {
      if(!isLoading) {
        attributeChanged=true;
      }
      if(((RadioButton)A_1).Checked) {
        foreach(Series ci in ChartView.Series) {
          string id=(string)((Control)((RadioButton)A_1)).Tag;
          if(id==StringDecoder.a("ᒪᓞᓝᓘ")) {
            ci.DeleteAttribute(StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ"));
          }
          else {
            ci[StringDecoder.a("ᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ")]=id;
          }
        }
      }
    }

    private void OnAttributeSelected(object A_1, EventArgs A_2)
    {
      if(!isLoading) {
        attributeChanged=true;
      }
      foreach(Series ci in ChartView.Series) {
        ci[selectedAttribute]=(string)AttributeComboBox.SelectedItem;
      }
      return;
    }

    private void ApplyLabelFormat(object A_1, EventArgs A_2)
    {
      if(!isLoading) {
        formatChanged=true;
      }
      if(FormatComboBox.SelectedIndex>=0) {
        DecimalsInput.Enabled=FormatComboBox.SelectedIndex != 3;
        string fs;
        string []Nt={StringDecoder.a("ᒬ"),StringDecoder.a("ᒮ"),StringDecoder.a("ᒯ"),StringDecoder.a("ᒰ"),StringDecoder.a("ᒷ"),StringDecoder.a("ᒹ")};
        fs=Nt[FormatComboBox.SelectedIndex];
        fs+=((int)DecimalsInput.Value).ToString();
        foreach(Series ci in ChartView.Series) {
          ci.LabelFormat=fs;
        }
      }
    }

    private void OnFormatIndexChanged(object A_1, EventArgs A_2)
    {
      ApplyLabelFormat(A_1,A_2);
      return;
    }

    private void OnDecimalsChanged(object A_1, EventArgs A_2)
    {
      if(!isLoading) {
        formatChanged=true;
      }
      return;
    }

    private void OnDecimalsValidated(object A_1, EventArgs A_2)
    {
      if(!isLoading&&formatChanged) {
        ApplyLabelFormat(A_1,A_2);
      }
      return;
    }

    private void PickLabelColor(object A_1, EventArgs A_2)
    {
      ColorPickerDialog ci=new ColorPickerDialog();
      ci.selectedColor=ChartView.Series[0].FontColor;
      if(ci.ShowDialog(Parent.Parent)==DialogResult.OK) {
        ColorSwatch.BackColor=ci.selectedColor;
        colorDirty=true;
        foreach(Series fs in ChartView.Series) {
          fs.FontColor=ci.selectedColor;
        }
      }
      ci.Dispose();
      return;
    }

    private void PickLabelFont(object A_1, EventArgs A_2)
    {
      if(FontPicker.ShowDialog(this)==DialogResult.OK) {
        fontChanged=true;
        foreach(Series ci in ChartView.Series) {
          ci.Font=FontPicker.Font;
        }
      }
      return;
    }
  }
}
