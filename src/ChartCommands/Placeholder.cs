/*
 * Reads and writes properties of chart objects by a numeric SerializableProperties code, through
 * the TypeDescriptor property model. ReadProperty and ReadPropertyTo both call
 * ReadOrWriteProperty, which turns the code into an enum member name and looks that name up among
 * the target's properties. It then either returns the property's current value or converts the
 * given invariant text and assigns it. The class also holds static arrays of such codes and a
 * Hashtable, and BoolText gives the texts for true and false.
 */
namespace ChartCommands
{
	using System.Collections;
	using System.IO;
	using Dundas.Charting.WinControl;
	using Dundas.Charting.WinControl.Utilities;

	internal partial class Placeholder
	{
		internal static object ReadProperty(object target, short propertyId)
		{
			// Takes the read path, where the value text and reader are not consulted, so empty
			// text and null are passed.
			return ChartCommands.Placeholder.ReadOrWriteProperty(target, propertyId, false, string.Empty, null);
		}

		internal static void ReadPropertyTo(object target, short propertyId, string value, BinaryReader reader)
		{
			// Takes the write path: the property is set from value when it is not null, and the
			// null result of the shared method is dropped.
			ChartCommands.Placeholder.ReadOrWriteProperty(target, propertyId, true, value, reader);
		}

		/// <summary>
		/// Reads or writes the property of an object that a SerializableProperties code names.
		/// Reading gives null where the object has no such property; writing takes the value as an
		/// invariant-culture string and leaves the property as it is for a null string.
		/// </summary>
		internal static object ReadOrWriteProperty(object target, short propertyId, bool write, string value, BinaryReader reader)
		{
			// The cast to int selects the enum member with that numeric value; a code that matches
			// no member gives a null name.
			string name = System.Enum.GetName(typeof(SerializableProperties), (int)propertyId);
			// An unknown code short-circuits to null, so the name lookup never runs with a null
			// name.
			System.ComponentModel.PropertyDescriptor property = (name == null) ? null : System.ComponentModel.TypeDescriptor.GetProperties(target)[name];
			if (property == null)
			{
				// Both an unknown code and a target without that property end here, and nothing is
				// changed on the write path.
				return null;
			}
			if (!write)
			{
				// A property that holds null also returns null here, so callers cannot tell it
				// from a missing property.
				return property.GetValue(target);
			}
			if (value != null)
			{
				// The property's own TypeConverter parses the text, so an int property given "12"
				// receives 12. Text the converter cannot parse makes it throw.
				property.SetValue(target, property.Converter.ConvertFromInvariantString(value));
			}
			// The write path always returns null, whether or not a value was assigned.
			return null;
		}

		/// <summary>
		/// These arrays hold SerializableProperties codes, the same codes that ReadOrWriteProperty
		/// resolves to property names.
		/// </summary>
		internal static SerializableProperties[] ChartProperties;

		internal static SerializableProperties[] NamedImageProperties;

		internal static SerializableProperties[] SeriesProperties;

		internal static SerializableProperties[] DataPointProperties;

		internal static SerializableProperties[] DataPointAttributesProperties;

		internal static SerializableProperties[] FinancialMarkerProperties;

		internal static SerializableProperties[] SmartLabelsStyleProperties;

		internal static SerializableProperties[] LegendProperties;

		internal static SerializableProperties[] ElementPositionProperties;

		internal static SerializableProperties[] LegendItemProperties;

		internal static SerializableProperties[] TitleProperties;

		internal static SerializableProperties[] ArrowAnnotationProperties;

		internal static SerializableProperties[] AnnotationProperties;

		internal static SerializableProperties[] AnnotationSmartLabelsStyleProperties;

		internal static SerializableProperties[] TextAnnotationProperties;

		internal static SerializableProperties[] CalloutAnnotationProperties;

		internal static SerializableProperties[] AnnotationGroupProperties;

		internal static SerializableProperties[] ImageAnnotationProperties;

		internal static SerializableProperties[] LineAnnotationProperties;

		internal static SerializableProperties[] PolylineAnnotationProperties;

		internal static SerializableProperties[] AnnotationPathPointProperties;

		internal static SerializableProperties[] PolygonAnnotationProperties;

		internal static SerializableProperties[] RectangleAnnotationProperties;

		internal static SerializableProperties[] Border3DAnnotationProperties;

		internal static SerializableProperties[] BorderSkinAttributesProperties;

		internal static SerializableProperties[] ChartAreaProperties;

		internal static SerializableProperties[] CursorProperties;

		internal static SerializableProperties[] AxisProperties;

		internal static SerializableProperties[] GridProperties;

		internal static SerializableProperties[] TickMarkProperties;

		internal static SerializableProperties[] StripLineProperties;

		internal static SerializableProperties[] AxisLabelsProperties;

		internal static SerializableProperties[] LabelProperties;

		internal static SerializableProperties[] CustomLabelProperties;

		internal static SerializableProperties[] AxisScaleProperties;

		internal static SerializableProperties[] AxisDataViewProperties;

		internal static SerializableProperties[] AxisScrollBarProperties;

		internal static SerializableProperties[] ChartArea3DProperties;

		internal static SerializableProperties[] ChartArea3DStyleProperties;

		internal static SerializableProperties[] ChartUIProperties;

		internal static SerializableProperties[] ContextMenuAttributesProperties;

		internal static SerializableProperties[] CommandUIItemProperties;

		internal static SerializableProperties[] ToolbarAttributesProperties;

		internal static SerializableProperties[] CommandProperties;

		/// <summary>
		/// This is a non-generic Hashtable, so its keys and values come back as object and must be
		/// cast by readers.
		/// </summary>
		internal static Hashtable LoadedPropertyCache;
	}

	/// <summary>
	/// The invariant texts of true and false, as Placeholder.ReadOrWriteProperty reads them for a bool property.
	/// </summary>
	internal static class BoolText
	{
		/// <summary>
		/// bool.TrueString is "True". Boolean parsing ignores case, so the converter also accepts
		/// "true".
		/// </summary>
		internal static string True = bool.TrueString;

		internal static string False = bool.FalseString;
	}
}
