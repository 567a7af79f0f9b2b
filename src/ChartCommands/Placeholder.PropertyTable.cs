/*
 * Maps chart-library objects to the property tables and child objects used to serialize them.
 * GetCachedProperties returns the property list for a runtime type. BuildProperties builds that
 * list once from the per-type tables, and LoadedPropertyCache keeps it after that. IsSerializable
 * and GetPropertyValue both key on a target and a short property id: the first excludes some
 * pairs, and the second returns the child object or collection behind a pair. CreateCollectionItem
 * supplies an element for a collection, reusing an existing item whose name matches or creating a
 * new one of the type the id selects.
 */
using System;
using ChartCommands;


namespace ChartCommands
{
	using Dundas.Charting.WinControl;
	using Dundas.Charting.WinControl.Utilities;
	using System.Collections;

	internal partial class Placeholder
	{
		/// <summary>
		/// Caches by runtime type, so all instances of one type share one array. target must not be
		/// null, because GetType is called on it.
		/// </summary>
		internal static SerializableProperties[] GetCachedProperties(object target)
		{
			// The 'as' cast gives null both when the type has no entry and when the entry is not a
			// SerializableProperties array; either case rebuilds the list.
			SerializableProperties[] properties = Placeholder.LoadedPropertyCache[(object) target.GetType()] as SerializableProperties[];
			if (properties == null)
			{
				properties = Placeholder.BuildProperties(target);
				// Storing the array under the type lets later calls for the same type skip
				// BuildProperties.
				Placeholder.LoadedPropertyCache.Add((object) target.GetType(), (object) properties);
			}
			return properties;
		}

		internal static SerializableProperties[] BuildProperties(object target)
		{
			// The checks are independent ifs, not else-ifs, so an object that is an instance of
			// several checked types gets every matching table, appended in the order of the checks
			// below.
			ArrayList list = new ArrayList();
			if (target is Chart)
				list.AddRange((ICollection) Placeholder.ChartProperties);
			if (target is NamedImage)
				list.AddRange((ICollection) Placeholder.NamedImageProperties);
			if (target is Series)
				list.AddRange((ICollection) Placeholder.SeriesProperties);
			if (target is DataPoint)
				list.AddRange((ICollection) Placeholder.DataPointProperties);
			if (target is DataPointAttributes)
				list.AddRange((ICollection) Placeholder.DataPointAttributesProperties);
			if (target is FinancialMarker)
				list.AddRange((ICollection) Placeholder.FinancialMarkerProperties);
			if (target is SmartLabelsStyle)
				list.AddRange((ICollection) Placeholder.SmartLabelsStyleProperties);
			if (target is Legend)
				list.AddRange((ICollection) Placeholder.LegendProperties);
			if (target is ElementPosition)
				list.AddRange((ICollection) Placeholder.ElementPositionProperties);
			if (target is LegendItem)
				list.AddRange((ICollection) Placeholder.LegendItemProperties);
			if (target is Title)
				list.AddRange((ICollection) Placeholder.TitleProperties);
			if (target is ArrowAnnotation)
				list.AddRange((ICollection) Placeholder.ArrowAnnotationProperties);
			if (target is Annotation)
				list.AddRange((ICollection) Placeholder.AnnotationProperties);
			if (target is AnnotationSmartLabelsStyle)
				list.AddRange((ICollection) Placeholder.AnnotationSmartLabelsStyleProperties);
			if (target is TextAnnotation)
				list.AddRange((ICollection) Placeholder.TextAnnotationProperties);
			if (target is CalloutAnnotation)
				list.AddRange((ICollection) Placeholder.CalloutAnnotationProperties);
			if (target is AnnotationGroup)
				list.AddRange((ICollection) Placeholder.AnnotationGroupProperties);
			if (target is ImageAnnotation)
				list.AddRange((ICollection) Placeholder.ImageAnnotationProperties);
			if (target is LineAnnotation)
				list.AddRange((ICollection) Placeholder.LineAnnotationProperties);
			if (target is PolylineAnnotation)
				list.AddRange((ICollection) Placeholder.PolylineAnnotationProperties);
			if (target is AnnotationPathPoint)
				list.AddRange((ICollection) Placeholder.AnnotationPathPointProperties);
			if (target is PolygonAnnotation)
				list.AddRange((ICollection) Placeholder.PolygonAnnotationProperties);
			if (target is RectangleAnnotation)
				list.AddRange((ICollection) Placeholder.RectangleAnnotationProperties);
			if (target is Border3DAnnotation)
				list.AddRange((ICollection) Placeholder.Border3DAnnotationProperties);
			if (target is BorderSkinAttributes)
				list.AddRange((ICollection) Placeholder.BorderSkinAttributesProperties);
			if (target is ChartArea)
				list.AddRange((ICollection) Placeholder.ChartAreaProperties);
			if (target is Cursor)
				list.AddRange((ICollection) Placeholder.CursorProperties);
			if (target is Axis)
				list.AddRange((ICollection) Placeholder.AxisProperties);
			if (target is Grid)
				list.AddRange((ICollection) Placeholder.GridProperties);
			if (target is TickMark)
				list.AddRange((ICollection) Placeholder.TickMarkProperties);
			if (target is StripLine)
				list.AddRange((ICollection) Placeholder.StripLineProperties);
			if (target is AxisLabels)
				list.AddRange((ICollection) Placeholder.AxisLabelsProperties);
			if (target is Label)
				list.AddRange((ICollection) Placeholder.LabelProperties);
			if (target is CustomLabel)
				list.AddRange((ICollection) Placeholder.CustomLabelProperties);
			if (target is AxisScale)
				list.AddRange((ICollection) Placeholder.AxisScaleProperties);
			if (target is AxisDataView)
				list.AddRange((ICollection) Placeholder.AxisDataViewProperties);
			if (target is AxisScrollBar)
				list.AddRange((ICollection) Placeholder.AxisScrollBarProperties);
			if (target is ChartArea3D)
				list.AddRange((ICollection) Placeholder.ChartArea3DProperties);
			if (target is ChartArea3DStyle)
				list.AddRange((ICollection) Placeholder.ChartArea3DStyleProperties);
			if (target is ChartUI)
				list.AddRange((ICollection) Placeholder.ChartUIProperties);
			if (target is ContextMenuAttributes)
				list.AddRange((ICollection) Placeholder.ContextMenuAttributesProperties);
			if (target is CommandUIItem)
				list.AddRange((ICollection) Placeholder.CommandUIItemProperties);
			if (target is ToolbarAttributes)
				list.AddRange((ICollection) Placeholder.ToolbarAttributesProperties);
			if (target is Command)
				list.AddRange((ICollection) Placeholder.CommandProperties);
			// Removes entries that several tables share, keeping the first occurrence so the order
			// from the checks above stays; entries are compared with ==. For [A, B, A, C, B] the
			// result is [A, B, C].
			for (int index1 = 0; index1 < list.Count; ++index1)
			{
				for (int index2 = index1 + 1; index2 < list.Count; ++index2)
				{
					if ((SerializableProperties) list[index1] == (SerializableProperties) list[index2])
					{
						list.RemoveAt(index2);
						// Steps back after RemoveAt because the next entry has shifted into
						// index2. Without it that entry would be skipped, and a run such as [A, A,
						// A] would end as [A, A] instead of [A].
						--index2;
					}
				}
			}
			// ToArray with the element type yields a typed SerializableProperties[] rather than
			// object[], which is what the cast in GetCachedProperties needs to see.
			return (SerializableProperties[]) list.ToArray(typeof (SerializableProperties));
		}

		/// <summary>
		/// Returns false for fixed (type, id) pairs and true for every other pair, including ids no
		/// branch names. Each false pair is one that GetPropertyValue maps to a single nested
		/// object rather than a collection: for Chart, 23478 is BorderSkin and 29625 is UI, while
		/// Chart's collections such as Series (-6530) stay true. Branches are independent, so any
		/// matching type that excludes the id gives false.
		/// </summary>
		internal static bool IsSerializable(object target, short propertyId)
		{
			if (target is Chart)
			{
				if ((int) propertyId == 23478)
					return false;
				if ((int) propertyId == 29625)
					return false;
			}
			if (target is Series)
			{
				if ((int) propertyId == 26539)
					return false;
				if ((int) propertyId == 7529)
					return false;
			}
			// 18940 is excluded on Legend, Title, ChartArea and ToolbarAttributes alike;
			// GetPropertyValue maps it to Position on each of them.
			if (target is Legend && (int) propertyId == 18940)
				return false;
			if (target is Title && (int) propertyId == 18940)
				return false;
			if (target is Annotation && (int) propertyId == 7529)
				return false;
			if (target is Border3DAnnotation && (int) propertyId == 23478)
				return false;
			if (target is ChartArea)
			{
				if ((int) propertyId == -11049)
					return false;
				if ((int) propertyId == -11050)
					return false;
				if ((int) propertyId == 4607)
					return false;
				if ((int) propertyId == 4606)
					return false;
				if ((int) propertyId == 20876)
					return false;
				if ((int) propertyId == 20973)
					return false;
				if ((int) propertyId == 18940)
					return false;
				if ((int) propertyId == 5733)
					return false;
			}
			if (target is Axis)
			{
				if ((int) propertyId == -6586)
					return false;
				if ((int) propertyId == -27574)
					return false;
				if ((int) propertyId == -27522)
					return false;
				if ((int) propertyId == -31374)
					return false;
			}
			if (target is AxisLabels && (int) propertyId == 8084)
				return false;
			if (target is AxisScale)
			{
				if ((int) propertyId == 24200)
					return false;
				if ((int) propertyId == 25913)
					return false;
			}
			if (target is ChartArea3D && (int) propertyId == 17618)
				return false;
			if (target is ChartUI)
			{
				if ((int) propertyId == -23223)
					return false;
				if ((int) propertyId == 18924)
					return false;
			}
			if (target is ToolbarAttributes)
			{
				if ((int) propertyId == 18940)
					return false;
				if ((int) propertyId == 23478)
					return false;
			}
			// Reached for every pair that no branch above excludes.
			return true;
		}

		/// <summary>
		/// Returns the child object or collection stored under the id for the target's type, or
		/// null when no branch matches. An id stands for the same property name across types: 18940
		/// is Position on Legend, Title, ChartArea and ToolbarAttributes, and 23478 is BorderSkin
		/// on Chart, Border3DAnnotation and ToolbarAttributes.
		/// </summary>
		internal static object GetPropertyValue(object target, short propertyId)
		{
			object value = (object) null;
			if (target is Chart)
			{
				if ((int) propertyId == -21295)
					value = (object) ((Chart) target).Images;
				else if ((int) propertyId == -6530)
					value = (object) ((Chart) target).Series;
				else if ((int) propertyId == 28599)
					value = (object) ((Chart) target).Legends;
				else if ((int) propertyId == 4438)
					value = (object) ((Chart) target).Titles;
				else if ((int) propertyId == -4975)
					value = (object) ((Chart) target).Annotations;
				else if ((int) propertyId == 28653)
					value = (object) ((Chart) target).ChartAreas;
				else if ((int) propertyId == 23478)
					value = (object) ((Chart) target).BorderSkin;
				else if ((int) propertyId == 29625)
					value = (object) ((Chart) target).UI;
			}
			// The type blocks are not chained with else, so when a target matches several blocks
			// that all know the id, a later one overwrites value and the last match decides the
			// result.
			if (target is Series)
			{
				if ((int) propertyId == -17574)
					value = (object) ((Series) target).Points;
				else if ((int) propertyId == 26539)
					value = (object) ((Series) target).EmptyPointStyle;
				else if ((int) propertyId == -67)
					value = (object) ((Series) target).FinancialMarkers;
				else if ((int) propertyId == 7529)
					value = (object) ((Series) target).SmartLabels;
			}
			if (target is Legend)
			{
				if ((int) propertyId == 18940)
					value = (object) ((Legend) target).Position;
				else if ((int) propertyId == -12752)
					value = (object) ((Legend) target).CustomItems;
			}
			if (target is Title && (int) propertyId == 18940)
				value = (object) ((Title) target).Position;
			if (target is Annotation && (int) propertyId == 7529)
				value = (object) ((Annotation) target).SmartLabels;
			// AnnotationGroup and Chart both use -4975 for their Annotations collection.
			if (target is AnnotationGroup && (int) propertyId == -4975)
				value = (object) ((AnnotationGroup) target).Annotations;
			// 27895 returns PathPoints for polyline and polygon annotations; each branch casts to
			// its own type.
			if (target is PolylineAnnotation && (int) propertyId == 27895)
				value = (object) ((PolylineAnnotation) target).PathPoints;
			if (target is PolygonAnnotation && (int) propertyId == 27895)
				value = (object) ((PolygonAnnotation) target).PathPoints;
			if (target is Border3DAnnotation && (int) propertyId == 23478)
				value = (object) ((Border3DAnnotation) target).BorderSkin;
			if (target is ChartArea)
			{
				if ((int) propertyId == -11049)
					value = (object) ((ChartArea) target).CursorX;
				else if ((int) propertyId == -11050)
					value = (object) ((ChartArea) target).CursorY;
				else if ((int) propertyId == 4607)
					value = (object) ((ChartArea) target).AxisY;
				else if ((int) propertyId == 4606)
					value = (object) ((ChartArea) target).AxisX;
				else if ((int) propertyId == 20876)
					value = (object) ((ChartArea) target).AxisX2;
				else if ((int) propertyId == 20973)
					value = (object) ((ChartArea) target).AxisY2;
				else if ((int) propertyId == 18940)
					value = (object) ((ChartArea) target).Position;
				else if ((int) propertyId == 5733)
					value = (object) ((ChartArea) target).InnerPlotPosition;
			}
			if (target is Axis)
			{
				if ((int) propertyId == -6586)
					value = (object) ((Axis) target).MajorGrid;
				else if ((int) propertyId == -27574)
					value = (object) ((Axis) target).MinorGrid;
				else if ((int) propertyId == -27522)
					value = (object) ((Axis) target).MajorTickMark;
				else if ((int) propertyId == -31374)
					value = (object) ((Axis) target).MinorTickMark;
				else if ((int) propertyId == -22860)
					value = (object) ((Axis) target).StripLines;
				else if ((int) propertyId == 13731)
					value = (object) ((Axis) target).CustomLabels;
			}
			if (target is AxisLabels && (int) propertyId == 8084)
				value = (object) ((AxisLabels) target).LabelStyle;
			if (target is AxisScale)
			{
				if ((int) propertyId == 24200)
					value = (object) ((AxisScale) target).View;
				else if ((int) propertyId == 25913)
					value = (object) ((AxisScale) target).ScrollBar;
			}
			if (target is ChartArea3D && (int) propertyId == 17618)
				value = (object) ((ChartArea3D) target).Area3DStyle;
			if (target is ChartUI)
			{
				if ((int) propertyId == -23223)
					value = (object) ((ChartUI) target).ContextMenu;
				else if ((int) propertyId == 18924)
					value = (object) ((ChartUI) target).Toolbar;
				else if ((int) propertyId == -17647)
					value = (object) ((ChartUI) target).Commands;
			}
			// 29699 gives Items for both ContextMenuAttributes and ToolbarAttributes.
			if (target is ContextMenuAttributes && (int) propertyId == 29699)
				value = (object) ((ContextMenuAttributes) target).Items;
			if (target is ToolbarAttributes)
			{
				if ((int) propertyId == 29699)
					value = (object) ((ToolbarAttributes) target).Items;
				else if ((int) propertyId == 18940)
					value = (object) ((ToolbarAttributes) target).Position;
				else if ((int) propertyId == 23478)
					value = (object) ((ToolbarAttributes) target).BorderSkin;
			}
			if (target is Command && (int) propertyId == -19627)
				value = (object) ((Command) target).SubCommands;
			// A child property that is itself null also gives null, so the result cannot tell that
			// apart from an unknown pair.
			return value;
		}

		/// <summary>
		/// Supplies an element to add to a collection while reading. A nonempty itemName first
		/// looks for an existing element of that name to reuse. Otherwise propertyId picks which
		/// type to create for the collection's type. An id the collection does not accept, or a
		/// collection type with no branch, throws InvalidOperationException. reused is only ever
		/// set to true here, so the caller must start it at false; the shown code never changes
		/// itemName.
		/// </summary>
		internal static object CreateCollectionItem(object collection, short propertyId, ref string itemName, ref bool reused)
		{
			// message is the shared prefix of every exception text this method throws.
			string message = StringDecoder.a("ᒼᓎᓛᓒᓊᓕᓒᓣᓎᓛᒉᓌᓊᓗᒉᓗᓘᓝᒉᓌᓛᓎᓊᓝᓎᒉᓗᓎᓠᒉᓌᓘᓕᓕᓎᓌᓝᓒᓘᓗᒉᓒᓝᓎᓖᒉᓏᓘᓛᒉᓘᓋᓓᓎᓌᓝᒉ");
			// The name check runs before any type check, so a reused element is returned whatever
			// propertyId is.
			if (itemName.Length > 0 && collection is IList)
			{
				foreach (object current in (IList)collection)
				{
					// Reads property -10110 of each element; only a string value equal to itemName
					// under == counts as a match.
					object value = Placeholder.ReadProperty(current, -10110);
					if (value is string && (string)value == itemName)
					{
						reused = true;
						((IList)collection).Remove(current);
						return current;
					}
				}
			}
			// Each collection branch accepts only the ids it compares against and throws for any
			// other id, so a mismatched id never falls through to a later branch.
			if (collection is NamedImagesCollection)
			{
				// Ids for created elements are the low 16 bits of the string hash of a decoded
				// name. A hash of 70000 (0x11170) casts to 4464 (0x1170), and one whose low 16
				// bits are 0x8000 gives -32768, so these ids can be negative.
				if (propertyId == (short) StringDecoder.a("ᒷᓊᓖᓎᓍᒲᓖᓊᓐᓎ").GetHashCode())
					return (object) new NamedImage();
				// The exception text joins the shared message with a suffix specific to this
				// collection type.
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒷᓊᓖᓎᓍᒲᓖᓊᓐᓎᓜᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			if (collection is SeriesCollection)
			{
				if (propertyId == (short) StringDecoder.a("ᒼᓎᓛᓒᓎᓜ").GetHashCode())
					return (object) new Series();
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒼᓎᓛᓒᓎᓜᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			if (collection is DataPointCollection)
			{
				if (propertyId == (short) StringDecoder.a("ᒭᓊᓝᓊᒹᓘᓒᓗᓝ").GetHashCode())
					return (object) new DataPoint();
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒭᓊᓝᓊᒹᓘᓒᓗᓝᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			if (collection is FinancialMarkersCollection)
			{
				if (propertyId == (short) StringDecoder.a("ᒯᓒᓗᓊᓗᓌᓒᓊᓕᒶᓊᓛᓔᓎᓛ").GetHashCode())
					return (object) new FinancialMarker();
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒯᓒᓗᓊᓗᓌᓒᓊᓕᒶᓊᓛᓔᓎᓛᓜᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			if (collection is LegendCollection)
			{
				if (propertyId == (short) StringDecoder.a("ᒵᓎᓐᓎᓗᓍ").GetHashCode())
					return (object) new Legend();
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒵᓎᓐᓎᓗᓍᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			if (collection is LegendItemsCollection)
			{
				if (propertyId == (short) StringDecoder.a("ᒵᓎᓐᓎᓗᓍᒲᓝᓎᓖ").GetHashCode())
					return (object) new LegendItem();
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒵᓎᓐᓎᓗᓍᒲᓝᓎᓖᓜᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			if (collection is TitleCollection)
			{
				if (propertyId == (short) StringDecoder.a("ᒽᓒᓝᓕᓎ").GetHashCode())
					return (object) new Title();
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒽᓒᓝᓕᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			if (collection is AnnotationCollection)
			{
				// AnnotationCollection accepts several annotation types. The first id that matches
				// picks the type, and an id matching none of them throws below.
				if (propertyId == (short) StringDecoder.a("ᒪᓛᓛᓘᓠᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗ").GetHashCode())
					return (object) new ArrowAnnotation();
				if (propertyId == (short) StringDecoder.a("ᒽᓎᓡᓝᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗ").GetHashCode())
					return (object) new TextAnnotation();
				if (propertyId == (short) StringDecoder.a("ᒬᓊᓕᓕᓘᓞᓝᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗ").GetHashCode())
					return (object) new CalloutAnnotation();
				if (propertyId == (short) StringDecoder.a("ᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗᒰᓛᓘᓞᓙ").GetHashCode())
					return (object) new AnnotationGroup();
				if (propertyId == (short) StringDecoder.a("ᒲᓖᓊᓐᓎᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗ").GetHashCode())
					return (object) new ImageAnnotation();
				if (propertyId == (short) StringDecoder.a("ᒵᓒᓗᓎᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗ").GetHashCode())
					return (object) new LineAnnotation();
				if (propertyId == (short) StringDecoder.a("ᒿᓎᓛᓝᓒᓌᓊᓕᒵᓒᓗᓎᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗ").GetHashCode())
					return (object) new VerticalLineAnnotation();
				if (propertyId == (short) StringDecoder.a("ᒱᓘᓛᓒᓣᓘᓗᓝᓊᓕᒵᓒᓗᓎᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗ").GetHashCode())
					return (object) new HorizontalLineAnnotation();
				if (propertyId == (short) StringDecoder.a("ᒹᓘᓕᓢᓕᓒᓗᓎᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗ").GetHashCode())
					return (object) new PolylineAnnotation();
				if (propertyId == (short) StringDecoder.a("ᒹᓘᓕᓢᓐᓘᓗᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗ").GetHashCode())
					return (object) new PolygonAnnotation();
				if (propertyId == (short) StringDecoder.a("ᒻᓎᓌᓝᓊᓗᓐᓕᓎᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗ").GetHashCode())
					return (object) new RectangleAnnotation();
				if (propertyId == (short) StringDecoder.a("ᒮᓕᓕᓒᓙᓜᓎᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗ").GetHashCode())
					return (object) new EllipseAnnotation();
				if (propertyId == (short) StringDecoder.a("ᒫᓘᓛᓍᓎᓛᒜᒭᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗ").GetHashCode())
					return (object) new Border3DAnnotation();
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			if (collection is AnnotationPathPointCollection)
			{
				if (propertyId == (short) StringDecoder.a("ᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗᒹᓊᓝᓑᒹᓘᓒᓗᓝ").GetHashCode())
					return (object) new AnnotationPathPoint();
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗᒹᓊᓝᓑᒹᓘᓒᓗᓝᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			if (collection is ChartAreaCollection)
			{
				if (propertyId == (short) StringDecoder.a("ᒬᓑᓊᓛᓝᒪᓛᓎᓊ").GetHashCode())
					return (object) new ChartArea();
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒬᓑᓊᓛᓝᒪᓛᓎᓊᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			if (collection is StripLinesCollection)
			{
				if (propertyId == (short) StringDecoder.a("ᒼᓝᓛᓒᓙᒵᓒᓗᓎ").GetHashCode())
					return (object) new StripLine();
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒼᓝᓛᓒᓙᒵᓒᓗᓎᓜᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			if (collection is CustomLabelsCollection)
			{
				if (propertyId == (short) StringDecoder.a("ᒬᓞᓜᓝᓘᓖᒵᓊᓋᓎᓕ").GetHashCode())
					return (object) new CustomLabel();
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒬᓞᓜᓝᓘᓖᒵᓊᓋᓎᓕᓜᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			if (collection is CommandUIItemCollection)
			{
				if (propertyId == (short) StringDecoder.a("ᒬᓘᓖᓖᓊᓗᓍᒾᒲᒲᓝᓎᓖ").GetHashCode())
					return (object) new CommandUIItem();
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒬᓘᓖᓖᓊᓗᓍᒾᒲᒲᓝᓎᓖᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			if (collection is CommandCollection)
			{
				if (propertyId == (short) StringDecoder.a("ᒬᓘᓖᓖᓊᓗᓍ").GetHashCode())
					return (object) new Command();
				throw new InvalidOperationException(message + StringDecoder.a("ᒭᓞᓗᓍᓊᓜᒗᒬᓑᓊᓛᓝᓒᓗᓐᒗᓀᓒᓗᒬᓘᓗᓝᓛᓘᓕᒗᒬᓘᓖᓖᓊᓗᓍᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"));
			}
			// Reached for any collection type without a branch above; the message ends with the
			// collection's runtime type.
			throw new InvalidOperationException(message + (object) collection.GetType());
		}
	}
}
