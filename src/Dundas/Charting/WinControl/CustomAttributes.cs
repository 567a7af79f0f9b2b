using System;
using System.ComponentModel;
using Dundas.Charting.WinControl.Design;
using ChartCommands;
using Dundas.Charting.WinControl.Utilities;

namespace Dundas.Charting.WinControl
{
	/// <summary>
	/// Chart's support for custom atttributes.
	/// </summary>
	[TypeConverter(typeof(CustomAttributeTypeConverter))]
	public class CustomAttributes
	{

		#region Public members

		/// <summary>
		/// Class constructor.
		/// </summary>
		public CustomAttributes(DataPointAttributes attributes) : base()
		{
			Attributes = attributes;
		}

		#endregion

		#region Internal members

		/// <summary>
		/// Chart custom attributes set.
		/// </summary>
		/// <returns>String representation of the non chart specific custom attributes.</returns>
		internal string GetAttributes()
		{
			return GetAttributes(true);
		}

		/// <summary>
		/// Chart custom attributes set.
		/// </summary>
		/// <param name="nonChartOnly">True if only non chart specific custom attributes should be returned.</param>
		/// <returns>String representation of CustomAttributes object.</returns>
		internal string GetAttributes(bool nonChartOnly)
		{
			string customAttributeString = Attributes.CustomAttributes;
			string result = string.Empty;

			Series customAttributeSeries = (Attributes is Series) ? (Series)Attributes : Attributes.m_series;
			ChartServiceProvider designManager = (ChartServiceProvider)((IServiceProvider)customAttributeSeries.chart.chartPicture.common.container).GetService(typeof(ChartServiceProvider));

			customAttributeString = customAttributeString.Replace(StringDecoder.a("ᓅᒕ"), StringDecoder.a("ᓅᓡᒝᒞ"));

			if (customAttributeString.Length > 0 )
			{
				string[] attributes = customAttributeString.Split(',');
				foreach(string attribute in attributes)
				{
					string[] pair = attribute.Split('=');
					if(pair.Length != 2)
					{
						throw new FormatException(StringDecoder.a("ᒲᓗᓟᓊᓕᓒᓍᒉᓌᓞᓜᓝᓘᓖᒉᓊᓝᓝᓛᓒᓋᓞᓝᓎᓜᒉᓏᓘᓛᓖᓊᓝᒗᒉᒬᓘᓛᓛᓎᓌᓝᒉᓎᓡᓊᓖᓙᓕᓎᒣᒉᒋᒪᓝᓝᓛᒷᓊᓖᓎᒚᒦᒿᓊᓕᓞᓎᒚᒕᒉᒪᓝᓝᓛᒷᓊᓖᓎᒛᒦᒿᓊᓕᓞᓎᒛᒋᒗ"));
					}

					pair[0] = pair[0].Trim();
					pair[1] = pair[1].Trim();
					if(pair[0].Length == 0)
					{
						throw new FormatException(StringDecoder.a("ᒲᓗᓟᓊᓕᓒᓍᒉᓌᓞᓜᓝᓘᓖᒉᓊᓝᓝᓛᓒᓋᓞᓝᓎᓜᒉᓏᓘᓛᓖᓊᓝᒗᒉᒬᓘᓛᓛᓎᓌᓝᒉᓎᓡᓊᓖᓙᓕᓎᒣᒉᒋᒪᓝᓝᓛᒷᓊᓖᓎᒚᒦᒿᓊᓕᓞᓎᒚᒕᒉᒪᓝᓝᓛᒷᓊᓖᓎᒛᒦᒿᓊᓕᓞᓎᒛᒋᒗ"));
					}
					//check if custom attribute defined in the charting assembly
					bool isChartSpecific = true;
					foreach(CustomAttributeInfo attr in designManager.attributeList)
					{
						if(string.Compare(attr.Name, pair[0], true) == 0)
						{
							//custom attribute is chart specific
							isChartSpecific = false;
						}
					}
					//return only custom attributes that match the request parameter
					if(isChartSpecific == nonChartOnly)
					{
						if(result.Length > 0)
						{
							result = result + StringDecoder.a("ᒕᒉ");
						}
						result = result + pair[0] + StringDecoder.a("ᒦ") + pair[1].Replace(StringDecoder.a("ᓅᓡᒝᒞ"), StringDecoder.a("ᒕ"));
					}
				}
			}

			return result;
		}

		
		/// <summary>
		/// Sets only non chart specific custom atttributes.
		/// </summary>
		/// <param name="value">New custom attributes.</param>
		internal void AppendAttributes(string value)
		{
			string chartCustomAttributes = this.GetAttributes(false);
			if(value.Length > 0)
			{
				if(chartCustomAttributes.Length > 0)
					chartCustomAttributes += StringDecoder.a("ᒕᒉ");
				chartCustomAttributes += value;
			}
			Attributes.CustomAttributes = chartCustomAttributes;
		}

		#endregion

		#region Overridden methods

		/// <summary>
		/// Overriden Equals method
		/// </summary>
		/// <param name="obj">Object to test</param>
		/// <returns>Always false</returns>
		public override bool Equals(object obj)
		{
			return false;
		}
	
		/// <summary>
		/// Overriden GetHashCode method
		/// </summary>
		/// <returns>Object's hash code</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion

		#region Private members

		internal DataPointAttributes Attributes = null;

		#endregion
	}
}
