using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.ComponentModel.Design.Serialization;
using ChartCommands;

namespace Dundas.Charting.WinControl
{
	/// <summary>
	/// Legend collection class.
	/// </summary>
	[Description("Legend collection.")] 
	public class LegendCollection : IList,ICollection,IEnumerable
	{
		#region Fields

		// Currently chart control
		internal CommonElements commonElements = null;

		// Collection of objects
		private ArrayList array = new ArrayList();

		#endregion

		#region Constructors

			/// <summary>
			/// LegendCollection constructor
			/// </summary>
		public LegendCollection()
		{
		}

			/// <summary>
			/// public LegendCollection constructor
			/// </summary>
			/// <param name="common">common chart elements</param>
		public LegendCollection(CommonElements common)
		{
			this.commonElements = common;
		}

		#endregion

		#region Collection handling functions

			/// <summary>
			/// Adds new object based on legend name. 
			/// If name parameter is empty, default name will be added.
			/// </summary>
			/// <returns>Index of added object</returns>
		public int Add(string name)
		{
			// Create legend object
			Legend legend = new Legend(this.commonElements, name);

			// Add the legend to collection
			int newLegend = this.Add(legend);

			// Invalidate control on adding new item
			this.Invalidate();

			return newLegend;
		}
		/// <summary>
		/// Insert new object based on name,
		/// </summary>
		public void Insert(int index, string name)
		{
			// Create legend object
			Legend legend = new Legend(this.commonElements, name);

			// Insert into the collection
			this.Insert(index, legend);

			// Invalidate control on adding new item
			this.Invalidate();
		}

		/// <summary>
		/// LegendCollection indexer. Legend name or index can 
		/// be provided as a parameter.
		/// </summary>
		[Description("Legend collection indexer. Legend name or index can be provided as a parameter.")] 
		public Legend this[object parameter] 
		{     
			get 
			{
				// Element number or name is provided
				if(parameter is int)
				{
					return (Legend)array[(int)parameter];
				}
				else if(parameter is string)
				{
					// Find legend with right name
					foreach (Legend item in array)	
					{
						if(item.Name == (string)parameter)
							return item;
					}

					// Return first legend if reseverd default name is provided
					if(string.Compare(
						(string)parameter, 
						StringDecoder.a("ᒭᓎᓏᓊᓞᓕᓝ"), 
						true, 
						System.Globalization.CultureInfo.CurrentCulture) == 0
						&& this.array.Count > 0)
					{
						return (Legend)array[0];
					}

					// Can't find legend with the right name
					throw (new ArgumentException(StringDecoder.a("ᒬᓑᓊᓛᓝᒉᓕᓎᓐᓎᓗᓍᒉᓠᓒᓝᓑᒉᓝᓑᓎᒉᓗᓊᓖᓎᒉᒋ") + (string)parameter + StringDecoder.a("ᒋᒉᓌᓘᓞᓕᓍᒉᓗᓘᓝᒉᓋᓎᒉᓏᓘᓞᓗᓍᒉᓒᓗᒉᓝᓑᓎᒉᓌᓑᓊᓛᓝᒉᓕᓎᓐᓎᓗᓍᒉᓌᓘᓕᓕᓎᓌᓝᓒᓘᓗᒗ")));
				}

				// Unsupported parameter type passed 
				throw (new ArgumentException(StringDecoder.a("ᒲᓗᓟᓊᓕᓒᓍᒉᓒᓗᓍᓎᓡᓎᓛᒉᓊᓛᓐᓞᓖᓎᓗᓝᒉᓝᓢᓙᓎᒗ")));			
			}
			set
			{
				int newItemIndex = this.GetIndex( value.Name );
				value.SetCommon(this.commonElements);

				// Element number or name is provided
				if(parameter is int)
				{
					// Check for legend existance
					if(newItemIndex != -1 && newItemIndex != (int)parameter)
					{
						throw(new ArgumentException(StringDecoder.a("ᒬᓊᓗᓗᓘᓝᒉᓊᓍᓍᒉᓌᓑᓊᓛᓝᒉᓕᓎᓐᓎᓗᓍᒕᒉᓜᓒᓗᓌᓎᒉᓊᒉᓕᓎᓐᓎᓗᓍᒉᓠᓒᓝᓑᒉᓝᓑᓎᒉᓗᓊᓖᓎᒉᒋ") + value.Name + StringDecoder.a("ᒋᒉᓊᓕᓛᓎᓊᓍᓢᒉᓎᓡᓒᓜᓝᓜᒗ")));
					}

					// Change value of the index legend
					array[(int)parameter] = value;
				}
				else if(parameter is string)
				{
					int index = 0;

					// Find legend with right name
					foreach(Legend item in array)	
					{
						if(item.Name == (string)parameter)
						{
							// Check for legend existance
							if(newItemIndex != -1 && newItemIndex != index)
							{
								throw(new ArgumentException(StringDecoder.a("ᒬᓊᓗᓗᓘᓝᒉᓊᓍᓍᒉᓌᓑᓊᓛᓝᒉᓕᓎᓐᓎᓗᓍᒕᒉᓜᓒᓗᓌᓎᒉᓊᒉᓕᓎᓐᓎᓗᓍᒉᓠᓒᓝᓑᒉᓝᓑᓎᒉᓗᓊᓖᓎᒉᒋ") + value.Name + StringDecoder.a("ᒋᒉᓊᓕᓛᓎᓊᓍᓢᒉᓎᓡᓒᓜᓝᓜᒗ")));
							}

							// Change value of the index legend
							array[index] = value;
							break;
						}						
						++index;
					}
				}
				else
				{
					throw (new ArgumentException(StringDecoder.a("ᒲᓗᓟᓊᓕᓒᓍᒉᓒᓗᓍᓎᓡᓎᓛᒉᓊᓛᓐᓞᓖᓎᓗᓝᒗ")));
				}

				// Invalidate control on adding new item
				this.Invalidate();
			}

		}

		object IList.this[int index]
		{
			get
			{
				return array[index];
			}
			set
			{
				((Legend)value).SetCommon(this.commonElements);
				array[index] = value;
			}
		}
		/// <summary>
		/// property <b>IsFixedSize</b>
		/// </summary>
		public bool IsFixedSize
		{
			get
			{
				return array.IsFixedSize;
			}
		}
		
		/// <summary>
		/// property <b>IsReadOnly</b>
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return array.IsReadOnly;
			}
		}

		/// <summary>
		/// function <b>Clear</b>
		/// </summary>
		public void Clear()
		{
			array.Clear();
			this.Invalidate();
		}

		/// <summary>
		/// function <b>Contains</b>
		/// </summary>
		public bool Contains(object value)
		{
			return array.Contains(value);
		}

		/// <summary>
		/// function <b>IndexOf</b>
		/// </summary>
		public int IndexOf(object value)
		{
			return array.IndexOf(value);
		}

		/// <summary>
		/// Removes an item from the collection.
		/// </summary>
		public void Remove(object value)
		{
			// Default legend can't be removed
			if(((Legend)value).Name == StringDecoder.a("ᒭᓎᓏᓊᓞᓕᓝ")) return;

			array.Remove(value);
			this.Invalidate();
		}

		/// <summary>
		/// function <b>RemoveAt</b>
		/// </summary>
		public void RemoveAt(int index)
		{
			// Default legend can't be removed
			if(((Legend)array[index]).Name == StringDecoder.a("ᒭᓎᓏᓊᓞᓕᓝ")) return;

			array.RemoveAt(index);
			this.Invalidate();
		}


		/// <summary>
		/// function <b>Add</b>
		/// </summary>
		public int Add(object value)
		{
			// Object can be only of type legend
			if(!(value is Legend))
			{				
				throw(new ArgumentException( StringDecoder.a("ᒸᓋᓓᓎᓌᓝᒉᓝᓘᒉᓋᓎᒉᓊᓍᓍᓎᓍᒉᓒᓜᒉᓗᓘᓝᒉᓊᒉᒵᓎᓐᓎᓗᓍᒉᓘᓋᓓᓎᓌᓝᒗ")));
			}

			// Change name for the legend
			string actualName;
			if(((Legend)value).Name.Length == 0)
			{
				actualName = this.GetNewLegendName(null);
				if(actualName == null)
				{
					throw(new ArgumentException(StringDecoder.a("ᒬᓊᓗᓗᓘᓝᒉᓊᓍᓍᒉᓌᓑᓊᓛᓝᒉᓕᓎᓐᓎᓗᓍᒕᒉᓜᓒᓗᓌᓎᒉᓕᓎᓐᓎᓗᓍᒉᓠᓒᓝᓑᒉᓝᓑᓎᒉᓗᓊᓖᓎᒉᒋ") + actualName + StringDecoder.a("ᒋᒉᓊᓕᓛᓎᓊᓍᓢᒉᓎᓡᓒᓜᓝᓜᒗ")));
				}
				((Legend)value).Name = actualName;
			}

			
			int result = 0;
			
			// Default legend name replacement
			bool addDefault =  true;
			if( ((Legend)value).Name == StringDecoder.a("ᒭᓎᓏᓊᓞᓕᓝ") )
			{
				int index = this.GetIndex( StringDecoder.a("ᒭᓎᓏᓊᓞᓕᓝ") );
				if( index >= 0 )
				{
					array[index] = value;
					addDefault = false;
					result = index;
				}
			}

			// Check for unique names
			if(addDefault && this.GetIndex( ((Legend)value).Name ) != -1 )
			{
				throw(new ArgumentException(StringDecoder.a("ᒬᓊᓗᓗᓘᓝᒉᓊᓍᓍᒉᓌᓑᓊᓛᓝᒉᓕᓎᓐᓎᓗᓍᒕᒉᓜᓒᓗᓌᓎᒉᓕᓎᓐᓎᓗᓍᒉᓠᓒᓝᓑᒉᓝᓑᓎᒉᓗᓊᓖᓎᒉᒋ") + ((Legend)value).Name + StringDecoder.a("ᒋᒉᓊᓕᓛᓎᓊᓍᓢᒉᓎᓡᓒᓜᓝᓜᒗ")));
			}

			// Set core references to the legend
			((Legend)value).SetCommon(this.commonElements);

			// Invalidate control on adding new item
			this.Invalidate();

			// Add new item to the list
			if(addDefault)
			{		
				result = array.Add(value);
			}

			return result;
		}

		/// <summary>
		/// Inserts an item into the collection.
		/// </summary>
		/// <param name="index">Index position.</param>
		/// <param name="value">Value to insert.</param>
		public void Insert(int index, Legend value)
		{
			value.SetCommon(this.commonElements);
			this.Insert(index, (object)value);
			// Invalidate control on adding new item
			this.Invalidate();
		}

		/// <summary>
		/// function <b>Insert</b>
		/// </summary>
		public void Insert(int index, object value)
		{
			// Object can be only of type legend
			if(!(value is Legend))
			{				
				throw(new ArgumentException( StringDecoder.a("ᒸᓋᓓᓎᓌᓝᒉᓝᓘᒉᓋᓎᒉᓒᓗᓜᓎᓛᓝᓎᓍᒉᓒᓜᒉᓗᓘᓝᒉᓊᒉᒵᓎᓐᓎᓗᓍᒉᓘᓋᓓᓎᓌᓝᒗ")));
			}

			// Change name for the legend
			string actualName;
			if(((Legend)value).Name.Length == 0)
			{
				actualName = this.GetNewLegendName(null);
				if(actualName == null)
				{
					throw(new ArgumentException(StringDecoder.a("ᒬᓊᓗᓗᓘᓝᒉᓊᓍᓍᒉᓌᓑᓊᓛᓝᒉᓕᓎᓐᓎᓗᓍᒕᒉᓜᓒᓗᓌᓎᒉᓕᓎᓐᓎᓗᓍᒉᓠᓒᓝᓑᒉᓝᓑᓎᒉᓗᓊᓖᓎᒉᒋ") + actualName + StringDecoder.a("ᒋᒉᓊᓕᓛᓎᓊᓍᓢᒉᓎᓡᓒᓜᓝᓜᒗ")));
				}
				((Legend)value).Name = actualName;
			}

			// Default legend name replacement
			bool addDefault =  true;
			if( ((Legend)value).Name == StringDecoder.a("ᒭᓎᓏᓊᓞᓕᓝ") )
			{
				int defIndex = this.GetIndex( StringDecoder.a("ᒭᓎᓏᓊᓞᓕᓝ") );
				if( defIndex >= 0 )
				{
					array[defIndex] = value;
					addDefault = false;
				}
			}

			// Check for unique names
			if(addDefault && this.GetIndex( ((Legend)value).Name ) != -1 )
			{
				throw(new ArgumentException(StringDecoder.a("ᒬᓊᓗᓗᓘᓝᒉᓊᓍᓍᒉᓌᓑᓊᓛᓝᒉᓕᓎᓐᓎᓗᓍᒕᒉᓜᓒᓗᓌᓎᒉᓕᓎᓐᓎᓗᓍᒉᓠᓒᓝᓑᒉᓝᓑᓎᒉᓗᓊᓖᓎᒉᒋ") + ((Legend)value).Name + StringDecoder.a("ᒋᒉᓊᓕᓛᓎᓊᓍᓢᒉᓎᓡᓒᓜᓝᓜᒗ")));
			}

			// Set core references to the legend
			((Legend)value).SetCommon(this.commonElements);

			// Add new item to the list
			if(addDefault)
			{		
				array.Insert(index, value);
			}

			// Invalidate control on adding new item
			this.Invalidate();
		}
		#endregion

		#region Collection interface member implementation

		/// <summary>
		/// property <b>Count</b>
		/// </summary>
		public int Count
		{
			get
			{
				return array.Count;
			}
		}

		/// <summary>
		/// property <b>IsSynchronized</b>
		/// </summary>
		public bool IsSynchronized
		{
			get
			{
				return array.IsSynchronized;
			}
		}

		/// <summary>
		/// property <b>SyncRoot</b>
		/// </summary>
		public object SyncRoot
		{
			get
			{
				return array.SyncRoot;
			}
		}

		/// <summary>
		/// function <b>CopyTo</b>
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			this.array.CopyTo(array, index);
			this.Invalidate();
		}

		/// <summary>
		/// function <b>GetEnumerator</b>
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return array.GetEnumerator();
		}

		#endregion

		#region New legend name generation functions


			/// <summary>
			/// Checks if particular name is unique in the collection.
			/// </summary>
			/// <param name="name">Name to check.</param>
			/// <returns>True if name is unique.</returns>
		private bool IsLegendNameUnique(string name)
		{
			// Check all existing legend names
			foreach (Legend legend in this.array)	
			{
				if(legend.Name == name)
					return false;
			}
			return true;
		}


			/// <summary>
			/// Gets a new unique legend name in the collection.
			/// </summary>
			/// <param name="name">Optional name - if not null is provided,
			/// then this name is checked if it's not occupied and if so
			/// is returned as a result.</param>
			/// <returns>The generated legend name.</returns>
		private string GetNewLegendName(string name)
		{
			// Check if provided name is not null and it's
			// not a duplicate of the existing legend
			if(name != null && this.IsLegendNameUnique(name))
			{
				return name;
			}

			// Generate a default and unique legend name
			string actualName;
			int suffix = 1;
			while(suffix<Int32.MaxValue)
			{
				actualName = StringDecoder.a("ᒵᓎᓐᓎᓗᓍ") + suffix.ToString(CultureInfo.InvariantCulture);
				++suffix;
				if(this.IsLegendNameUnique(actualName))
				{
					return actualName;
				}
			}
			return null;
		}
		#endregion

		
		/// <summary>
		/// Finds legend in the collection and returns it's index.
		/// </summary>
		/// <param name="name">Name of the legend.</param>
		/// <returns>Index of the legend or -1 if not found.</returns>
		public int GetIndex( string name )
		{
			int index = -1;
			for( int i = 0; i < this.array.Count; i++ )
			{
				if( string.Compare( this[i].Name, name, true, System.Globalization.CultureInfo.CurrentCulture) == 0 )
				{
					index = i;
					break;
				}
			}

			return index;
		}

		#region common functions

		/// <summary>
		/// Safe invalidate call to the Chart control
		/// </summary>
		void Invalidate()
		{
			if(this.commonElements != null)
			{
				Chart chartControl = (Chart)((IServiceProvider)this.commonElements.Container).GetService(typeof(Chart));
				if(chartControl !=null)
				{
					chartControl.Invalidate();
				}
			}
		}

		#endregion
		#region methods of legend position changing

		/// <summary>
		/// This function sets the inside plotting area position for legend 
		/// with depend on other objects of that plotting area
		/// </summary>
		/// <param name="g">Chart graphics</param>
		/// <param name="rectArea">Inside plotting area position</param>
		/// <param name="elementSpacing">Spacing passed to each legend</param>
		/// <param name="legendOffset">Offset passed to each legend</param>
		internal void LayoutAutoLegends(ChartGraphics g, ref RectangleF rectArea, float elementSpacing, float legendOffset)
		{
			// Cycle for all legends 
			foreach (Legend legend in this.array)	
			{
				if(legend.Enabled && legend.DockToChartArea == StringDecoder.a("ᒷᓘᓝᒼᓎᓝ") && legend.Position.Auto)
				{		
					legend.DockWithinArea(g, ref rectArea, elementSpacing, legendOffset);
				}
			}
		}

		/// <summary>
		/// This function sets the outside plotting area position for legend 
		/// with depend on other objects of that plotting area
		/// </summary>
		/// <param name="g">Chart graphics</param>
		/// <param name="chartArea">chart area</param>
		/// <param name="rectArea">plotting area positon</param>
		/// <param name="elementSpacing">Spacing passed to each legend</param>
		/// <param name="offsetPercent">Legend offset in percent of the area size</param>
		internal void DockLegendsToArea( ChartGraphics g, ChartArea chartArea, ref RectangleF rectArea, float elementSpacing, float offsetPercent )
		{
			if(this.commonElements != null && this.commonElements.ChartPicture != null)
			{
				float legendsOffset = Math.Min ( rectArea.Height/100*offsetPercent, rectArea.Width/100*offsetPercent );
				RectangleF legendPos;


				foreach (Legend legend in this.array)	
				{
					if( legend.DockToChartArea != StringDecoder.a("ᒷᓘᓝᒼᓎᓝ") )
					{
						try
						{
							ChartArea area = this.commonElements.ChartPicture.ChartAreas[legend.DockToChartArea];
						}
						catch
						{
							throw ( new ArgumentException( StringDecoder.a("ᒵᓎᓐᓎᓗᓍᒉᓌᓊᓗᓗᓘᓝᒉᓋᓎᒉᓙᓘᓜᓒᓝᓒᓘᓗᓎᓍᒉᓜᓒᓗᓌᓎᒉᓝᓑᓎᒉᓏᓘᓕᓕᓘᓠᓒᓗᓐᒉᓌᓑᓊᓛᓝᒉᓊᓛᓎᓊᒉᓒᓜᒉᓖᓒᓜᓜᓒᓗᓐᒣᒉᒋ") + legend.DockToChartArea + StringDecoder.a("ᒋᒗᒉᒪᓍᓍᒉᓝᓑᓎᒉᓌᓑᓊᓛᓝᒉᓊᓛᓎᓊᒉᓠᓒᓝᓑᒉᓜᓙᓎᓌᓒᓏᓒᓎᓍᒉᓗᓊᓖᓎᒕᒉᓘᓛᒉᓜᓎᓝᒉᓝᓑᓎᒉᒵᓎᓐᓎᓗᓍᒉᓙᓛᓘᓙᓎᓛᓝᓢᒋᒭᓘᓌᓔᒽᓘᒬᓑᓊᓛᓝᒪᓛᓎᓊᒋᒉᓝᓘᒉᒷᓘᓝᒼᓎᓝᒗ") ) );
						}
					}
					if(legend.Enabled && !legend.DockInsideChartArea && 
					   legend.DockToChartArea == chartArea.Name && legend.Position.Auto)
					{
						legend.DockWithinArea(g, ref rectArea, elementSpacing, legendsOffset);					
						legendPos = legend.Position.ToRectangleF();
						if(legend.Docking == LegendDocking.Top)
						{	
							legendPos.Y -= legendsOffset;
							if(!chartArea.Position.Auto)
							{
								legendPos.Y -= legendPos.Height;
							}
						}
						else if(legend.Docking == LegendDocking.Bottom)
						{
							legendPos.Y += legendsOffset;
							if(!chartArea.Position.Auto)
							{
								legendPos.Y = chartArea.Position.Bottom()+ legendsOffset;
							}
						}
						if(legend.Docking == LegendDocking.Left)
						{	
							legendPos.X -= legendsOffset;
							if(!chartArea.Position.Auto)
							{
								legendPos.X -= legendPos.Width;
							}
						}
						if(legend.Docking == LegendDocking.Right)
						{
							legendPos.X += legendsOffset;
							if(!chartArea.Position.Auto)
							{
								legendPos.X = chartArea.Position.Right()+ legendsOffset;
							}
						}
						legend.Position.SetPositionNoAuto(legendPos.X, legendPos.Y, legendPos.Width, legendPos.Height);
					}
				}
			}
		}

		/// <summary>
		/// This function sets All plotting areas position for legend 
		/// with depend on other objects of that plotting area
		/// </summary>
		/// <param name="g">Chart graphics</param>
		/// <param name="elementSpacing">Spacing passed to each legend</param>
		/// <param name="offsetPercent">Legend offset in percent of the area size</param>
		internal void LayoutInsideAreaLegends(ChartGraphics g, float elementSpacing, float offsetPercent)
		{
			// Cycle by chart areas
			if(this.commonElements != null && this.commonElements.ChartPicture != null)
			{
				// loop for undocked to chart area 
				foreach( Legend legend in this.array )
				{
					if(legend.DockToChartArea != StringDecoder.a("ᒷᓘᓝᒼᓎᓝ") )
					{
						try
						{
							ChartArea area = this.commonElements.ChartPicture.ChartAreas[legend.DockToChartArea];
						}
						catch
						{
							throw( new ArgumentException ( StringDecoder.a("ᒵᓎᓐᓎᓗᓍᒉᓌᓊᓗᓗᓘᓝᒉᓋᓎᒉᓙᓘᓜᓒᓝᓒᓘᓗᓎᓍᒉᓜᓒᓗᓌᓎᒉᓝᓑᓎᒉᓏᓘᓕᓕᓘᓠᓒᓗᓐᒉᓌᓑᓊᓛᓝᒉᓊᓛᓎᓊᒉᓒᓜᒉᓖᓒᓜᓜᓒᓗᓐᒣᒉᒋ") + legend.DockToChartArea + StringDecoder.a("ᒋᒗᒉᒪᓍᓍᒉᓝᓑᓎᒉᓌᓑᓊᓛᓝᒉᓊᓛᓎᓊᒉᓠᓒᓝᓑᒉᓜᓙᓎᓌᓒᓏᓒᓎᓍᒉᓗᓊᓖᓎᒕᒉᓘᓛᒉᓜᓎᓝᒉᓝᓑᓎᒉᒵᓎᓐᓎᓗᓍᒉᓙᓛᓘᓙᓎᓛᓝᓢᒋᒭᓘᓌᓔᒽᓘᒬᓑᓊᓛᓝᒪᓛᓎᓊᒋᒉᓝᓘᒉᒷᓘᓝᒼᓎᓝᒗ") ) );
						}
					}
				}

				// Draw legends for the area
				RectangleF chartPaintingPos;
				float legendsOffset;
				foreach(ChartArea chartArea in this.commonElements.ChartPicture.ChartAreas)
				{
					chartPaintingPos = chartArea.Position.ToRectangleF();						
					legendsOffset = Math.Min ( chartPaintingPos.Height/100*offsetPercent, chartPaintingPos.Width/100*offsetPercent );

					foreach (Legend legend in this.array)	
					{
						if(legend.Enabled && legend.DockInsideChartArea &&
							legend.DockToChartArea == chartArea.Name && legend.Position.Auto)
						{
							legend.DockWithinArea(g, ref chartPaintingPos, elementSpacing, legendsOffset);					
						}
					}
				}
			}
	
		}
		#endregion
	}
}
