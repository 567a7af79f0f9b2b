// Stand-in for the chart engine: the chart serializer, which saves the chart areas, series (with their points) and legends as XML, loads them back and resets their look. Not the engine; only what the project's files call.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;

namespace Dundas.Charting.WinControl
{
	public class ChartSerializer
	{
		private Chart chart;

		internal ChartSerializer(Chart chart)
		{
			this.chart = chart;
		}

		/// <summary>
		/// Only Appearance is checked in this stub, and only to leave data points out; the
		/// library's Content flags also choose which other kinds of properties are saved and
		/// loaded.
		/// </summary>
		public SerializationContent Content { get; set; }

		// Template mode leaves the element names out.
		public bool TemplateMode { get; set; }

		public bool IgnoreUnknownXmlAttributes { get; set; }

		// Comma-separated "Class.Property" lists ("*" for any) of what is, and what is not, serialized.
		public string SerializableContent { get; set; } = "";
		public string NonSerializableContent { get; set; } = "";

		/// <summary>
		/// Only chart areas, series and legends are saved, loaded and reset in this stub; the
		/// library's serializer also covers the chart's other elements, such as titles and
		/// annotations.
		/// </summary>
		private IEnumerable[] Collections()
		{
			return new IEnumerable[] { this.chart.ChartAreas, this.chart.Series, this.chart.Legends };
		}

		private static bool Matches(string list, string className, string property)
		{
			foreach (string item in list.Split(','))
			{
				string[] parts = item.Trim().Split('.');
				if (parts.Length == 2 && (parts[0] == "*" || parts[0] == className) && (parts[1] == "*" || parts[1] == property))
					return true;
			}
			return false;
		}

		// The simple properties (text, numbers, flags, enumerations, colours) that are serialized.
		private ArrayList GetProperties(object element)
		{
			ArrayList result = new ArrayList();
			string className = element.GetType().Name;
			foreach (PropertyInfo property in element.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				// Properties of other types, such as fonts and nested objects like axes, are
				// skipped in this stub, whereas the library serializes them as well.
				Type type = property.PropertyType;
				if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0 ||
					!(type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Color)))
					continue;
				if (property.Name == "Name" && this.TemplateMode)
					continue;
				if ((this.SerializableContent.Length == 0 || Matches(this.SerializableContent, className, property.Name)) &&
					!Matches(this.NonSerializableContent, className, property.Name))
					result.Add(property);
			}
			return result;
		}

		public void Save(Stream stream)
		{
			XmlDocument document = new XmlDocument();
			XmlElement root = document.CreateElement("Chart");
			document.AppendChild(root);
			foreach (IEnumerable collection in this.Collections())
			{
				foreach (object element in collection)
				{
					XmlElement node = document.CreateElement(element.GetType().Name);
					foreach (PropertyInfo property in this.GetProperties(element))
						node.SetAttribute(property.Name, TypeDescriptor.GetConverter(property.PropertyType).ConvertToInvariantString(property.GetValue(element, null)));
					if (element is Series && this.Content != SerializationContent.Appearance)
					{
						foreach (DataPoint point in ((Series)element).Points)
						{
							XmlElement pointNode = document.CreateElement("DataPoint");
							pointNode.SetAttribute("XValue", point.XValue.ToString(CultureInfo.InvariantCulture));
							pointNode.SetAttribute("YValues", string.Join(",", Array.ConvertAll(point.YValues, value => value.ToString(CultureInfo.InvariantCulture))));
							node.AppendChild(pointNode);
						}
					}
					root.AppendChild(node);
				}
			}
			document.Save(stream);
		}

		public void Load(Stream stream)
		{
			XmlDocument document = new XmlDocument();
			document.Load(stream);
			foreach (XmlElement node in document.DocumentElement.ChildNodes)
			{
				object element = this.FindOrAdd(node.LocalName, node.GetAttribute("Name"));
				ArrayList properties = this.GetProperties(element);
				foreach (XmlAttribute attribute in node.Attributes)
				{
					PropertyInfo property = element.GetType().GetProperty(attribute.Name);
					if (property == null || !properties.Contains(property))
					{
						if (property == null && !this.IgnoreUnknownXmlAttributes)
							throw new InvalidOperationException("Unknown attribute " + attribute.Name + " of " + node.LocalName + ".");
						continue;
					}
					property.SetValue(element, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(attribute.Value), null);
				}
				if (element is Series && this.Content != SerializationContent.Appearance && node.HasChildNodes)
				{
					Series series = (Series)element;
					series.Points.Clear();
					foreach (XmlElement pointNode in node.ChildNodes)
					{
						DataPoint point = new DataPoint();
						point.XValue = double.Parse(pointNode.GetAttribute("XValue"), CultureInfo.InvariantCulture);
						point.YValues = Array.ConvertAll(pointNode.GetAttribute("YValues").Split(','), text => double.Parse(text, CultureInfo.InvariantCulture));
						series.Points.Add(point);
					}
				}
			}
			this.chart.Invalidate();
		}

		// The element of a kind with a name, added when the chart has none (or, unnamed, the first one).
		private object FindOrAdd(string kind, string name)
		{
			foreach (IEnumerable collection in this.Collections())
			{
				object first = null;
				foreach (object element in collection)
				{
					if (element.GetType().Name != kind)
						break;
					if (first == null)
						first = element;
					if (name.Length > 0 && (string)element.GetType().GetProperty("Name").GetValue(element, null) == name)
						return element;
				}
				if (first != null && name.Length == 0)
					return first;
			}
			string newName = (name.Length > 0) ? name : kind + "1";
			if (kind == "ChartArea")
				return this.chart.ChartAreas.Add(newName);
			if (kind == "Series")
				return this.chart.Series.Add(newName);
			if (kind == "Legend")
				return this.chart.Legends[this.chart.Legends.Add(newName)];
			throw new InvalidOperationException("Unknown element " + kind + ".");
		}

		// Gives the serialized properties of every element the values of a new element.
		public void Reset()
		{
			foreach (IEnumerable collection in this.Collections())
			{
				foreach (object element in collection)
				{
					object fresh = Activator.CreateInstance(element.GetType());
					foreach (PropertyInfo property in this.GetProperties(element))
						if (property.Name != "Name")
							property.SetValue(element, property.GetValue(fresh, null), null);
				}
			}
			this.chart.Invalidate();
		}
	}
}
