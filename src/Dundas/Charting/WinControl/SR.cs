using System;

namespace Dundas.Charting.WinControl
{
	/// <summary>
	/// Messages, default parameter strings and designer texts of the command UI.
	/// </summary>
	internal static class SR
	{
		internal static string ExceptionCommandUIItemCollectionOnValidate
		{
			get { return "The collection accepts CommandUIItem objects only."; }
		}

		internal static string ExceptionContextMenuAttributesGetMenuCalledBeforeChartDisplayed
		{
			get { return "The context menu can be built only after the chart is displayed."; }
		}

		// Names of the axis label formats on the axis page: the numeric format letters and the date formats.
		internal static string DesignerStringAxisFormatValue(string formatLetter)
		{
			switch (formatLetter)
			{
				case "C": return "Currency";
				case "E": return "Scientific";
				case "F": return "Fixed point";
				case "G": return "General";
				case "N": return "Number";
				default: return "Percent";
			}
		}

		internal static string DesignerStringAxisFormatShortDate { get { return "Short date"; } }
		internal static string DesignerStringAxisFormatLongDate { get { return "Long date"; } }
		internal static string DesignerStringAxisFormatLongTime { get { return "Long time"; } }
		internal static string DesignerStringAxisFormatFullDateTime { get { return "Full date and time"; } }
		internal static string DesignerStringAxisFormatMonth { get { return "Month"; } }
		internal static string DesignerStringAxisFormatYear { get { return "Year"; } }

		// Parameters of the default items: the default commands take none.
		internal static string CommandUICollectionOnCommandMessageCommandElementAddedParameters { get { return string.Empty; } }
		internal static string ChartImageAddDefaultContextMenuItemsProperties { get { return string.Empty; } }
		internal static string ChartImageAddDefaultContextMenuItemsSeparator { get { return string.Empty; } }
		internal static string ChartImageAddDefaultContextMenuItemsSelectChartGroup { get { return string.Empty; } }
		internal static string ChartImageAddDefaultContextMenuItemsToggleMajorGridLines { get { return string.Empty; } }
		internal static string ChartImageAddDefaultContextMenuItemsToggleMinorGridLines { get { return string.Empty; } }
		internal static string ChartImageAddDefaultContextMenuItemsToggleInterlacedAxes { get { return string.Empty; } }
		internal static string ChartImageAddDefaultContextMenuItemsToggleReverseAxes { get { return string.Empty; } }
		internal static string ChartImageAddDefaultContextMenuItemsBringToFront { get { return string.Empty; } }
		internal static string ChartImageAddDefaultContextMenuItemsSendToBack { get { return string.Empty; } }
		internal static string ChartImageAddDefaultContextMenuItemsDelete { get { return string.Empty; } }
	}
}
