using System;

namespace Dundas.Charting.WinControl
{
	/// <summary>
	/// Messages and default parameter strings of the command UI.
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
