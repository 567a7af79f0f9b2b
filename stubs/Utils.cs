// Stand-in for the chart engine: value formatting, the custom attributes the chart itself knows, and the serializer's visibility attribute. Not the engine; only what the project's files call.
using System;
using System.Collections;
using System.Globalization;

namespace Dundas.Charting.WinControl
{
	internal static class Utils
	{
		// Formats a value for a label or legend text; date types are OLE automation dates.
		internal static string ValueToString(object chart, object element, double value, string format, ChartValueTypes valueType, ChartElementType elementType)
		{
			if (valueType == ChartValueTypes.DateTime || valueType == ChartValueTypes.Date || valueType == ChartValueTypes.Time)
				return DateTime.FromOADate(value).ToString(format.Length > 0 ? format : (valueType == ChartValueTypes.Date ? "d" : valueType == ChartValueTypes.Time ? "T" : "g"), CultureInfo.CurrentCulture);
			return value.ToString(format, CultureInfo.CurrentCulture);
		}
	}

	internal class CustomAttributeInfo
	{
		internal string Name;

		internal CustomAttributeInfo(string name)
		{
			this.Name = name;
		}
	}

	// The chart's own custom attributes; any other name is the user's.
	internal class ChartServiceProvider
	{
		internal ArrayList attributeList = new ArrayList();

		internal ChartServiceProvider()
		{
			foreach (string name in new string[] { "PointWidth", "PixelPointWidth", "DrawingStyle", "LabelStyle", "EmptyPointValue", "OpenCloseStyle", "ShowOpenClose", "PriceUpColor", "PriceDownColor", "FunnelStyle", "PyramidValueType", "ErrorBarType", "ErrorBarStyle" })
				this.attributeList.Add(new CustomAttributeInfo(name));
		}
	}
}

namespace ChartCommands
{
	// Tells the chart's own serializer whether, and how, to write a property.
	[AttributeUsage(AttributeTargets.Property)]
	internal sealed class SerializationVisibilityAttribute : Attribute
	{
		internal readonly Dundas.Charting.WinControl.Utilities.SerializationVisibility Visibility;

		internal SerializationVisibilityAttribute(Dundas.Charting.WinControl.Utilities.SerializationVisibility visibility)
		{
			this.Visibility = visibility;
		}
	}
}
