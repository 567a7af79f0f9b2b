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
			return ChartCommands.Placeholder.ReadOrWriteProperty(target, propertyId, false, string.Empty, null);
		}

		internal static void ReadPropertyTo(object target, short propertyId, string value, BinaryReader reader)
		{
			ChartCommands.Placeholder.ReadOrWriteProperty(target, propertyId, true, value, reader);
		}

		/// <summary>
		/// Reads or writes the property of an object that a SerializableProperties code names.
		/// Reading gives null where the object has no such property; writing takes the value as an
		/// invariant-culture string and leaves the property as it is for a null string.
		/// </summary>
		internal static object ReadOrWriteProperty(object target, short propertyId, bool write, string value, BinaryReader reader)
		{
			string name = System.Enum.GetName(typeof(SerializableProperties), (int)propertyId);
			System.ComponentModel.PropertyDescriptor property = (name == null) ? null : System.ComponentModel.TypeDescriptor.GetProperties(target)[name];
			if (property == null)
			{
				return null;
			}
			if (!write)
			{
				return property.GetValue(target);
			}
			if (value != null)
			{
				property.SetValue(target, property.Converter.ConvertFromInvariantString(value));
			}
			return null;
		}

		internal static SerializableProperties[] PropertySetBif;

		internal static SerializableProperties[] PropertySetBig;

		internal static SerializableProperties[] PropertySetBih;

		internal static SerializableProperties[] PropertySetD;

		internal static SerializableProperties[] PropertySetE;

		internal static SerializableProperties[] PropertySetF;

		internal static SerializableProperties[] PropertySetG;

		internal static SerializableProperties[] PropertySetH;

		internal static SerializableProperties[] PropertySetI;

		internal static SerializableProperties[] PropertySetJ;

		internal static SerializableProperties[] PropertySetK;

		internal static SerializableProperties[] PropertySetL;

		internal static SerializableProperties[] PropertySetM;

		internal static SerializableProperties[] PropertySetN;

		internal static SerializableProperties[] PropertySetO;

		internal static SerializableProperties[] PropertySetP;

		internal static SerializableProperties[] PropertySetQ;

		internal static SerializableProperties[] PropertySetR;

		internal static SerializableProperties[] PropertySetS;

		internal static SerializableProperties[] PropertySetT;

		internal static SerializableProperties[] PropertySetU;

		internal static SerializableProperties[] PropertySetV;

		internal static SerializableProperties[] PropertySetW;

		internal static SerializableProperties[] PropertySetX;

		internal static SerializableProperties[] PropertySetY;

		internal static SerializableProperties[] PropertySetZ;

		internal static SerializableProperties[] PropertySetUpperA;

		internal static SerializableProperties[] PropertySetUpperB;

		internal static SerializableProperties[] PropertySetUpperC;

		internal static SerializableProperties[] PropertySetUpperD;

		internal static SerializableProperties[] PropertySetUpperE;

		internal static SerializableProperties[] PropertySetUpperF;

		internal static SerializableProperties[] PropertySetUpperG;

		internal static SerializableProperties[] PropertySetUpperH;

		internal static SerializableProperties[] PropertySetUpperI;

		internal static SerializableProperties[] PropertySetUpperJ;

		internal static SerializableProperties[] PropertySetUpperK;

		internal static SerializableProperties[] PropertySetUpperL;

		internal static SerializableProperties[] PropertySetUpperM;

		internal static SerializableProperties[] PropertySetUpperN;

		internal static SerializableProperties[] PropertySetUpperO;

		internal static SerializableProperties[] PropertySetUpperP;

		internal static SerializableProperties[] PropertySetUpperQ;

		internal static SerializableProperties[] PropertySetUpperR;

		internal static Hashtable LoadedPropertyCache;
	}

	/// <summary>
	/// The invariant texts of true and false, as Placeholder.ReadOrWriteProperty reads them for a bool property.
	/// </summary>
	internal static class BoolText
	{
		internal static string True = bool.TrueString;

		internal static string False = bool.FalseString;
	}
}
