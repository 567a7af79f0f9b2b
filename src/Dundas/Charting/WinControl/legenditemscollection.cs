using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using ChartCommands;

namespace Dundas.Charting.WinControl
{
	/// <summary>
	/// LegendItemsCollection class. Collection of items which are shown in legend.
	/// </summary>
	[Description("Legend items collection.")] 
	public class LegendItemsCollection : IList,ICollection,IEnumerable
	{
		#region Fields

		private ArrayList array = new ArrayList();

		internal CommonElements commonElements = null;
		internal Legend legend = null;

		#endregion
		
			/// <summary>
			/// LegendItemsCollection constructor
			/// </summary>
		public LegendItemsCollection()	
		{				
		}
		
		#region Collection handling functions

				/// <summary>
				/// Adds new item.
				/// </summary>
				/// <param name="color">Item color.</param>
				/// <param name="text">Item text.</param>
				/// <returns>Index of new item.</returns>
		public int Add(System.Drawing.Color color, string text)
		{
			LegendItem legendItem = new LegendItem(text, color, "");
			legendItem.Legend = this.legend;

			if(this.commonElements != null)
			{
				legendItem.common = this.commonElements;
			}

			this.ResetAutoValues(false);
			return this.Add( (object)legendItem );
		}

				/// <summary>
				/// Inserts new item at specified index.
				/// </summary>
				/// <param name="index">Index where new item should be inserted.</param>
				/// <param name="color">Item color.</param>
				/// <param name="text">Item text.</param>
		public void Insert(int index, System.Drawing.Color color, string text)
		{
			LegendItem legendItem = new LegendItem(text, color, "");
			legendItem.Legend = this.legend;

			if(this.commonElements != null)
			{
				legendItem.common = this.commonElements;
			}

			this.Insert(index, legendItem);
			this.ResetAutoValues(false);
		}
		/// <summary>
		/// Adds new item.
		/// </summary>
		/// <param name="image">Item image.</param>
		/// <param name="text">Item text.</param>
		/// <returns>Index of new item.</returns>
		public int Add(string image, string text)
		{
			LegendItem legendItem = new LegendItem(text, Color.Empty, image);
			legendItem.Legend = this.legend;

			if(this.commonElements != null)
			{
				legendItem.common = this.commonElements;
			}

			this.ResetAutoValues(false);
			return this.Add( (object)legendItem );
		}

		/// <summary>
		/// Inserts new item at specified index.
		/// </summary>
		/// <param name="index">Index where new item should be inserted.</param>
		/// <param name="image">Item image.</param>
		/// <param name="text">Item text.</param>
		public void Insert(int index, string image, string text)
		{
			LegendItem legendItem = new LegendItem(text, Color.Empty, image);
			legendItem.Legend = this.legend;

			if(this.commonElements != null)
			{
				legendItem.common = this.commonElements;
			}

			this.Insert(index, legendItem);
			this.ResetAutoValues(false);
		}
		

		/// <summary>
		/// Legend item indexer.
		/// </summary>
		public LegendItem this[int index] 
		{     
			get 
			{
				return (LegendItem)array[index];
			}
			set
			{
				value.Legend = this.legend;
				array[index] = value;
				this.ResetAutoValues(false);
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
				if(this.commonElements != null)
				{
					((LegendItem)value).common = this.commonElements;
				}
				this[index] = (LegendItem)value;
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
			this.ResetAutoValues(false);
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
		/// function <b>Remove</b>
		/// </summary>
		public void Remove(object value)
		{
			array.Remove(value);
			this.ResetAutoValues(false);
		}

		/// <summary>
		/// function <b>RemoveAt</b>
		/// </summary>
		public void RemoveAt(int index)
		{
			array.RemoveAt(index);
			this.ResetAutoValues(false);
		}

		/// <summary>
		/// function <b>Add</b>
		/// </summary>
		public int Add(object value)
		{
			if(!(value is LegendItem))
			{				
				throw(new ArgumentException( StringDecoder.a("ᒸᓋᓓᓎᓌᓝᒉᓝᓘᒉᓋᓎᒉᓊᓍᓍᓎᓍᒉᓒᓜᒉᓗᓘᓝᒉᓊᒉᒵᓎᓐᓎᓗᓍᒲᓝᓎᓖᒉᓘᓋᓓᓎᓌᓝᒗ")));
			}
			if(this.commonElements != null)
			{
				((LegendItem)value).common = this.commonElements;
			}
			((LegendItem)value).Legend = this.legend;
			this.ResetAutoValues(false);
			return array.Add(value);
		}

		/// <summary>
		/// function <b>Insert</b>
		/// </summary>
		public void Insert(int index, LegendItem value)
		{
			this.Insert(index, (object)value);
		}
		/// <summary>
		/// function <b>Insert</b>
		/// </summary>
		public void Insert(int index, object value)
		{
			if(!(value is LegendItem))
			{				
				throw(new ArgumentException( StringDecoder.a("ᒸᓋᓓᓎᓌᓝᒉᓝᓘᒉᓋᓎᒉᓒᓗᓜᓎᓛᓝᓎᓍᒉᓒᓜᒉᓗᓘᓝᒉᓊᒉᒵᓎᓐᓎᓗᓍᒲᓝᓎᓖᒉᓘᓋᓓᓎᓌᓝᒗ")));
			}
			if(this.commonElements != null)
			{
				((LegendItem)value).common = this.commonElements;
			}
			((LegendItem)value).Legend = this.legend;
			array.Insert(index, value);
			this.ResetAutoValues(false);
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
			this.ResetAutoValues(false);
		}

		/// <summary>
		/// function <b>GetEnumerator</b>
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return array.GetEnumerator();
		}

		#endregion

		/// <summary>
		/// Asks the owning legend to refresh the chart.
		/// </summary>
		/// <param name="checkLegend">Flag passed on to the owning legend.</param>
		private void ResetAutoValues( bool checkLegend )
		{
			if( this.legend != null )
			{
				this.legend.InvalidateChart( checkLegend );
			}
		}

	}
}
