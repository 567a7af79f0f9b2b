using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Drawing;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Globalization;
using System.Data;

namespace Dundas.Charting.WinControl.Design
{
	#region Collection Editors

	/// <summary>
	/// Chart area collection editor.
	/// </summary>
	public class AreaCollectionEditor : ChartCollectionEditor
	{
		/// <summary>
		/// Class constructor.
		/// </summary>
		public AreaCollectionEditor()
			: base( typeof( ChartAreaCollection ) )
		{
		}

		/// <summary>
		/// Starts editing a chart area collection.
		/// </summary>
		/// <param name="context">Design time context.</param>
		/// <param name="provider">Formatting services.</param>
		/// <param name="value">Object being edited.</param>
		/// <returns>Edited collection.</returns>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Set IDesignerHost context in the Chart object
			if(context != null && context.Instance != null && context.Instance is Chart)
				Chart.designerContext = context;

			return base.EditValue(context, provider, value);
		}
	}

	/// <summary>
	/// Axes array editor that also supports all the axes properties on the axes array level
	/// </summary>
	public class AxesArrayEditor : ArrayEditor
	{
		#region Members

		private System.ComponentModel.Design.CollectionEditor.CollectionForm collectionForm = null;
		private string			_helpTopic = "";

		#endregion

		#region Constructors

		/// <summary>
		/// Class constructor.
		/// </summary>
		public AxesArrayEditor()
			: base( typeof( Axis [] ) )
		{
		}

		#endregion

		/// <summary>
		/// Determines whether the given object can be removed from the collection.
		/// </summary>
		/// <param name="value">
		/// The object to test for removal.
		/// </param>
		/// <returns>
		/// true if the object can be removed from the collection; otherwise, false.
		/// </returns>
		protected override bool CanRemoveInstance(object value)
		{
			return false;
		}

		/// <summary>
		/// Edit value event
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
            return base.EditValue(context, provider, value);
		}

		#region Overwritten methods

		/// <summary>
		/// Show help action
		/// </summary>
		protected override string HelpTopic
		{
			get
			{
				if(this._helpTopic.Length > 0)
				{
					return this._helpTopic;
				}
				else
					return base.HelpTopic;
			}
		}

		/// <summary>
		/// Show help action
		/// </summary>
		protected override void ShowHelp()
		{
			this._helpTopic = "";

			// Get currently selected property in the form
			PropertyGrid	propertyGrid = null;
			if(this.collectionForm != null)
			{
				// Find property gird
				foreach(Control control in this.collectionForm.Controls)
				{
					if(control is PropertyGrid)
					{
						propertyGrid = (PropertyGrid)control;
						break;
					}
				}
			}

			// Update help topic
			if(propertyGrid != null)
			{
				GridItem currentItem = propertyGrid.SelectedGridItem;
				if(currentItem != null)
				{
					if(currentItem.GridItemType == GridItemType.Property ||
						currentItem.GridItemType == GridItemType.ArrayValue)
					{
						this._helpTopic = currentItem.PropertyDescriptor.ComponentType.ToString() + "." + currentItem.PropertyDescriptor.Name;
					}
				}
			}

			// Show help
			base.ShowHelp();
			this._helpTopic = "";
		}

		/// <summary>
		/// Creates new collection form.
		/// </summary>
		/// <returns>Collection form.</returns>
		protected override System.ComponentModel.Design.CollectionEditor.CollectionForm CreateCollectionForm()
		{
			this.collectionForm = base.CreateCollectionForm();

			// Find property grid and change it's state and customize
			foreach(Control control in this.collectionForm.Controls)
			{
				if(control is PropertyGrid)
				{
					PropertyGrid propertyGrid = (PropertyGrid)control;

					// Show help in the grid
					propertyGrid.HelpVisible = true;

					// Show additional property sorting options
					propertyGrid.CommandsVisibleIfAvailable = true;
				}

				// Hide unnecessary buttons
				if(control is Button && control is Button)
				{
					if(((Button)control).Name == "addButton" ||
						((Button)control).Name == "removeButton" ||
						((Button)control).Text.Length == 0)
					{
						((Button)control).Hide();
					}
				}
			} 

			return this.collectionForm;
		}

		#endregion
	}

	#endregion

	#region Type Converters

	/// <summary>
	/// Axes array type converter used to solve the localization problem
	/// </summary>
	public class AxesArrayConverter : TypeConverter
	{
		/// <summary>
		/// Indicates that the axes array exposes no properties.
		/// </summary>
		/// <param name="context">context</param>
		/// <returns>Always false.</returns>
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return false;
		}

		/// <summary>
		/// Method which controls the output
		/// </summary>
		/// <param name="context">context</param>
		/// <param name="culture">culture</param>
		/// <param name="value">value</param>
		/// <param name="destinationType">The type to convert the value to</param>
		/// <returns></returns>
		public override Object ConvertTo(ITypeDescriptorContext context,
				System.Globalization.CultureInfo culture,
				Object value,
				Type destinationType) 
		{
			if(destinationType == typeof(string))
			{
				return "(Axes)";
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}	
	}

	/// <summary>
	/// Type converter for the axis label values that converts dates to a string value
	/// </summary>
	public class AxisLabelDateValueConverter : DoubleConverter
	{
		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture information.
		/// </summary>
		/// <param name="context">A formatter context, which can be used to extract additional information about the environment this converter is being invoked from</param>
		/// <param name="culture">he cultural information that should be respected during conversion, for example, ar-AE,en-US, or ja-JP</param>
		/// <param name="value">The <see cref="T:System.Object"></see> to convert</param>
		/// <param name="destinationType">The <see cref="T:System.Type"></see> to convert the value parameter to</param>
		/// <returns>
		/// An <see cref="T:System.Object"></see> that represents the converted value
		/// </returns>
		public override object ConvertTo(ITypeDescriptorContext context,
				System.Globalization.CultureInfo culture,
				object value,
				Type destinationType) 
		{
			if(context != null && context.Instance != null && destinationType == typeof( string ) )
			{
				// Parameters
				DateTimeIntervalType	intervalType = DateTimeIntervalType.Auto;
				double					dateOffset = 0.0;

				// Get interval date offset setting
				PropertyInfo intervalTypePropInfo = context.Instance.GetType().GetProperty( "IntervalType" );
				if(intervalTypePropInfo != null)
				{
					intervalType = (DateTimeIntervalType)intervalTypePropInfo.GetValue( context.Instance, null);
				}

				// Get interval offset value
				PropertyInfo intervalOffsetPropInfo = context.Instance.GetType().GetProperty( "IntervalOffset" );
				if(intervalOffsetPropInfo != null)
				{
					dateOffset = (double)intervalOffsetPropInfo.GetValue( context.Instance, null );
				}

				// For auto interval type get it from the axis as well
				if(intervalType == DateTimeIntervalType.Auto)
				{
					Axis	axis = null;
					if( context.Instance is Axis )
					{
						axis = (Axis)context.Instance;
					}
					else
					{
						MethodInfo getXAxisMethod = context.Instance.GetType().GetMethod("GetXAxis");
						if( getXAxisMethod != null )
						{
							axis = (Axis)getXAxisMethod.Invoke( context.Instance, null );
						}
					}
					if( axis != null )
					{
						intervalType = ((IAxisInternal)axis).GetDateTimeIntervalType();
					}
				}

				// In strip lines when date offset setting is used we leave the original value
				if( context.Instance.GetType() != typeof(StripLine) || dateOffset == 0.0 )
				{
					// Check interval type
					if(intervalType != DateTimeIntervalType.Number && 
						intervalType != DateTimeIntervalType.Auto)
					{
						// Format value as date if the data type is DateTime
						if( intervalType < DateTimeIntervalType.Hours )
						{
							return DateTime.FromOADate( (double)value ).ToShortDateString();
						}
						else
						{
							return DateTime.FromOADate( (double)value ).ToString( CultureInfo.CurrentCulture.DateTimeFormat.FullDateTimePattern, CultureInfo.CurrentCulture);
						}
					}
				}
			}
			return base.ConvertTo( context, culture, value, destinationType );
		}

		/// <summary>
		/// Converts the given object to a double.
		/// </summary>
		/// <param name="context">A formatter context, which can be used to extract additional information about the environment this converter is being invoked from</param>
		/// <param name="culture">the cultural information that should be respected during conversion, for example, ar-AE,en-US, or ja-JP</param>
		/// <param name="value">The <see cref="T:System.Object"></see> to convert</param>
		/// <returns>
		/// An <see cref="T:System.Object"></see> that represents the converted value
		/// </returns>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			object result = null;
			bool handleAsDate = false;

			// NOTE: If the axis uses date or time data interval this converter
			// will try to convert the value which might be a date and in 
			// such manner will convert it to double value.

			// Check if data has to be converted as date
			if(context != null && context.Instance != null)
			{
				// Get interval type as object property or parent axis data
				DateTimeIntervalType intervalType = DateTimeIntervalType.Auto;
				PropertyInfo intervalTypePropInfo = context.Instance.GetType().GetProperty( "IntervalType" );
				if(intervalTypePropInfo != null)
				{
					intervalType = (DateTimeIntervalType)intervalTypePropInfo.GetValue( context.Instance, null);
				}
				if(intervalType == DateTimeIntervalType.Auto)
				{
					Axis	axis = null;
					if( context.Instance is Axis )
					{
						axis = (Axis)context.Instance;
					}
					else
					{
						MethodInfo getXAxisMethod = context.Instance.GetType().GetMethod("GetXAxis");
						if( getXAxisMethod != null )
						{
							axis = (Axis)getXAxisMethod.Invoke( context.Instance, null );
						}
					}
					if( axis != null )
					{
						intervalType = ((IAxisInternal)axis).GetDateTimeIntervalType();
					}
				}

				// Check if date should be handled
				if(value is string && 
					intervalType != DateTimeIntervalType.Number && 
					intervalType != DateTimeIntervalType.Auto)
				{
					handleAsDate = true;
				}
			}

			// Try to convert using default converter
			try
			{
				result = base.ConvertFrom( context, culture, value );
			}
			catch(Exception)
			{
				result = null;
			}

			// If the default converter fails try to convert date value
			if(value is string)
			{
				if(handleAsDate || result == null)
				{
					try
					{
						result = DateTime.Parse((string)value, CultureInfo.CurrentCulture.DateTimeFormat ).ToOADate();
						if(result != null)
						{
							return result;
						}
					}
					catch(Exception)
					{
						result = null;
					}
				}
			}

			return base.ConvertFrom(context, culture, value);
		}
	}

	/// <summary>
	/// Axis minimum and maximum values converter.
	/// </summary>
	public class AxisMinMaxValueConverter : DoubleConverter
	{
		/// <summary>
		/// Converts the given object to a specified type.
		/// </summary>
		/// <param name="context">A formatter context, which can be used to extract additional information about the environment this converter is being invoked from</param>
		/// <param name="culture">the cultural information that should be respected during conversion, for example, ar-AE,en-US, or ja-JP</param>
		/// <param name="value">The <see cref="T:System.Object"></see> to convert</param>
		/// <param name="destinationType">The <see cref="T:System.Type"></see> to convert the value to</param>
		/// <returns>An <see cref="T:System.Object"></see> that represents the converted value</returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) 
		{
			// Converts date-time axis values to a new format
			if(context != null && context.Instance != null && context.Instance is Axis )
			{
				Axis	axis = (Axis)context.Instance;
				if(destinationType == typeof(string))
				{
					if(((IAxisInternal)axis).GetAxisType() == AxisType.Primary)
					{
						if(axis.GetAxisValueType() == ChartValueTypes.DateTime ||
							axis.GetAxisValueType() == ChartValueTypes.Time ||
							axis.GetAxisValueType() == ChartValueTypes.Date)
						{
							return DateTime.FromOADate( (double)value ).ToString( CultureInfo.CurrentCulture.DateTimeFormat.FullDateTimePattern, CultureInfo.CurrentCulture);
						}
					}
					else if(((IAxisInternal)axis).GetDateTimeIntervalType() != DateTimeIntervalType.Number)
					{
						// Check interval type
						if( ((IAxisInternal)axis).GetDateTimeIntervalType() < DateTimeIntervalType.Hours )
						{
							return DateTime.FromOADate( (double)value ).ToShortDateString();
						}
						else
						{
							return DateTime.FromOADate( (double)value ).ToString(CultureInfo.CurrentCulture.DateTimeFormat.FullDateTimePattern,CultureInfo.CurrentCulture);
						}
					}
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

        /// <summary>
        /// Converts the given object to a specified type.
        /// </summary>
		/// <param name="context">A formatter context, which can be used to extract additional information about the environment this converter is being invoked from</param>
		/// <param name="culture">the cultural information that should be respected during conversion, for example, ar-AE,en-US, or ja-JP</param>
		/// <param name="value">The <see cref="T:System.Object"></see> to convert</param>
		/// <returns>
		/// An <see cref="T:System.Object"></see> that represents the converted value
		/// </returns>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			object result = null;
			bool handleAsDate = false;

			// NOTE: If the axis uses date or time data interval this converter
			// will try to convert the value which might be a date and in 
			// such manner will convert it to double value.

			// Check if data has to be converted as date
			if(context != null && context.Instance != null)
			{
				if( context.Instance is Axis )
				{
					Axis	axis = (Axis)context.Instance;
					if(value is string)
					{
						if(((IAxisInternal)axis).GetAxisType() == AxisType.Primary)
						{
							if(axis.GetAxisValueType() == ChartValueTypes.Date ||
								axis.GetAxisValueType() == ChartValueTypes.DateTime ||
								axis.GetAxisValueType() == ChartValueTypes.Time)
							{
								handleAsDate = true;
							}
						}
						else if(((IAxisInternal)axis).GetDateTimeIntervalType() !=
								DateTimeIntervalType.Number)
						{
							handleAsDate = true;
						}
					}
				}
			}

			// Try to convert using default converter
			try
			{
				result = base.ConvertFrom( context, culture, value );
			}
			catch(Exception)
			{
				result = null;
			}

			// If the default converter fails try to convert date value
			if(value is string)
			{
				if(handleAsDate || result == null)
				{
					try
					{
						result = DateTime.Parse((string)value, CultureInfo.CurrentCulture.DateTimeFormat ).ToOADate();
						if(result != null)
						{
							return result;
						}
					}
					catch(Exception)
					{
						result = null;
					}
				}
			}

			return base.ConvertFrom(context, culture, value);
		}
	}

	/// <summary>
	/// Axis crossing value converter is used to allow axis cross in the maximum of minumum value of a scale
	/// </summary>
	public class AxisCrossingValueConverter : AxisMinMaxValueConverter
	{
		/// <summary>
		/// Gets a value indicating whether this object supports a standard set of values that can be
		/// picked from a list, using the specified context.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context</param>
		/// <returns>
		/// true if <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"></see> should be called to find a common set of values the object supports; otherwise, false.
		/// </returns>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Gets a value indicating whether the list of standard values returned by
		/// <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"></see>is an exclusive list, using the specified context.
		/// </summary>
		/// <param name="context">An<see cref="T:System.ComponentModel.ITypeDescriptorContext">
		/// <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context.</param>
		/// <returns>
		/// true if the <see cref="T:System.Drawing.Design.UITypeEditor"></see> should limit selection to one of the values in the collection
		/// returned by <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"></see>; false if the <see cref="T:System.Drawing.Design.UITypeEditor"></see>
		/// can accept other values
		/// </returns>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return false;
		}

		/// <summary>
		/// Gets a collection of standard values for the data type for which values can be specifically defined
		/// using a new <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection"></see> and the specified context.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context</param>
		/// <returns>
		/// A <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection"></see> that holds a standard set of valid values, or null if the data type does not support a standard set of values
		/// </returns>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// Construct collection of points
			ArrayList	arrayValues = new ArrayList();
			arrayValues.Add( System.Double.NaN );
			arrayValues.Add( System.Double.MinValue );
			arrayValues.Add( System.Double.MaxValue );

			// Return collection
			return new StandardValuesCollection( arrayValues );
		}

		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture information.
		/// </summary>
		/// <param name="context">A formatter context, which can be used to extract additional information about the environment this converter is being invoked from</param>
		/// <param name="culture">he cultural information that should be respected during conversion, for example, ar-AE,en-US, or ja-JP</param>
		/// <param name="value">The <see cref="T:System.Object"></see> to convert</param>
		/// <param name="destinationType">The <see cref="T:System.Type"></see> to convert the value parameter to</param>
		/// <returns>
		/// An <see cref="T:System.Object"></see> that represents the converted value
		/// </returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) 
		{
			double castedValue = (double)value;
			if(destinationType == typeof(string))
			{
				// Return "Minimum" or "Maximum" string
				if(Double.IsNaN(castedValue))
					return SR.PropertyValueTextAuto;
				if(castedValue == System.Double.MinValue)
					return SR.PropertyValueTextMinimum;
				if(castedValue == System.Double.MaxValue)
					return SR.PropertyValueTextMaximum;
			}
			return base.ConvertTo( context, culture, value, destinationType );
		}

		/// <summary>
		/// Converts the given object to a specified type.
		/// </summary>
		/// <param name="context">A formatter context, which can be used to extract additional information about the environment this converter is being invoked from</param>
		/// <param name="culture">the cultural information that should be respected during conversion, for example, ar-AE,en-US, or ja-JP</param>
		/// <param name="value">The <see cref="T:System.Object"></see> to convert</param>
		/// <returns>
		/// An <see cref="T:System.Object"></see> that represents the converted value
		/// </returns>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if(value is string)
			{
				string castedValue = (string)value;
				if(String.Compare(castedValue, SR.PropertyValueTextAuto, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
					return System.Double.NaN;
				if(String.Compare(castedValue, SR.PropertyValueTextMinimum, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
					return System.Double.MinValue;
				if(String.Compare(castedValue, SR.PropertyValueTextMaximum, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
					return System.Double.MaxValue;
			}
			return base.ConvertFrom(context, culture, value);
		}
	}

	/// <summary>
	/// Axis interval value converter.
	/// </summary>
	public class AxisIntervalValueConverter : DoubleConverter
	{
		#region Members

		/// <summary>
		/// Flag which, when cleared, adds the NaN value to the standard values
		/// </summary>
		internal bool	IncludeNaN = true;

		#endregion
	
		#region Conversions

		/// <summary>
		/// Gets a value indicating whether this object supports a standard set of values that can be
		/// picked from a list, using the specified context.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context</param>
		/// <returns>
		/// true if <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"></see> should be called to find a common set of values the object supports; otherwise, false.
		/// </returns>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Gets a value indicating whether the list of standard values returned by
		/// <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"></see>is an exclusive list, using the specified context.
		/// </summary>
		/// <param name="context">An<see cref="T:System.ComponentModel.ITypeDescriptorContext">
		/// <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context.</param>
		/// <returns>
		/// true if the <see cref="T:System.Drawing.Design.UITypeEditor"></see> should limit selection to one of the values in the collection
		/// returned by <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"></see>; false if the <see cref="T:System.Drawing.Design.UITypeEditor"></see>
		/// can accept other values
		/// </returns>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return false;
		}

		/// <summary>
		/// Gets a collection of standard values for the data type for which values can be specifically defined
		/// using a new <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection"></see> and the specified context.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context</param>
		/// <returns>
		/// A <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection"></see> that holds a standard set of valid values, or null if the data type does not support a standard set of values
		/// </returns>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// Construct collection of points
			ArrayList	arrayValues = new ArrayList();
			if(!this.IncludeNaN)
			{
				arrayValues.Add( System.Double.NaN );
			}
			arrayValues.Add( (double)0.0 );

			// Return collection
			return new StandardValuesCollection( arrayValues );
		}

		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture information.
		/// </summary>
		/// <param name="context">A formatter context, which can be used to extract additional information about the environment this converter is being invoked from</param>
		/// <param name="culture">he cultural information that should be respected during conversion, for example, ar-AE,en-US, or ja-JP</param>
		/// <param name="value">The <see cref="T:System.Object"></see> to convert</param>
		/// <param name="destinationType">The <see cref="T:System.Type"></see> to convert the value parameter to</param>
		/// <returns>
		/// An <see cref="T:System.Object"></see> that represents the converted value
		/// </returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) 
		{
			double castedValue = (double)value;
			if(destinationType == typeof(string))
			{
				// Return "Categories" or "Auto" string
				if(Double.IsNaN(castedValue))
					return SR.PropertyValueTextCategories;
				if(castedValue == 0.0)
					return SR.PropertyValueTextAuto;
			}
			return base.ConvertTo( context, culture, value, destinationType );
		}

		/// <summary>
		/// Converts the given object to a specified type.
		/// </summary>
		/// <param name="context">A formatter context, which can be used to extract additional information about the environment this converter is being invoked from</param>
		/// <param name="culture">the cultural information that should be respected during conversion, for example, ar-AE,en-US, or ja-JP</param>
		/// <param name="value">The <see cref="T:System.Object"></see> to convert</param>
		/// <returns>
		/// An <see cref="T:System.Object"></see> that represents the converted value
		/// </returns>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if(value is string)
			{
				string castedValue = (string)value;
				if(String.Compare(castedValue, SR.PropertyValueTextAuto, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
					return 0.0;
				if(String.Compare(castedValue, SR.PropertyValueTextCategories, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
					return System.Double.NaN;
			}
			return base.ConvertFrom(context, culture, value);
		}
	
		#endregion
	}

	/// <summary>
	/// Axis element interval value converter.
	/// </summary>
	public class AxisElementIntervalValueConverter : AxisIntervalValueConverter
	{
		/// <summary>
		/// Class constructor.
		/// </summary>
		public AxisElementIntervalValueConverter()
		{
			// Add the NaN value to the standard values
			this.IncludeNaN = false;
		}
	}

	#endregion

	#region UITypeEditors

	/// <summary>
	/// UIEditor for auto color palette.
	/// </summary>
	public class ColorPaletteEditor : System.Drawing.Design.UITypeEditor 
	{
		/// <summary>
		/// Gets a value indicating whether this editor supports painting a representation of an object's value.
		/// </summary>
		/// <param name="context">An System.ComponentModel.ITypeDescriptorContext that indicates the context in which the EditValue method is invoked.</param>
		/// <returns>
		/// true if this object supports the PaintValue method; otherwise, false.
		/// </returns>
		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context) 
		{
			return true;
		}

		/// <summary>
		/// Paints a representative value of an auto generated color palette.
		/// </summary>
		/// <param name="e">A System.Drawing.Design.PaintValueEventArgs that indicates what to paint and where to paint it.</param>
		public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e) 
		{
 			ChartColorPalette	palette = (ChartColorPalette)e.Value;
			if(palette == ChartColorPalette.None)
			{
				// None was selected 
				base.PaintValue(e);
				return;
			}

			// Create color palette
			Color[]	colors = ChartPaletteColors.GetPaletteColors( palette );
			int		minStepsCount = colors.Length;
			if(minStepsCount > 6)
			{
				// Paint only up to 6 colors on the gradient
				minStepsCount = 6;
			}
			int		stepsCount = colors.Length / minStepsCount;

			// Draw pale sample
			RectangleF	rectCurrent = (RectangleF)e.Bounds;
			rectCurrent.Width = (float)e.Bounds.Width / (float)minStepsCount;
			int stepIndex;
			for(stepIndex = 0; stepIndex < minStepsCount; stepIndex++)
			{
				if(stepIndex == minStepsCount - 1)
				{
					// Prevent the cell from being drawn less than needed
					rectCurrent.Width = e.Bounds.Right - rectCurrent.X;
				}

				// Draw step
				using(SolidBrush stepBrush = new SolidBrush( colors[stepIndex * stepsCount] ))
				{
					e.Graphics.FillRectangle( 
								stepBrush,
								rectCurrent );
				}

				// Move to the next cell
				rectCurrent.X = rectCurrent.Right;
				rectCurrent.Width = (float)e.Bounds.Width / (float)minStepsCount;
			}
		}
	}

	#endregion
}
