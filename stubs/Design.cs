// Stand-in for the chart engine: the design-time converters and editors the legend and custom attributes name in attributes. Not the engine; only what the project's files call.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Globalization;

namespace Dundas.Charting.WinControl.Design
{
	internal class LegendAreaNameConverter : StringConverter
	{
	}

	internal class ElementPositionConverter : ExpandableObjectConverter
	{
	}

	internal class ImageValueEditor : UITypeEditor
	{
	}

	internal class LegendItemCollectionEditor : CollectionEditor
	{
		public LegendItemCollectionEditor(Type type) : base(type)
		{
		}
	}

	// Shows custom attributes as "name=value, ..." text and writes edited text back.
	internal class CustomAttributeTypeConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (!(value is string) || context == null || context.PropertyDescriptor == null)
				return base.ConvertFrom(context, culture, value);
			CustomAttributes attributes = (CustomAttributes)context.PropertyDescriptor.GetValue(context.Instance);
			attributes.AppendAttributes((string)value);
			return attributes;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is CustomAttributes)
				return ((CustomAttributes)value).GetAttributes();
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
