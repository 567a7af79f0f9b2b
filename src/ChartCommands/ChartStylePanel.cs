/*
 * Implements an options page that edits the background, border line and text style of a chart
 * element, and shows the result on a small preview chart. SetContext picks the first recognized
 * element in the context and enables only the groups that apply to it. With the loading flag
 * raised, it then copies the element's current values into the controls, the queued fields and the
 * preview. After that, each control handler updates a queued field, sets that group's changed flag
 * and repaints the preview. ApplyChanges passes every recognized context entry to WriteProperties,
 * which writes only the flagged groups as invariant-culture strings, and then clears the flags.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
namespace ChartCommands
{
	/// <summary>
	/// Every property access goes through Placeholder with a numeric key. A non-null ReadProperty
	/// result means the key applies to the object. Where several keys are chained with else-if,
	/// only the first key that applies is read or written.
	/// </summary>
	internal class ChartStylePanel : System.Windows.Forms.UserControl, IChart3DOptionsPage
	{
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.FontDialog fontDialog;
		private System.Windows.Forms.GroupBox grpBorder;
		private System.Windows.Forms.GroupBox grpBackground;
		private System.Windows.Forms.GroupBox grpText;
		private Label label7;
		private Label label8;
		private NumericUpDown nudLineWidth;
		private ComboBox cbLineStyle;
		private Button btnTextColor;
		private Label lblTextColor;
		private Button btnFont;
		private CheckBox checkBox1;
		private Button btnBackColor;
		private Label lblLineColor;
		private Label label10;
		private Button btnLineColor;
		private Label label5;
		private ComboBox cbHatchStyle;
		private ComboBox cbGradientType;
		private Label label2;
		private Label label4;
		private Label label1;
		private Label lblBackColor;
		private Label label9;
		private GroupBox grpPreview;
		/// <summary>
		/// Preview chart. Annotation 0 is the line sample and annotation 1 is the text sample; both
		/// are created in InitializeComponent and are addressed by index everywhere else.
		/// </summary>
		private Chart chartPaint;
		private Button btnGradientEndColor;
		private Label lblGradientEndColor;

		/// <summary>
		/// 与此页相关联的图表。
		/// </summary>
		private Chart currentChart = null;

		/// <summary>
		/// 与此页相关联的上下文。
		/// </summary>
		private Array currentContext = null;

		/// <summary>
		/// 已排队进行应用的背景颜色。
		/// </summary>
		private Color backColor = Color.Empty;

		/// <summary>
		/// 已排队进行应用的背景渐变结束颜色。
		/// </summary>
		private Color backGradientEndColor = Color.Empty;

		/// <summary>
		/// 已排队进行应用的线条颜色。
		/// </summary>
		private Color lineColor = Color.Empty;

		/// <summary>
		/// 已排队进行应用的文本颜色。
		/// </summary>
		private Color textColor = Color.Empty;

		/// <summary>
		/// 已排队进行应用的字体。
		/// </summary>
		private Font textFont = new Font(ChartPicture.GetDefaultFontFamilyName(), 8.0F);

		/// <summary>
		/// 表示是否已修改面板背景颜色、渐变或阴影样式。
		/// </summary>
		private bool backChanged = false;

		/// <summary>
		/// 表示是否已修改面板字体。
		/// </summary>
		private bool fontChanged = false;

		/// <summary>
		/// 表示是否已修改面板文本颜色。
		/// </summary>
		private bool textColorChanged = false;

		/// <summary>
		/// 表示是否已修改面板线条。
		/// </summary>
		private bool lineChanged = false;

		/// <summary>
		/// 指示是否正在加载图形的属性。
		/// </summary>
		private bool loading = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The three combo boxes are filled with enum names. Later code depends on the items being
		/// exactly these strings: it casts SelectedItem to string, parses it with Enum.Parse and
		/// selects items with Enum.GetName.
		/// </summary>
		public ChartStylePanel() : base()
		{
			this.InitializeComponent();

			// 为渐变样式填充组合框中的项。
			cbGradientType.Items.Clear();
			foreach (string a in Enum.GetNames(typeof(GradientType)))
			{
				cbGradientType.Items.Add(a);
			}

			// 为阴影样式填充组合框中的项。
			cbHatchStyle.Items.Clear();
			foreach (string a in Enum.GetNames(typeof(ChartHatchStyle)))
			{
				cbHatchStyle.Items.Add(a);
			}

			cbLineStyle.Items.Clear();
			foreach (string a in Enum.GetNames(typeof(ChartDashStyle)))
			{
				cbLineStyle.Items.Add(a);
			}
		}

		#region IChart3DOptionsPage members
		/// <summary>
		/// 将已修改的设置写入指定对象。
		/// </summary>
		public void WriteProperties(object target)
		{
			// Colors are formatted with the invariant culture, so the written text does not depend
			// on the user's regional settings.
			ColorConverter converter = new ColorConverter();
			String sTmp;
			// Background color, end color, gradient type and hatch style are written together
			// whenever any one of them was changed.
			if (this.backChanged)
			{
				sTmp = converter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, this.backColor);
				// The back color goes to the first of two keys that exists on the target. The
				// second key in this chain is also used for line color and text color further
				// down.
				if (Placeholder.ReadProperty(target, -20269) != null) { Placeholder.ReadPropertyTo(target, -20269, sTmp, null); }
				else if (Placeholder.ReadProperty(target, -14856) != null) { Placeholder.ReadPropertyTo(target, -14856, sTmp, null); }
				sTmp = converter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, this.backGradientEndColor);
				if (Placeholder.ReadProperty(target, -8326) != null) { Placeholder.ReadPropertyTo(target, -8326, sTmp, null); }
				// The gradient and hatch values are the selected combo items, which are enum
				// names. If nothing is selected, the cast yields a null string.
				if (Placeholder.ReadProperty(target, -4880) != null) { Placeholder.ReadPropertyTo(target, -4880, (string)this.cbGradientType.SelectedItem, null); }
				if (Placeholder.ReadProperty(target, -9393) != null) { Placeholder.ReadPropertyTo(target, -9393, (string)this.cbHatchStyle.SelectedItem, null); }
			}

			if (this.lineChanged)
			{
				sTmp = converter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, this.lineColor);
				// For line-drawing series types the line color is written to the same key that
				// serves as the back color fallback. Every other target tries three border color
				// keys in order.
				if (Placeholder.ReadProperty(target, -14856) != null && target is Dundas.Charting.WinControl.Series)
				{
					if (((Dundas.Charting.WinControl.Series)target).Type == Dundas.Charting.WinControl.SeriesChartType.Line ||
						((Dundas.Charting.WinControl.Series)target).Type == Dundas.Charting.WinControl.SeriesChartType.FastLine ||
						((Dundas.Charting.WinControl.Series)target).Type == Dundas.Charting.WinControl.SeriesChartType.PointAndFigure ||
						((Dundas.Charting.WinControl.Series)target).Type == Dundas.Charting.WinControl.SeriesChartType.Polar ||
						((Dundas.Charting.WinControl.Series)target).Type == Dundas.Charting.WinControl.SeriesChartType.Spline ||
						((Dundas.Charting.WinControl.Series)target).Type == Dundas.Charting.WinControl.SeriesChartType.StepLine ||
						((Dundas.Charting.WinControl.Series)target).Type == Dundas.Charting.WinControl.SeriesChartType.Stock)
					{
						Placeholder.ReadPropertyTo(target, -14856, sTmp, null);
					}
					else
					{
						if (Placeholder.ReadProperty(target, 18202) != null) { Placeholder.ReadPropertyTo(target, 18202, sTmp, null); }
						else if (Placeholder.ReadProperty(target, 18006) != null) { Placeholder.ReadPropertyTo(target, 18006, sTmp, null); }
						else if (Placeholder.ReadProperty(target, 26292) != null) { Placeholder.ReadPropertyTo(target, 26292, sTmp, null); }
					}
				}
				else
				{
					if (Placeholder.ReadProperty(target, 18202) != null) { Placeholder.ReadPropertyTo(target, 18202, sTmp, null); }
					else if (Placeholder.ReadProperty(target, 18006) != null) { Placeholder.ReadPropertyTo(target, 18006, sTmp, null); }
					else if (Placeholder.ReadProperty(target, 26292) != null) { Placeholder.ReadPropertyTo(target, 26292, sTmp, null); }
				}

				// The decimal width is truncated toward zero before it is formatted; for example,
				// 2.9 is written as "2".
				sTmp = ((int)this.nudLineWidth.Value).ToString(System.Globalization.CultureInfo.InvariantCulture);
				if (Placeholder.ReadProperty(target, -14751) != null) { Placeholder.ReadPropertyTo(target, -14751, sTmp, null); }
				else if (Placeholder.ReadProperty(target, -3057) != null) { Placeholder.ReadPropertyTo(target, -3057, sTmp, null); }
				else if (Placeholder.ReadProperty(target, -23891) != null) { Placeholder.ReadPropertyTo(target, -23891, sTmp, null); }
				// Dash style uses its own three-key chain, the same chain SetContext reads from.
				if (Placeholder.ReadProperty(target, 25360) != null) { Placeholder.ReadPropertyTo(target, 25360, (string)this.cbLineStyle.SelectedItem, null); }
				else if (Placeholder.ReadProperty(target, 14014) != null) { Placeholder.ReadPropertyTo(target, 14014, (string)this.cbLineStyle.SelectedItem, null); }
				else if (Placeholder.ReadProperty(target, -15268) != null) { Placeholder.ReadPropertyTo(target, -15268, (string)this.cbLineStyle.SelectedItem, null); }
			}

			if (this.textColorChanged)
			{
				object obj = target;
				// An axis keeps its text settings on its LabelStyle, so text color and font are
				// written there instead of on the axis itself.
				if (target is Dundas.Charting.WinControl.Axis)
				{
					obj = ((Dundas.Charting.WinControl.Axis)target).LabelStyle;
				}
				sTmp = converter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, this.textColor);
				if (Placeholder.ReadProperty(obj, 22635) != null) { Placeholder.ReadPropertyTo(obj, 22635, sTmp, null); }
				else if (Placeholder.ReadProperty(obj, 23333) != null) { Placeholder.ReadPropertyTo(obj, 23333, sTmp, null); }
				else if (Placeholder.ReadProperty(obj, -14856) != null) { Placeholder.ReadPropertyTo(obj, -14856, sTmp, null); }
			}

			if (this.fontChanged)
			{
				System.Drawing.FontConverter fontConv = new System.Drawing.FontConverter();
				object obj = target;
				if (target is Dundas.Charting.WinControl.Axis)
				{
					obj = ((Dundas.Charting.WinControl.Axis)target).LabelStyle;
				}
				// FontConverter with the invariant culture turns the queued font into a single
				// culture-neutral string.
				sTmp = fontConv.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, this.textFont);
				if (Placeholder.ReadProperty(obj, -20362) != null) { Placeholder.ReadPropertyTo(obj, -20362, sTmp, null); }
				else if (Placeholder.ReadProperty(obj, 14539) != null) { Placeholder.ReadPropertyTo(obj, 14539, sTmp, null); }
			}

			// The check box value is written under fontChanged because its CheckedChanged handler
			// sets that flag; no separate flag exists for it.
			if (this.fontChanged)
			{
				string value = (this.checkBox1.Checked) ? BoolText.True : BoolText.False;
				if (Placeholder.ReadProperty(target, 8716) != null) { Placeholder.ReadPropertyTo(target, 8716, value, null); }
				else if (Placeholder.ReadProperty(target, 13220) != null) { Placeholder.ReadPropertyTo(target, 13220, value, null); }
			}
		}

		/// <summary>
		/// 释放所用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Child components are released only on an explicit Dispose. The base call runs in
			// both cases.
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
		/// 选中属性时调用。
		/// </summary>
		public void PropertiesSelected(IChartEditorHost parentForm)
		{

		}

		/// <summary>
		/// 表示上下文中是否含有此页可编辑的图表元素。
		/// </summary>
		public static bool HasChartElement(Dundas.Charting.WinControl.Chart chart, object[] context)
		{
			// Returns on the first match. A null entry counts, because SetContext and ApplyChanges
			// treat null as the chart itself. The chart argument is not read, and an empty context
			// returns false.
			foreach (object o in context)
			{
				if (o == null || o is Dundas.Charting.WinControl.Chart ||
					o is Dundas.Charting.WinControl.ChartArea || o is Dundas.Charting.WinControl.Series ||
					o is Dundas.Charting.WinControl.Title || o is Dundas.Charting.WinControl.Annotation ||
					o is Dundas.Charting.WinControl.Axis || o is Dundas.Charting.WinControl.Grid ||
					o is Dundas.Charting.WinControl.Legend)
				{
					return true;
				}
			}
			return false;
		}
		#endregion

		#region Public 方法
		/// <summary>
		/// 设置此页的图表和上下文，并加载其属性。
		/// </summary>
		public void SetContext(IChartEditorHost parentForm, Chart chart, object[] context)
		{
			currentChart = chart;
			currentContext = context;
			object context2 = null;
			// Only the first null or recognized entry decides what the page loads. Later entries
			// are ignored here but still receive the writes in ApplyChanges.
			foreach (object o in context)
			{
				if (o == null)
				{
					// A null entry stands for the whole chart passed in.
					context2 = chart;
					break;
				}
				else if (o is Chart || o is ChartArea || o is Series || o is Title ||
					o is Annotation || o is Axis || o is Grid || o is Legend)
				{
					context2 = o;
					break;
				}
			}

			// The background group stays enabled unless the element is an axis, a grid, or a
			// line-type series drawn in an existing 2D chart area.
			bool EnabledBorder = true;

			if (context2 is Axis || context2 is Grid)
			{
				EnabledBorder = false;
			}

			else if (context2 is Series)
			{
				Series s = (Series)context2;

				if (s.Type == SeriesChartType.FastLine || s.Type == SeriesChartType.Line ||
					s.Type == SeriesChartType.PointAndFigure || s.Type == SeriesChartType.Polar ||
					s.Type == SeriesChartType.Spline || s.Type == SeriesChartType.StepLine ||
					s.Type == SeriesChartType.Stock)
				{
					// GetIndex guards the indexer: a series whose chart area name is not found
					// keeps the background group enabled.
					if (chart.ChartAreas.GetIndex(s.ChartArea) >= 0 &&
						!chart.ChartAreas[s.ChartArea].Area3DStyle.Enable3D)
					{
						EnabledBorder = false;
					}
				}
			}

			bool EnabledBackground = true;
			bool EnabledBorderAnnotation = true;
			bool EnabledText = true;
			// Chart, grid and chart area disable the text group. Series, title and annotation keep
			// the text group but disable the check box.
			if (context2 is Chart || context2 is Grid || context2 is ChartArea)
			{
				EnabledBorderAnnotation = false;

			}
			else if (context2 is Series || context2 is Title || context2 is Annotation)
			{
				EnabledText = false;
			}

			// Group mapping: the background group follows EnabledBorder, the border group follows
			// EnabledBackground (which is always true at this point), and the text group follows
			// EnabledBorderAnnotation.
			this.grpBackground.Enabled = EnabledBorder;
			this.grpBorder.Enabled = EnabledBackground;
			this.grpText.Enabled = EnabledBorderAnnotation;
			this.checkBox1.Enabled = EnabledText;
			// Because EnabledBackground is always true here, the line sample is shown exactly when
			// the background group is disabled. The text sample is shown whenever the text group
			// is enabled.
			chartPaint.Annotations[0].Visible = EnabledBorder ? false : EnabledBackground;
			chartPaint.Annotations[1].Visible = EnabledBorderAnnotation;
			// Raised so that the control assignments below still run their change handlers, which
			// repaint the preview, but do not mark anything as changed.
			loading = true;

			// 加载背景属性
			if (EnabledBorder)
			{
				if (Placeholder.ReadProperty(context2, -20269) != null)
				{
					backColor = (Color)Placeholder.ReadProperty(context2, -20269);
				}
				else if (Placeholder.ReadProperty(context2, -14856) != null)
				{
					backColor = (Color)Placeholder.ReadProperty(context2, -14856);
				}
				if (Placeholder.ReadProperty(context2, -8326) != null)
				{
					backGradientEndColor = (Color)Placeholder.ReadProperty(context2, -8326);
				}
				// The colour swatch labels show the queued colours through their BackColor.
				lblBackColor.BackColor = backColor;
				lblGradientEndColor.BackColor = backGradientEndColor;

				if (Placeholder.ReadProperty(context2, -4880) != null)
				{
					GradientType gradientType = (GradientType)Placeholder.ReadProperty(context2, -4880);
					// Selecting the item while loading is raised makes the gradient handler update
					// the preview without clearing the hatch selection.
					cbGradientType.SelectedItem = Enum.GetName(typeof(GradientType), gradientType);
					chartPaint.BackGradientType = gradientType;
				}
				if (Placeholder.ReadProperty(context2, -9393) != null)
				{
					ChartHatchStyle hatchStyle = (ChartHatchStyle)Placeholder.ReadProperty(context2, -9393);
					cbHatchStyle.SelectedItem = Enum.GetName(typeof(ChartHatchStyle), hatchStyle);
					chartPaint.BackHatchStyle = hatchStyle;
				}
				chartPaint.BackColor = backColor;
				chartPaint.BackGradientEndColor = backGradientEndColor;
			}

			// 加载线条属性
			if (EnabledBackground)
			{
				// When the background is not editable, the key otherwise used as the back color
				// fallback is read first as the line color, ahead of the usual border color keys.
				if (!EnabledBorder && Placeholder.ReadProperty(context2, -14856) != null)
				{
					lineColor = (Color)Placeholder.ReadProperty(context2, -14856);
				}
				else if (Placeholder.ReadProperty(context2, 18202) != null)
				{
					lineColor = (Color)Placeholder.ReadProperty(context2, 18202);
				}
				else if (Placeholder.ReadProperty(context2, 18006) != null)
				{
					lineColor = (Color)Placeholder.ReadProperty(context2, 18006);
				}
				else if (Placeholder.ReadProperty(context2, 26292) != null)
				{
					lineColor = (Color)Placeholder.ReadProperty(context2, 26292);
				}
				lblLineColor.BackColor = lineColor;

				if (Placeholder.ReadProperty(context2, -14751) != null)
				{
					// The NumericUpDown Value setter throws ArgumentOutOfRangeException for
					// numbers outside its Minimum to Maximum range. The assignment also raises
					// ValueChanged, which repaints the preview.
					nudLineWidth.Value = (int)Placeholder.ReadProperty(context2, -14751);
				}
				else if (Placeholder.ReadProperty(context2, -3057) != null)
				{
					nudLineWidth.Value = (int)Placeholder.ReadProperty(context2, -3057);
				}
				else if (Placeholder.ReadProperty(context2, -23891) != null)
				{
					nudLineWidth.Value = (int)Placeholder.ReadProperty(context2, -23891);
				}

				// NotSet stays selected when none of the three dash style keys exists.
				ChartDashStyle dashStyle = ChartDashStyle.NotSet;
				if (Placeholder.ReadProperty(context2, 25360) != null)
				{
					dashStyle = (ChartDashStyle)Placeholder.ReadProperty(context2, 25360);
				}
				else if (Placeholder.ReadProperty(context2, 14014) != null)
				{
					dashStyle = (ChartDashStyle)Placeholder.ReadProperty(context2, 14014);
				}
				else if (Placeholder.ReadProperty(context2, -15268) != null)
				{
					dashStyle = (ChartDashStyle)Placeholder.ReadProperty(context2, -15268);
				}
				cbLineStyle.SelectedItem = Enum.GetName(typeof(ChartDashStyle), dashStyle);

				// With the background enabled, the border of the preview chart shows the line
				// settings; otherwise the line sample annotation shows them.
				if (EnabledBorder)
				{
					chartPaint.BorderLineColor = lineColor;
					chartPaint.BorderLineWidth = (int)nudLineWidth.Value;
					chartPaint.BorderLineStyle = dashStyle;
				}
				else
				{
					chartPaint.Annotations[0].LineColor = lineColor;
					chartPaint.Annotations[0].LineWidth = (int)nudLineWidth.Value;
					chartPaint.Annotations[0].LineStyle = dashStyle;
				}
			}

			// 加载文本属性
			if (EnabledBorderAnnotation)
			{
				// The axis case mirrors WriteProperties, so reads and writes address the same
				// LabelStyle object.
				object textObject = context2;
				if (context2 is Axis)
				{
					textObject = ((Axis)context2).LabelStyle;
				}

				if (Placeholder.ReadProperty(textObject, 22635) != null)
				{
					textColor = (Color)Placeholder.ReadProperty(textObject, 22635);
				}
				else if (Placeholder.ReadProperty(textObject, -14856) != null)
				{
					textColor = (Color)Placeholder.ReadProperty(textObject, -14856);
				}
				else if (Placeholder.ReadProperty(textObject, 23333) != null)
				{
					textColor = (Color)Placeholder.ReadProperty(textObject, 23333);
				}
				lblTextColor.BackColor = textColor;

				if (Placeholder.ReadProperty(textObject, -20362) != null)
				{
					textFont = (Font)Placeholder.ReadProperty(textObject, -20362);
				}
				else if (Placeholder.ReadProperty(textObject, 14539) != null)
				{
					textFont = (Font)Placeholder.ReadProperty(textObject, 14539);
				}

				// The check box is loaded only when it is enabled, so series, titles and
				// annotations leave its previous state in place.
				if (EnabledText)
				{
					if (Placeholder.ReadProperty(context2, 8716) != null)
					{
						checkBox1.Checked = (bool)Placeholder.ReadProperty(context2, 8716);
					}
					else if (Placeholder.ReadProperty(context2, 13220) != null)
					{
						checkBox1.Checked = (bool)Placeholder.ReadProperty(context2, 13220);
					}
				}

				// Text colour and font are copied to the text sample even when no key was found;
				// in that case it shows the queued defaults.
				chartPaint.Annotations[1].TextColor = textColor;
				chartPaint.Annotations[1].TextFont = textFont;
			}

			// With both samples visible, the line moves from the designer's Y of 50 down to 75,
			// and the text box shrinks from a height of 90 to 40. The text then spans 5 to 45,
			// which is above the line.
			if (chartPaint.Annotations[0].Visible && chartPaint.Annotations[1].Visible)
			{
				chartPaint.Annotations[0].Y = 75;
				chartPaint.Annotations[1].Height = 40;
			}
			// Cleared last, so only changes made by the user from here on set the changed flags.
			loading = false;
		}

		/// <summary>
		/// 将已修改的设置应用到上下文中的所有元素。
		/// </summary>
		public void ApplyChanges()
		{
			// SetContext must run first: currentContext is null until then, and a foreach over
			// null throws NullReferenceException. Every recognized entry receives the same queued
			// values.
			foreach (object o in this.currentContext)
			{
				if (o == null)
				{
					// As in SetContext, a null entry means the chart itself.
					this.WriteProperties(this.currentChart);
				}
				else if (o is Chart || o is ChartArea || o is Series || o is Title ||
					o is Annotation || o is Axis || o is Grid || o is Legend)
				{

					this.WriteProperties(o);
				}
			}
			// The flags are cleared only after every target has been written, so a second
			// ApplyChanges without new edits writes nothing.
			this.backChanged = false;
			this.fontChanged = false;
			this.textColorChanged = false;
			this.lineChanged = false;
		}
		#endregion

		#region Private 方法
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChartStylePanel));
			Dundas.Charting.WinControl.LineAnnotation lineAnnotation1 = new Dundas.Charting.WinControl.LineAnnotation();
			Dundas.Charting.WinControl.TextAnnotation textAnnotation1 = new Dundas.Charting.WinControl.TextAnnotation();
			Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
			this.grpBackground = new System.Windows.Forms.GroupBox();
			this.btnGradientEndColor = new System.Windows.Forms.Button();
			this.lblGradientEndColor = new System.Windows.Forms.Label();
			this.btnBackColor = new System.Windows.Forms.Button();
			this.cbHatchStyle = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.cbGradientType = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblBackColor = new System.Windows.Forms.Label();
			this.grpBorder = new System.Windows.Forms.GroupBox();
			this.btnLineColor = new System.Windows.Forms.Button();
			this.lblLineColor = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.nudLineWidth = new System.Windows.Forms.NumericUpDown();
			this.cbLineStyle = new System.Windows.Forms.ComboBox();
			this.fontDialog = new System.Windows.Forms.FontDialog();
			this.grpText = new System.Windows.Forms.GroupBox();
			this.btnTextColor = new System.Windows.Forms.Button();
			this.lblTextColor = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.btnFont = new System.Windows.Forms.Button();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.grpPreview = new System.Windows.Forms.GroupBox();
			this.chartPaint = new Dundas.Charting.WinControl.Chart();
			this.grpBackground.SuspendLayout();
			this.grpBorder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).BeginInit();
			this.grpText.SuspendLayout();
			this.grpPreview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartPaint)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.grpBackground.AccessibleDescription = ((string)(resources.GetObject("groupBox1.AccessibleDescription")));
			this.grpBackground.AccessibleName = ((string)(resources.GetObject("groupBox1.AccessibleName")));
			this.grpBackground.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.grpBackground.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.grpBackground.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.btnGradientEndColor,
																				this.lblGradientEndColor,
																				this.btnBackColor,
																				this.cbHatchStyle,
																				this.label5,
																				this.cbGradientType,
																				this.label2,
																				this.label4,
																				this.label1,
																				this.lblBackColor});
			this.grpBackground.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.grpBackground.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
			this.grpBackground.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
			this.grpBackground.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.grpBackground.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.grpBackground.Name = "groupBox1";
			this.grpBackground.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.grpBackground.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.grpBackground.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.grpBackground.TabStop = false;
			this.grpBackground.Text = resources.GetString("groupBox1.Text");
			this.grpBackground.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
			// 
			// button2
			// 
			this.btnGradientEndColor.AccessibleDescription = ((string)(resources.GetObject("button2.AccessibleDescription")));
			this.btnGradientEndColor.AccessibleName = ((string)(resources.GetObject("button2.AccessibleName")));
			this.btnGradientEndColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button2.Anchor")));
			this.btnGradientEndColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
			this.btnGradientEndColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button2.Dock")));
			this.btnGradientEndColor.Enabled = ((bool)(resources.GetObject("button2.Enabled")));
			this.btnGradientEndColor.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button2.FlatStyle")));
			this.btnGradientEndColor.Font = ((System.Drawing.Font)(resources.GetObject("button2.Font")));
			this.btnGradientEndColor.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
			this.btnGradientEndColor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button2.ImageAlign")));
			this.btnGradientEndColor.ImageIndex = ((int)(resources.GetObject("button2.ImageIndex")));
			this.btnGradientEndColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button2.ImeMode")));
			this.btnGradientEndColor.Location = ((System.Drawing.Point)(resources.GetObject("button2.Location")));
			this.btnGradientEndColor.Name = "button2";
			this.btnGradientEndColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button2.RightToLeft")));
			this.btnGradientEndColor.Size = ((System.Drawing.Size)(resources.GetObject("button2.Size")));
			this.btnGradientEndColor.TabIndex = ((int)(resources.GetObject("button2.TabIndex")));
			this.btnGradientEndColor.Text = resources.GetString("button2.Text");
			this.btnGradientEndColor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button2.TextAlign")));
			this.btnGradientEndColor.Visible = ((bool)(resources.GetObject("button2.Visible")));
			this.btnGradientEndColor.Click += new System.EventHandler(this.btnGradientEndColor_Click);
			// 
			// label3
			// 
			this.lblGradientEndColor.AccessibleDescription = ((string)(resources.GetObject("label3.AccessibleDescription")));
			this.lblGradientEndColor.AccessibleName = ((string)(resources.GetObject("label3.AccessibleName")));
			this.lblGradientEndColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.lblGradientEndColor.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.lblGradientEndColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblGradientEndColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.lblGradientEndColor.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
			this.lblGradientEndColor.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			this.lblGradientEndColor.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.lblGradientEndColor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			this.lblGradientEndColor.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			this.lblGradientEndColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			this.lblGradientEndColor.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.lblGradientEndColor.Name = "label3";
			this.lblGradientEndColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			this.lblGradientEndColor.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.lblGradientEndColor.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			this.lblGradientEndColor.Text = resources.GetString("label3.Text");
			this.lblGradientEndColor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			this.lblGradientEndColor.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// button1
			// 
			this.btnBackColor.AccessibleDescription = ((string)(resources.GetObject("button1.AccessibleDescription")));
			this.btnBackColor.AccessibleName = ((string)(resources.GetObject("button1.AccessibleName")));
			this.btnBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button1.Anchor")));
			this.btnBackColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
			this.btnBackColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button1.Dock")));
			this.btnBackColor.Enabled = ((bool)(resources.GetObject("button1.Enabled")));
			this.btnBackColor.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button1.FlatStyle")));
			this.btnBackColor.Font = ((System.Drawing.Font)(resources.GetObject("button1.Font")));
			this.btnBackColor.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.btnBackColor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button1.ImageAlign")));
			this.btnBackColor.ImageIndex = ((int)(resources.GetObject("button1.ImageIndex")));
			this.btnBackColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button1.ImeMode")));
			this.btnBackColor.Location = ((System.Drawing.Point)(resources.GetObject("button1.Location")));
			this.btnBackColor.Name = "button1";
			this.btnBackColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button1.RightToLeft")));
			this.btnBackColor.Size = ((System.Drawing.Size)(resources.GetObject("button1.Size")));
			this.btnBackColor.TabIndex = ((int)(resources.GetObject("button1.TabIndex")));
			this.btnBackColor.Text = resources.GetString("button1.Text");
			this.btnBackColor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button1.TextAlign")));
			this.btnBackColor.Visible = ((bool)(resources.GetObject("button1.Visible")));
			this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
			// 
			// cbHatchStyle
			// 
			this.cbHatchStyle.AccessibleDescription = ((string)(resources.GetObject("cbHatchStyle.AccessibleDescription")));
			this.cbHatchStyle.AccessibleName = ((string)(resources.GetObject("cbHatchStyle.AccessibleName")));
			this.cbHatchStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbHatchStyle.Anchor")));
			this.cbHatchStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbHatchStyle.BackgroundImage")));
			this.cbHatchStyle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbHatchStyle.Dock")));
			this.cbHatchStyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbHatchStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHatchStyle.Enabled = ((bool)(resources.GetObject("cbHatchStyle.Enabled")));
			this.cbHatchStyle.Font = ((System.Drawing.Font)(resources.GetObject("cbHatchStyle.Font")));
			this.cbHatchStyle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbHatchStyle.ImeMode")));
			this.cbHatchStyle.IntegralHeight = ((bool)(resources.GetObject("cbHatchStyle.IntegralHeight")));
			this.cbHatchStyle.ItemHeight = ((int)(resources.GetObject("cbHatchStyle.ItemHeight")));
			this.cbHatchStyle.Location = ((System.Drawing.Point)(resources.GetObject("cbHatchStyle.Location")));
			this.cbHatchStyle.MaxDropDownItems = ((int)(resources.GetObject("cbHatchStyle.MaxDropDownItems")));
			this.cbHatchStyle.MaxLength = ((int)(resources.GetObject("cbHatchStyle.MaxLength")));
			this.cbHatchStyle.Name = "cbHatchStyle";
			this.cbHatchStyle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbHatchStyle.RightToLeft")));
			this.cbHatchStyle.Size = ((System.Drawing.Size)(resources.GetObject("cbHatchStyle.Size")));
			this.cbHatchStyle.TabIndex = ((int)(resources.GetObject("cbHatchStyle.TabIndex")));
			this.cbHatchStyle.Text = resources.GetString("cbHatchStyle.Text");
			this.cbHatchStyle.Visible = ((bool)(resources.GetObject("cbHatchStyle.Visible")));
			this.cbHatchStyle.SelectedIndexChanged += new System.EventHandler(this.cbHatchStyle_SelectedIndexChanged);
			this.cbHatchStyle.MeasureItem += new MeasureItemEventHandler(this.cbHatchStyle_MeasureItem);
			this.cbHatchStyle.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbHatchStyle_DrawItem);
			// 
			// label5
			// 
			this.label5.AccessibleDescription = ((string)(resources.GetObject("label5.AccessibleDescription")));
			this.label5.AccessibleName = ((string)(resources.GetObject("label5.AccessibleName")));
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
			this.label5.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
			this.label5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label5.Dock")));
			this.label5.Enabled = ((bool)(resources.GetObject("label5.Enabled")));
			this.label5.Font = ((System.Drawing.Font)(resources.GetObject("label5.Font")));
			this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
			this.label5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.ImageAlign")));
			this.label5.ImageIndex = ((int)(resources.GetObject("label5.ImageIndex")));
			this.label5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label5.ImeMode")));
			this.label5.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
			this.label5.Name = "label5";
			this.label5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label5.RightToLeft")));
			this.label5.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
			this.label5.TabIndex = ((int)(resources.GetObject("label5.TabIndex")));
			this.label5.Text = resources.GetString("label5.Text");
			this.label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
			this.label5.Visible = ((bool)(resources.GetObject("label5.Visible")));
			// 
			// cbGradientType
			// 
			this.cbGradientType.AccessibleDescription = ((string)(resources.GetObject("cbGradientType.AccessibleDescription")));
			this.cbGradientType.AccessibleName = ((string)(resources.GetObject("cbGradientType.AccessibleName")));
			this.cbGradientType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbGradientType.Anchor")));
			this.cbGradientType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbGradientType.BackgroundImage")));
			this.cbGradientType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbGradientType.Dock")));
			this.cbGradientType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbGradientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbGradientType.Enabled = ((bool)(resources.GetObject("cbGradientType.Enabled")));
			this.cbGradientType.Font = ((System.Drawing.Font)(resources.GetObject("cbGradientType.Font")));
			this.cbGradientType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbGradientType.ImeMode")));
			this.cbGradientType.IntegralHeight = ((bool)(resources.GetObject("cbGradientType.IntegralHeight")));
			this.cbGradientType.ItemHeight = ((int)(resources.GetObject("cbGradientType.ItemHeight")));
			this.cbGradientType.Location = ((System.Drawing.Point)(resources.GetObject("cbGradientType.Location")));
			this.cbGradientType.MaxDropDownItems = ((int)(resources.GetObject("cbGradientType.MaxDropDownItems")));
			this.cbGradientType.MaxLength = ((int)(resources.GetObject("cbGradientType.MaxLength")));
			this.cbGradientType.Name = "cbGradientType";
			this.cbGradientType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbGradientType.RightToLeft")));
			this.cbGradientType.Size = ((System.Drawing.Size)(resources.GetObject("cbGradientType.Size")));
			this.cbGradientType.TabIndex = ((int)(resources.GetObject("cbGradientType.TabIndex")));
			this.cbGradientType.Text = resources.GetString("cbGradientType.Text");
			this.cbGradientType.Visible = ((bool)(resources.GetObject("cbGradientType.Visible")));
			this.cbGradientType.SelectedIndexChanged += new System.EventHandler(this.cbGradientType_SelectedIndexChanged);
			this.cbGradientType.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.cbGradientType_MeasureItem);
			this.cbGradientType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbGradientType_DrawItem);
			// 
			// label2
			// 
			this.label2.AccessibleDescription = ((string)(resources.GetObject("label2.AccessibleDescription")));
			this.label2.AccessibleName = ((string)(resources.GetObject("label2.AccessibleName")));
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// label4
			// 
			this.label4.AccessibleDescription = ((string)(resources.GetObject("label4.AccessibleDescription")));
			this.label4.AccessibleName = ((string)(resources.GetObject("label4.AccessibleName")));
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label4.Anchor")));
			this.label4.AutoSize = ((bool)(resources.GetObject("label4.AutoSize")));
			this.label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label4.Dock")));
			this.label4.Enabled = ((bool)(resources.GetObject("label4.Enabled")));
			this.label4.Font = ((System.Drawing.Font)(resources.GetObject("label4.Font")));
			this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
			this.label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.ImageAlign")));
			this.label4.ImageIndex = ((int)(resources.GetObject("label4.ImageIndex")));
			this.label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label4.ImeMode")));
			this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			this.label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label4.RightToLeft")));
			this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
			this.label4.TabIndex = ((int)(resources.GetObject("label4.TabIndex")));
			this.label4.Text = resources.GetString("label4.Text");
			this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
			this.label4.Visible = ((bool)(resources.GetObject("label4.Visible")));
			// 
			// label1
			// 
			this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
			this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// cpColor
			// 
			this.lblBackColor.AccessibleDescription = ((string)(resources.GetObject("cpColor.AccessibleDescription")));
			this.lblBackColor.AccessibleName = ((string)(resources.GetObject("cpColor.AccessibleName")));
			this.lblBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cpColor.Anchor")));
			this.lblBackColor.AutoSize = ((bool)(resources.GetObject("cpColor.AutoSize")));
			this.lblBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBackColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cpColor.Dock")));
			this.lblBackColor.Enabled = ((bool)(resources.GetObject("cpColor.Enabled")));
			this.lblBackColor.Font = ((System.Drawing.Font)(resources.GetObject("cpColor.Font")));
			this.lblBackColor.Image = ((System.Drawing.Image)(resources.GetObject("cpColor.Image")));
			this.lblBackColor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cpColor.ImageAlign")));
			this.lblBackColor.ImageIndex = ((int)(resources.GetObject("cpColor.ImageIndex")));
			this.lblBackColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cpColor.ImeMode")));
			this.lblBackColor.Location = ((System.Drawing.Point)(resources.GetObject("cpColor.Location")));
			this.lblBackColor.Name = "cpColor";
			this.lblBackColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cpColor.RightToLeft")));
			this.lblBackColor.Size = ((System.Drawing.Size)(resources.GetObject("cpColor.Size")));
			this.lblBackColor.TabIndex = ((int)(resources.GetObject("cpColor.TabIndex")));
			this.lblBackColor.Text = resources.GetString("cpColor.Text");
			this.lblBackColor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cpColor.TextAlign")));
			this.lblBackColor.Visible = ((bool)(resources.GetObject("cpColor.Visible")));
			// 
			// groupBox2
			// 
			this.grpBorder.AccessibleDescription = ((string)(resources.GetObject("groupBox2.AccessibleDescription")));
			this.grpBorder.AccessibleName = ((string)(resources.GetObject("groupBox2.AccessibleName")));
			this.grpBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
			this.grpBorder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
			this.grpBorder.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.btnLineColor,
																				this.lblLineColor,
																				this.label9,
																				this.label8,
																				this.label7,
																				this.nudLineWidth,
																				this.cbLineStyle});
			this.grpBorder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
			this.grpBorder.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
			this.grpBorder.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
			this.grpBorder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
			this.grpBorder.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
			this.grpBorder.Name = "groupBox2";
			this.grpBorder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
			this.grpBorder.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
			this.grpBorder.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
			this.grpBorder.TabStop = false;
			this.grpBorder.Text = resources.GetString("groupBox2.Text");
			this.grpBorder.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
			// 
			// button1
			// 
			this.btnLineColor.AccessibleDescription = ((string)(resources.GetObject("button1.AccessibleDescription")));
			this.btnLineColor.AccessibleName = ((string)(resources.GetObject("button1.AccessibleName")));
			this.btnLineColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button1.Anchor")));
			this.btnLineColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
			this.btnLineColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button1.Dock")));
			this.btnLineColor.Enabled = ((bool)(resources.GetObject("button1.Enabled")));
			this.btnLineColor.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button1.FlatStyle")));
			this.btnLineColor.Font = ((System.Drawing.Font)(resources.GetObject("button1.Font")));
			this.btnLineColor.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.btnLineColor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button1.ImageAlign")));
			this.btnLineColor.ImageIndex = ((int)(resources.GetObject("button1.ImageIndex")));
			this.btnLineColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button1.ImeMode")));
			this.btnLineColor.Location = ((System.Drawing.Point)(resources.GetObject("button1.Location")));
			this.btnLineColor.Name = "button1";
			this.btnLineColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button1.RightToLeft")));
			this.btnLineColor.Size = ((System.Drawing.Size)(resources.GetObject("button1.Size")));
			this.btnLineColor.TabIndex = ((int)(resources.GetObject("button1.TabIndex")));
			this.btnLineColor.Text = resources.GetString("button1.Text");
			this.btnLineColor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button1.TextAlign")));
			this.btnLineColor.Visible = ((bool)(resources.GetObject("button1.Visible")));
			this.btnLineColor.Click += new System.EventHandler(this.btnLineColor_Click);
			// 
			// cpColor2
			// 
			this.lblLineColor.AccessibleDescription = ((string)(resources.GetObject("cpColor2.AccessibleDescription")));
			this.lblLineColor.AccessibleName = ((string)(resources.GetObject("cpColor2.AccessibleName")));
			this.lblLineColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cpColor2.Anchor")));
			this.lblLineColor.AutoSize = ((bool)(resources.GetObject("cpColor2.AutoSize")));
			this.lblLineColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLineColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cpColor2.Dock")));
			this.lblLineColor.Enabled = ((bool)(resources.GetObject("cpColor2.Enabled")));
			this.lblLineColor.Font = ((System.Drawing.Font)(resources.GetObject("cpColor2.Font")));
			this.lblLineColor.Image = ((System.Drawing.Image)(resources.GetObject("cpColor2.Image")));
			this.lblLineColor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cpColor2.ImageAlign")));
			this.lblLineColor.ImageIndex = ((int)(resources.GetObject("cpColor2.ImageIndex")));
			this.lblLineColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cpColor2.ImeMode")));
			this.lblLineColor.Location = ((System.Drawing.Point)(resources.GetObject("cpColor2.Location")));
			this.lblLineColor.Name = "cpColor2";
			this.lblLineColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cpColor2.RightToLeft")));
			this.lblLineColor.Size = ((System.Drawing.Size)(resources.GetObject("cpColor2.Size")));
			this.lblLineColor.TabIndex = ((int)(resources.GetObject("cpColor2.TabIndex")));
			this.lblLineColor.Text = resources.GetString("cpColor2.Text");
			this.lblLineColor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cpColor2.TextAlign")));
			this.lblLineColor.Visible = ((bool)(resources.GetObject("cpColor2.Visible")));
			// 
			// label9
			// 
			this.label9.AccessibleDescription = ((string)(resources.GetObject("label9.AccessibleDescription")));
			this.label9.AccessibleName = ((string)(resources.GetObject("label9.AccessibleName")));
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label9.Anchor")));
			this.label9.AutoSize = ((bool)(resources.GetObject("label9.AutoSize")));
			this.label9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label9.Dock")));
			this.label9.Enabled = ((bool)(resources.GetObject("label9.Enabled")));
			this.label9.Font = ((System.Drawing.Font)(resources.GetObject("label9.Font")));
			this.label9.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
			this.label9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label9.ImageAlign")));
			this.label9.ImageIndex = ((int)(resources.GetObject("label9.ImageIndex")));
			this.label9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label9.ImeMode")));
			this.label9.Location = ((System.Drawing.Point)(resources.GetObject("label9.Location")));
			this.label9.Name = "label9";
			this.label9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label9.RightToLeft")));
			this.label9.Size = ((System.Drawing.Size)(resources.GetObject("label9.Size")));
			this.label9.TabIndex = ((int)(resources.GetObject("label9.TabIndex")));
			this.label9.Text = resources.GetString("label9.Text");
			this.label9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label9.TextAlign")));
			this.label9.Visible = ((bool)(resources.GetObject("label9.Visible")));
			// 
			// label8
			// 
			this.label8.AccessibleDescription = ((string)(resources.GetObject("label8.AccessibleDescription")));
			this.label8.AccessibleName = ((string)(resources.GetObject("label8.AccessibleName")));
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label8.Anchor")));
			this.label8.AutoSize = ((bool)(resources.GetObject("label8.AutoSize")));
			this.label8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label8.Dock")));
			this.label8.Enabled = ((bool)(resources.GetObject("label8.Enabled")));
			this.label8.Font = ((System.Drawing.Font)(resources.GetObject("label8.Font")));
			this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
			this.label8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.ImageAlign")));
			this.label8.ImageIndex = ((int)(resources.GetObject("label8.ImageIndex")));
			this.label8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label8.ImeMode")));
			this.label8.Location = ((System.Drawing.Point)(resources.GetObject("label8.Location")));
			this.label8.Name = "label8";
			this.label8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label8.RightToLeft")));
			this.label8.Size = ((System.Drawing.Size)(resources.GetObject("label8.Size")));
			this.label8.TabIndex = ((int)(resources.GetObject("label8.TabIndex")));
			this.label8.Text = resources.GetString("label8.Text");
			this.label8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.TextAlign")));
			this.label8.Visible = ((bool)(resources.GetObject("label8.Visible")));
			// 
			// label7
			// 
			this.label7.AccessibleDescription = ((string)(resources.GetObject("label7.AccessibleDescription")));
			this.label7.AccessibleName = ((string)(resources.GetObject("label7.AccessibleName")));
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label7.Anchor")));
			this.label7.AutoSize = ((bool)(resources.GetObject("label7.AutoSize")));
			this.label7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label7.Dock")));
			this.label7.Enabled = ((bool)(resources.GetObject("label7.Enabled")));
			this.label7.Font = ((System.Drawing.Font)(resources.GetObject("label7.Font")));
			this.label7.Image = ((System.Drawing.Image)(resources.GetObject("label7.Image")));
			this.label7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.ImageAlign")));
			this.label7.ImageIndex = ((int)(resources.GetObject("label7.ImageIndex")));
			this.label7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label7.ImeMode")));
			this.label7.Location = ((System.Drawing.Point)(resources.GetObject("label7.Location")));
			this.label7.Name = "label7";
			this.label7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label7.RightToLeft")));
			this.label7.Size = ((System.Drawing.Size)(resources.GetObject("label7.Size")));
			this.label7.TabIndex = ((int)(resources.GetObject("label7.TabIndex")));
			this.label7.Text = resources.GetString("label7.Text");
			this.label7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.TextAlign")));
			this.label7.Visible = ((bool)(resources.GetObject("label7.Visible")));
			// 
			// numericUpDown1
			// 
			this.nudLineWidth.AccessibleDescription = ((string)(resources.GetObject("numericUpDown1.AccessibleDescription")));
			this.nudLineWidth.AccessibleName = ((string)(resources.GetObject("numericUpDown1.AccessibleName")));
			this.nudLineWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numericUpDown1.Anchor")));
			this.nudLineWidth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numericUpDown1.Dock")));
			this.nudLineWidth.Enabled = ((bool)(resources.GetObject("numericUpDown1.Enabled")));
			this.nudLineWidth.Font = ((System.Drawing.Font)(resources.GetObject("numericUpDown1.Font")));
			this.nudLineWidth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numericUpDown1.ImeMode")));
			this.nudLineWidth.Location = ((System.Drawing.Point)(resources.GetObject("numericUpDown1.Location")));
			this.nudLineWidth.Name = "numericUpDown1";
			this.nudLineWidth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numericUpDown1.RightToLeft")));
			this.nudLineWidth.Size = ((System.Drawing.Size)(resources.GetObject("numericUpDown1.Size")));
			this.nudLineWidth.TabIndex = ((int)(resources.GetObject("numericUpDown1.TabIndex")));
			this.nudLineWidth.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numericUpDown1.TextAlign")));
			this.nudLineWidth.ThousandsSeparator = ((bool)(resources.GetObject("numericUpDown1.ThousandsSeparator")));
			this.nudLineWidth.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numericUpDown1.UpDownAlign")));
			this.nudLineWidth.Visible = ((bool)(resources.GetObject("numericUpDown1.Visible")));
			this.nudLineWidth.ValueChanged += new System.EventHandler(this.nudLineWidth_ValueChanged);
			this.nudLineWidth.TextChanged += new System.EventHandler(this.nudLineWidth_TextChanged);
			this.nudLineWidth.Leave += new System.EventHandler(this.nudLineWidth_Leave);
			// 
			// cbLineStyle
			// 
			this.cbLineStyle.AccessibleDescription = ((string)(resources.GetObject("cbLineStyle.AccessibleDescription")));
			this.cbLineStyle.AccessibleName = ((string)(resources.GetObject("cbLineStyle.AccessibleName")));
			this.cbLineStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbLineStyle.Anchor")));
			this.cbLineStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbLineStyle.BackgroundImage")));
			this.cbLineStyle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbLineStyle.Dock")));
			this.cbLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLineStyle.Enabled = ((bool)(resources.GetObject("cbLineStyle.Enabled")));
			this.cbLineStyle.Font = ((System.Drawing.Font)(resources.GetObject("cbLineStyle.Font")));
			this.cbLineStyle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbLineStyle.ImeMode")));
			this.cbLineStyle.IntegralHeight = ((bool)(resources.GetObject("cbLineStyle.IntegralHeight")));
			this.cbLineStyle.ItemHeight = ((int)(resources.GetObject("cbLineStyle.ItemHeight")));
			this.cbLineStyle.Location = ((System.Drawing.Point)(resources.GetObject("cbLineStyle.Location")));
			this.cbLineStyle.MaxDropDownItems = ((int)(resources.GetObject("cbLineStyle.MaxDropDownItems")));
			this.cbLineStyle.MaxLength = ((int)(resources.GetObject("cbLineStyle.MaxLength")));
			this.cbLineStyle.Name = "cbLineStyle";
			this.cbLineStyle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbLineStyle.RightToLeft")));
			this.cbLineStyle.Size = ((System.Drawing.Size)(resources.GetObject("cbLineStyle.Size")));
			this.cbLineStyle.TabIndex = ((int)(resources.GetObject("cbLineStyle.TabIndex")));
			this.cbLineStyle.Text = resources.GetString("cbLineStyle.Text");
			this.cbLineStyle.Visible = ((bool)(resources.GetObject("cbLineStyle.Visible")));
			this.cbLineStyle.SelectedIndexChanged += new System.EventHandler(this.cbLineStyle_SelectedIndexChanged);
			// 
			// groupBox3
			// 
			this.grpText.AccessibleDescription = ((string)(resources.GetObject("groupBox3.AccessibleDescription")));
			this.grpText.AccessibleName = ((string)(resources.GetObject("groupBox3.AccessibleName")));
			this.grpText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
			this.grpText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
			this.grpText.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.btnTextColor,
																				this.lblTextColor,
																				this.label10,
																				this.btnFont,
																				this.checkBox1,
																				this.label6});
			this.grpText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
			this.grpText.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
			this.grpText.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
			this.grpText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
			this.grpText.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
			this.grpText.Name = "groupBox3";
			this.grpText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
			this.grpText.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
			this.grpText.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
			this.grpText.TabStop = false;
			this.grpText.Text = resources.GetString("groupBox3.Text");
			this.grpText.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
			// 
			// button3
			// 
			this.btnTextColor.AccessibleDescription = ((string)(resources.GetObject("button3.AccessibleDescription")));
			this.btnTextColor.AccessibleName = ((string)(resources.GetObject("button3.AccessibleName")));
			this.btnTextColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button3.Anchor")));
			this.btnTextColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
			this.btnTextColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button3.Dock")));
			this.btnTextColor.Enabled = ((bool)(resources.GetObject("button3.Enabled")));
			this.btnTextColor.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button3.FlatStyle")));
			this.btnTextColor.Font = ((System.Drawing.Font)(resources.GetObject("button3.Font")));
			this.btnTextColor.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
			this.btnTextColor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button3.ImageAlign")));
			this.btnTextColor.ImageIndex = ((int)(resources.GetObject("button3.ImageIndex")));
			this.btnTextColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button3.ImeMode")));
			this.btnTextColor.Location = ((System.Drawing.Point)(resources.GetObject("button3.Location")));
			this.btnTextColor.Name = "button3";
			this.btnTextColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button3.RightToLeft")));
			this.btnTextColor.Size = ((System.Drawing.Size)(resources.GetObject("button3.Size")));
			this.btnTextColor.TabIndex = ((int)(resources.GetObject("button3.TabIndex")));
			this.btnTextColor.Text = resources.GetString("button3.Text");
			this.btnTextColor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button3.TextAlign")));
			this.btnTextColor.Visible = ((bool)(resources.GetObject("button3.Visible")));
			this.btnTextColor.Click += new System.EventHandler(this.btnTextColor_Click);
			// 
			// cpColor3
			// 
			this.lblTextColor.AccessibleDescription = ((string)(resources.GetObject("cpColor3.AccessibleDescription")));
			this.lblTextColor.AccessibleName = ((string)(resources.GetObject("cpColor3.AccessibleName")));
			this.lblTextColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cpColor3.Anchor")));
			this.lblTextColor.AutoSize = ((bool)(resources.GetObject("cpColor3.AutoSize")));
			this.lblTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTextColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cpColor3.Dock")));
			this.lblTextColor.Enabled = ((bool)(resources.GetObject("cpColor3.Enabled")));
			this.lblTextColor.Font = ((System.Drawing.Font)(resources.GetObject("cpColor3.Font")));
			this.lblTextColor.Image = ((System.Drawing.Image)(resources.GetObject("cpColor3.Image")));
			this.lblTextColor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cpColor3.ImageAlign")));
			this.lblTextColor.ImageIndex = ((int)(resources.GetObject("cpColor3.ImageIndex")));
			this.lblTextColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cpColor3.ImeMode")));
			this.lblTextColor.Location = ((System.Drawing.Point)(resources.GetObject("cpColor3.Location")));
			this.lblTextColor.Name = "cpColor3";
			this.lblTextColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cpColor3.RightToLeft")));
			this.lblTextColor.Size = ((System.Drawing.Size)(resources.GetObject("cpColor3.Size")));
			this.lblTextColor.TabIndex = ((int)(resources.GetObject("cpColor3.TabIndex")));
			this.lblTextColor.Text = resources.GetString("cpColor3.Text");
			this.lblTextColor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cpColor3.TextAlign")));
			this.lblTextColor.Visible = ((bool)(resources.GetObject("cpColor3.Visible")));
			// 
			// label10
			// 
			this.label10.AccessibleDescription = ((string)(resources.GetObject("label10.AccessibleDescription")));
			this.label10.AccessibleName = ((string)(resources.GetObject("label10.AccessibleName")));
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label10.Anchor")));
			this.label10.AutoSize = ((bool)(resources.GetObject("label10.AutoSize")));
			this.label10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label10.Dock")));
			this.label10.Enabled = ((bool)(resources.GetObject("label10.Enabled")));
			this.label10.Font = ((System.Drawing.Font)(resources.GetObject("label10.Font")));
			this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
			this.label10.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label10.ImageAlign")));
			this.label10.ImageIndex = ((int)(resources.GetObject("label10.ImageIndex")));
			this.label10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label10.ImeMode")));
			this.label10.Location = ((System.Drawing.Point)(resources.GetObject("label10.Location")));
			this.label10.Name = "label10";
			this.label10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label10.RightToLeft")));
			this.label10.Size = ((System.Drawing.Size)(resources.GetObject("label10.Size")));
			this.label10.TabIndex = ((int)(resources.GetObject("label10.TabIndex")));
			this.label10.Text = resources.GetString("label10.Text");
			this.label10.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label10.TextAlign")));
			this.label10.Visible = ((bool)(resources.GetObject("label10.Visible")));
			// 
			// button5
			// 
			this.btnFont.AccessibleDescription = ((string)(resources.GetObject("button5.AccessibleDescription")));
			this.btnFont.AccessibleName = ((string)(resources.GetObject("button5.AccessibleName")));
			this.btnFont.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button5.Anchor")));
			this.btnFont.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button5.BackgroundImage")));
			this.btnFont.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button5.Dock")));
			this.btnFont.Enabled = ((bool)(resources.GetObject("button5.Enabled")));
			this.btnFont.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button5.FlatStyle")));
			this.btnFont.Font = ((System.Drawing.Font)(resources.GetObject("button5.Font")));
			this.btnFont.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
			this.btnFont.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button5.ImageAlign")));
			this.btnFont.ImageIndex = ((int)(resources.GetObject("button5.ImageIndex")));
			this.btnFont.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button5.ImeMode")));
			this.btnFont.Location = ((System.Drawing.Point)(resources.GetObject("button5.Location")));
			this.btnFont.Name = "button5";
			this.btnFont.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button5.RightToLeft")));
			this.btnFont.Size = ((System.Drawing.Size)(resources.GetObject("button5.Size")));
			this.btnFont.TabIndex = ((int)(resources.GetObject("button5.TabIndex")));
			this.btnFont.Text = resources.GetString("button5.Text");
			this.btnFont.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button5.TextAlign")));
			this.btnFont.Visible = ((bool)(resources.GetObject("button5.Visible")));
			this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
			// 
			// checkBox1
			// 
			this.checkBox1.AccessibleDescription = ((string)(resources.GetObject("checkBox1.AccessibleDescription")));
			this.checkBox1.AccessibleName = ((string)(resources.GetObject("checkBox1.AccessibleName")));
			this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox1.Anchor")));
			this.checkBox1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox1.Appearance")));
			this.checkBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox1.BackgroundImage")));
			this.checkBox1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox1.CheckAlign")));
			this.checkBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox1.Dock")));
			this.checkBox1.Enabled = ((bool)(resources.GetObject("checkBox1.Enabled")));
			this.checkBox1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox1.FlatStyle")));
			this.checkBox1.Font = ((System.Drawing.Font)(resources.GetObject("checkBox1.Font")));
			this.checkBox1.Image = ((System.Drawing.Image)(resources.GetObject("checkBox1.Image")));
			this.checkBox1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox1.ImageAlign")));
			this.checkBox1.ImageIndex = ((int)(resources.GetObject("checkBox1.ImageIndex")));
			this.checkBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox1.ImeMode")));
			this.checkBox1.Location = ((System.Drawing.Point)(resources.GetObject("checkBox1.Location")));
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox1.RightToLeft")));
			this.checkBox1.Size = ((System.Drawing.Size)(resources.GetObject("checkBox1.Size")));
			this.checkBox1.TabIndex = ((int)(resources.GetObject("checkBox1.TabIndex")));
			this.checkBox1.Text = resources.GetString("checkBox1.Text");
			this.checkBox1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox1.TextAlign")));
			this.checkBox1.Visible = ((bool)(resources.GetObject("checkBox1.Visible")));
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// label5
			// 
			this.label6.AccessibleDescription = ((string)(resources.GetObject("label5.AccessibleDescription")));
			this.label6.AccessibleName = ((string)(resources.GetObject("label5.AccessibleName")));
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
			this.label6.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
			this.label6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label5.Dock")));
			this.label6.Enabled = ((bool)(resources.GetObject("label5.Enabled")));
			this.label6.Font = ((System.Drawing.Font)(resources.GetObject("label5.Font")));
			this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
			this.label6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.ImageAlign")));
			this.label6.ImageIndex = ((int)(resources.GetObject("label5.ImageIndex")));
			this.label6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label5.ImeMode")));
			this.label6.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
			this.label6.Name = "label5";
			this.label6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label5.RightToLeft")));
			this.label6.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
			this.label6.TabIndex = ((int)(resources.GetObject("label5.TabIndex")));
			this.label6.Text = resources.GetString("label5.Text");
			this.label6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
			this.label6.Visible = ((bool)(resources.GetObject("label5.Visible")));
			// 
			// groupBox4
			// 
			this.grpPreview.AccessibleDescription = ((string)(resources.GetObject("groupBox4.AccessibleDescription")));
			this.grpPreview.AccessibleName = ((string)(resources.GetObject("groupBox4.AccessibleName")));
			this.grpPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox4.Anchor")));
			this.grpPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox4.BackgroundImage")));
			this.grpPreview.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.chartPaint});
			this.grpPreview.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox4.Dock")));
			this.grpPreview.Enabled = ((bool)(resources.GetObject("groupBox4.Enabled")));
			this.grpPreview.Font = ((System.Drawing.Font)(resources.GetObject("groupBox4.Font")));
			this.grpPreview.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox4.ImeMode")));
			this.grpPreview.Location = ((System.Drawing.Point)(resources.GetObject("groupBox4.Location")));
			this.grpPreview.Name = "groupBox4";
			this.grpPreview.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox4.RightToLeft")));
			this.grpPreview.Size = ((System.Drawing.Size)(resources.GetObject("groupBox4.Size")));
			this.grpPreview.TabIndex = ((int)(resources.GetObject("groupBox4.TabIndex")));
			this.grpPreview.TabStop = false;
			this.grpPreview.Text = resources.GetString("groupBox4.Text");
			this.grpPreview.Visible = ((bool)(resources.GetObject("groupBox4.Visible")));
			// 
			// chartPaint
			// 
			this.chartPaint.AccessibleDescription = ((string)(resources.GetObject("chartPaint.AccessibleDescription")));
			this.chartPaint.AccessibleName = ((string)(resources.GetObject("chartPaint.AccessibleName")));
			this.chartPaint.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartPaint.Anchor")));
			lineAnnotation1.AllowMoving = false;
			lineAnnotation1.AllowResizing = false;
			lineAnnotation1.AllowSelecting = false;
			lineAnnotation1.AllowTextEditing = false;
			lineAnnotation1.Height = 0;
			lineAnnotation1.Name = "LineAnnotation";
			lineAnnotation1.Width = 100;
			lineAnnotation1.X = 0;
			lineAnnotation1.Y = 50;
			textAnnotation1.AllowMoving = false;
			textAnnotation1.AllowResizing = false;
			textAnnotation1.AllowSelecting = false;
			textAnnotation1.AllowTextEditing = false;
			textAnnotation1.Height = 90D;
			textAnnotation1.Name = "SampleText";
			textAnnotation1.Text = "SampleText";
			textAnnotation1.Width = 90D;
			textAnnotation1.X = 5;
			textAnnotation1.Y = 5;
			this.chartPaint.Annotations.Add(lineAnnotation1);
			this.chartPaint.Annotations.Add(textAnnotation1);
			this.chartPaint.BackColor = System.Drawing.SystemColors.Control;
			this.chartPaint.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartPaint.Dock")));
			this.chartPaint.Enabled = ((bool)(resources.GetObject("chartPaint.Enabled")));
			this.chartPaint.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartPaint.ImeMode")));
			legend1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
			legend1.Enabled = false;
			legend1.Name = "Default";
			this.chartPaint.Legends.Add(legend1);
			this.chartPaint.Location = ((System.Drawing.Point)(resources.GetObject("chartPaint.Location")));
			this.chartPaint.Name = "chartPaint";
			this.chartPaint.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
			this.chartPaint.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartPaint.RightToLeft")));
			this.chartPaint.Size = ((System.Drawing.Size)(resources.GetObject("chartPaint.Size")));
			this.chartPaint.TabIndex = ((int)(resources.GetObject("chartPaint.TabIndex")));
			this.chartPaint.Text = resources.GetString("chartPaint.Text");
			this.chartPaint.Visible = ((bool)(resources.GetObject("chartPaint.Visible")));
			// 
			// CAttributes
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.grpText,
																		  this.grpBorder,
																		  this.grpBackground,
																		  this.grpPreview});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "chartPaint";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.grpBackground.ResumeLayout(false);
			this.grpBorder.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).EndInit();
			this.grpText.ResumeLayout(false);
			this.grpPreview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chartPaint)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region 事件处理程序

		/// <summary>
		/// GradientType ComboBox 项的自定义绘图。
		/// </summary>
		private void cbGradientType_DrawItem(object sender, DrawItemEventArgs e)
		{
			// e.Index is -1 when the box paints without an item; in that case only the background
			// and the focus rectangle are drawn.
			e.DrawBackground();
			if (e.Index >= 0)
			{
				// Draw sample image
				Rectangle rect = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 20, e.Bounds.Height - 4);
				// Items are enum names, so parsing restores the gradient type that the item names.
				GradientType gradientType = (GradientType)Enum.Parse(typeof(GradientType), (string)this.cbGradientType.Items[e.Index]);
				Brush gradBrush = null;
				if (gradientType != GradientType.None)
				{
					// The gradient brush spans the whole item bounds rather than the 20-pixel
					// swatch, so the swatch shows the left part of the gradient between the queued
					// back and end colours.
					gradBrush = new ChartGraphics(null).GetGradientBrush(e.Bounds, this.backColor, this.backGradientEndColor, gradientType);
				}
				else
				{
					gradBrush = new SolidBrush(this.backColor);
				}

				e.Graphics.FillRectangle(gradBrush, rect);
				e.Graphics.DrawRectangle(System.Drawing.Pens.Black, rect);

				// The brush is created fresh for every item, so it is disposed right after
				// filling.
				gradBrush.Dispose();

				// Draw text
				Rectangle textRect = new Rectangle(e.Bounds.X + 25, e.Bounds.Y, e.Bounds.Width - 22, e.Bounds.Height);
				using (SolidBrush textBrush = new SolidBrush(e.ForeColor))
				{
					// The text starts 25 pixels in, past the swatch. For example, item bounds of
					// 120x16 at (0,0) give a swatch of (2,2,20,12) and a text box of (25,0,98,16).
					e.Graphics.DrawString(this.cbGradientType.Items[e.Index].ToString(), this.cbGradientType.Font, textBrush, textRect);
				}
			}
			e.DrawFocusRectangle();
		}

		/// <summary>
		/// GradientType ComboBox 的项高度的自定义测量。
		/// </summary>
		private void cbGradientType_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			// The item height becomes the larger of the default height and the font height of a
			// one-character sample, truncated to an int.
			SizeF sizeF = e.Graphics.MeasureString("¿", this.cbGradientType.Font);
			e.ItemHeight = (int)Math.Max(e.ItemHeight, sizeF.Height);
		}

		/// <summary>
		/// ChartHatchStyle ComboBox 项的自定义绘图。
		/// </summary>
		private void cbHatchStyle_DrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				// Draw sample image
				Rectangle rect = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 20, e.Bounds.Height - 4);
				// Hatch swatches use the queued back colour and end colour as the two hatch
				// colours. None falls back to a solid back colour.
				ChartHatchStyle chartHatchStyle = (ChartHatchStyle)Enum.Parse(typeof(ChartHatchStyle), (string)this.cbHatchStyle.Items[e.Index]);
				Brush gradBrush = null;
				if (chartHatchStyle != ChartHatchStyle.None)
				{
					gradBrush = new ChartGraphics(null).GetHatchBrush(chartHatchStyle, this.backColor, this.backGradientEndColor);
				}
				else
				{
					gradBrush = new SolidBrush(this.backColor);
				}

				e.Graphics.FillRectangle(gradBrush, rect);
				e.Graphics.DrawRectangle(System.Drawing.Pens.Black, rect);

				gradBrush.Dispose();

				// Draw text
				Rectangle textRect = new Rectangle(e.Bounds.X + 25, e.Bounds.Y, e.Bounds.Width - 22, e.Bounds.Height);
				using (SolidBrush textBrush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(this.cbHatchStyle.Items[e.Index].ToString(), this.cbHatchStyle.Font, textBrush, textRect);
				}
			}
			e.DrawFocusRectangle();
		}

		/// <summary>
		/// ChartHatchStyle ComboBox 的项高度的自定义测量。
		/// </summary>
		private void cbHatchStyle_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			SizeF sizeF = e.Graphics.MeasureString("¿", this.cbHatchStyle.Font);
			e.ItemHeight = (int)Math.Max(e.ItemHeight, sizeF.Height);
		}

		/// <summary>
		/// 按钮单击事件处理程序。
		/// </summary>
		private void btnGradientEndColor_Click(object sender, EventArgs e)
		{
			ColorPickerDialog cpf = new ColorPickerDialog();

			cpf.selectedColor = backGradientEndColor;
			// The owner passed to ShowDialog is the grandparent control, so the page has to sit
			// two levels below its window. On cancel nothing is queued, and the preview is
			// reassigned its unchanged value.
			if (cpf.ShowDialog((IWin32Window)this.Parent.Parent) == DialogResult.OK)
			{
				lblGradientEndColor.BackColor = cpf.selectedColor;
				backGradientEndColor = cpf.selectedColor;
				backChanged = true;
			}

			chartPaint.BackGradientEndColor = backGradientEndColor;
		}

		/// <summary>
		/// 按钮单击事件处理程序。
		/// </summary>
		private void btnLineColor_Click(object sender, EventArgs e)
		{
			ColorPickerDialog cpf = new ColorPickerDialog();

			cpf.selectedColor = lineColor;
			// Only OK updates the swatch, the queued colour and lineChanged.
			if (cpf.ShowDialog((IWin32Window)this.Parent.Parent) == DialogResult.OK)
			{
				lblLineColor.BackColor = cpf.selectedColor;
				lineColor = cpf.selectedColor;
				lineChanged = true;
			}

			// As in SetContext, the border of the preview chart shows the line when the background
			// group is enabled; otherwise the line sample annotation does.
			if (grpBackground.Enabled)
			{
				chartPaint.BorderLineColor = lineColor;
			}
			else
			{
				chartPaint.Annotations[0].LineColor = lineColor;
			}
		}

		/// <summary>
		/// 按钮单击事件处理程序。
		/// </summary>
		private void btnTextColor_Click(object sender, EventArgs e)
		{
			ColorPickerDialog cpf = new ColorPickerDialog();

			cpf.selectedColor = textColor;
			// On OK the new text colour is queued and flagged; either way the text sample is
			// repainted with the queued colour.
			if (cpf.ShowDialog((IWin32Window)this.Parent.Parent) == DialogResult.OK)
			{
				lblTextColor.BackColor = cpf.selectedColor;
				textColor = cpf.selectedColor;
				textColorChanged = true;
			}

			chartPaint.Annotations[1].TextColor = textColor;
		}

		/// <summary>
		/// 按钮单击事件处理程序。
		/// </summary>
		private void btnFont_Click(object sender, EventArgs e)
		{
			// The dialog starts from the queued font, so it opens with either the loaded font or
			// the last choice the user made.
			this.fontDialog.Font = textFont;
			if (this.fontDialog.ShowDialog((IWin32Window)this.Parent.Parent) == DialogResult.OK)
			{
				textFont = fontDialog.Font;
				fontChanged = true;
			}

			chartPaint.Annotations[1].TextFont = textFont;
		}

		/// <summary>
		/// 按钮单击事件处理程序。
		/// </summary>
		private void btnBackColor_Click(object sender, EventArgs e)
		{
			ColorPickerDialog cpf = new ColorPickerDialog();

			cpf.selectedColor = backColor;
			// The back colour feeds both the preview and the owner-drawn gradient and hatch
			// swatches, which read it the next time they paint.
			if (cpf.ShowDialog((IWin32Window)this.Parent.Parent) == DialogResult.OK)
			{
				lblBackColor.BackColor = cpf.selectedColor;
				backColor = cpf.selectedColor;
				backChanged = true;
			}

			chartPaint.BackColor = backColor;
		}

		/// <summary>
		/// cbGradientType 的 SelectedIndexChanged 事件处理程序。
		/// </summary>
		private void cbGradientType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Choosing a gradient resets the hatch to None. Loading is raised around that
			// assignment so the hatch handler does not reset the gradient in turn and start a
			// loop.
			if (!loading)
			{
				backChanged = true;
				loading = true;
				cbHatchStyle.SelectedItem = "None";
				loading = false;
			}

			// 进行更改
			if (cbGradientType.SelectedItem != null)
			{
				// SelectedItem is checked for null, so the preview is updated only when there is a
				// name to parse.
				chartPaint.BackGradientType =
					(GradientType)Enum.Parse(typeof(GradientType), (string)cbGradientType.SelectedItem);
			}
		}

		/// <summary>
		/// cbHatchStyle 的 SelectedIndexChanged 事件处理程序。
		/// </summary>
		private void cbHatchStyle_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (!loading)
			{
				backChanged = true;
				loading = true;
				// Mirror of the gradient handler: choosing a hatch resets the gradient to None,
				// guarded the same way against the two handlers resetting each other.
				cbGradientType.SelectedItem = "None";
				loading = false;
			}

			// 进行更改
			if (cbHatchStyle.SelectedItem != null)
			{
				chartPaint.BackHatchStyle =
					(ChartHatchStyle)Enum.Parse(typeof(ChartHatchStyle), (string)cbHatchStyle.SelectedItem);
			}
		}

		/// <summary>
		/// cbLineStyle 的 SelectedIndexChanged 事件处理程序。
		/// </summary>
		private void cbLineStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changes made while loading only update the preview; only changes made by the user
			// set lineChanged.
			if (!loading)
			{
				lineChanged = true;
			}

			// 进行更改
			if (grpBackground.Enabled)
			{
				// Enum.Parse receives the selected name cast to string, so this relies on an item
				// being selected whenever the index changes.
				chartPaint.BorderLineStyle =
					(ChartDashStyle)Enum.Parse(typeof(ChartDashStyle), (string)cbLineStyle.SelectedItem);
			}
			else
			{
				chartPaint.Annotations[0].LineStyle =
					(ChartDashStyle)Enum.Parse(typeof(ChartDashStyle), (string)cbLineStyle.SelectedItem);
			}
		}

		/// <summary>
		/// numericUpDown 的 ValueChanged 事件处理程序。
		/// </summary>
		private void nudLineWidth_ValueChanged(object sender, EventArgs e)
		{
			if (!loading)
			{
				lineChanged = true;
			}

			// 进行更改
			if (grpBackground.Enabled)
			{
				// The decimal value is truncated to an int for the preview, matching what
				// WriteProperties writes.
				chartPaint.BorderLineWidth = (int)nudLineWidth.Value;
			}
			else
			{
				chartPaint.Annotations[0].LineWidth = (int)nudLineWidth.Value;
			}
		}


		/// <summary>
		/// numericUpDown 的 TextChanged 事件处理程序。
		/// </summary>
		private void nudLineWidth_TextChanged(object sender, EventArgs e)
		{
			// Typing marks the line as changed even before the typed text is committed to Value.
			if (!loading)
			{
				lineChanged = true;
			}
		}

		/// <summary>
		/// numericUpDown 的 Leave 事件处理程序。
		/// </summary>
		private void nudLineWidth_Leave(object sender, EventArgs e)
		{
			// On leaving the box after an edit, the ValueChanged logic runs again so the preview
			// matches the committed value.
			if (!loading && lineChanged)
			{
				this.nudLineWidth_ValueChanged(sender, e);
			}
		}

		/// <summary>
		/// checkBox 的 CheckedChanged 事件处理程序。
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			// The check box shares fontChanged, which makes WriteProperties write its state in the
			// second fontChanged block.
			if (!loading)
			{
				fontChanged = true;
			}
		}
		#endregion

	}
}
