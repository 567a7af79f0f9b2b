/*
 * Keeps an ordered list of FinancialMarker entries for one series and draws them when the chart
 * paints. The Add and Insert overloads fill in defaults and pass them on to the full-parameter
 * overload. The defaults are a gray line of width 1, black label text, an 8-point font and Y
 * indexes of 0. The full-parameter overload builds the marker and stores it in markerList. The
 * object-typed Add and Insert accept only FinancialMarker instances. PaintMarkers walks markerList
 * in order and hands each marker's values, together with OwnerSeries, to one shared
 * FinancialMarkers renderer, so OwnerSeries must be set before painting.
 */
namespace Dundas.Charting.WinControl
{
	/// <summary>
	/// Collection of FinancialMarker object.
	/// </summary>
	public class FinancialMarkersCollection : System.Collections.IList
	{
		#region Fields

		/// <summary>
		/// Series whose points the markers' point indexes refer to. It stays null until code
		/// outside this class sets it, and it is passed unchanged to every Paint call.
		/// </summary>
		internal Series OwnerSeries = null;

		/// <summary>
		/// Backing store whose element order is the order in which markers are drawn. PaintMarkers
		/// casts each element to FinancialMarker in its foreach.
		/// </summary>
		private System.Collections.ArrayList markerList = new System.Collections.ArrayList();

		// Financial marker object
		private Dundas.Charting.WinControl.Formulas.FinancialMarkers financialMarker;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// FinancialMarkersCollection constructor.
		/// </summary>
		public FinancialMarkersCollection()
		{
			// One renderer is created per collection and reused for every marker on every paint,
			// because each Paint call receives all of the marker's values as arguments.
			this.financialMarker = new Dundas.Charting.WinControl.Formulas.FinancialMarkers();
		}

		#endregion Constructors

		#region Methods

        /// <summary>
		/// Add a financial marker.
		/// </summary>
		/// <param name="markerName">Type of marker.</param>
		/// <param name="firstPointIndex">Index of the first point.</param>
		/// <param name="secondPointIndex">Index of the second point.</param>
		/// <param name="firstYIndex">Index of the first Y value.</param>
		/// <param name="secondYIndex">Index of the second Y value.</param>
		/// <param name="lineColor">Color of the line.</param>
		/// <param name="lineWidth">Width of the line.</param>
		/// <param name="textColor">Color of the label.</param>
		/// <param name="textFont">Font of the label.</param>
		public int Add( FinancialMarkerType markerName, int firstPointIndex, int secondPointIndex, int firstYIndex, int secondYIndex, System.Drawing.Color lineColor, int lineWidth, System.Drawing.Color textColor, System.Drawing.Font textFont )
		{
			// Point and Y indexes are stored as given; nothing here checks them against the points
			// of OwnerSeries.
			FinancialMarker marker = new FinancialMarker( markerName, firstPointIndex, secondPointIndex, firstYIndex, secondYIndex, lineColor, lineWidth, textColor, textFont );
			// ArrayList.Add returns the zero-based position of the new element, for example 0 for
			// the first marker added to an empty list, or 2 when two markers already exist.
			int index = this.markerList.Add( marker );
            this.UpdateOnCollectionChanged();
            return index; 
        }

		/// <summary>
		/// Add a financial marker.
		/// </summary>
		/// <param name="markerName">Type of marker.</param>
		/// <param name="firstPointIndex">Index of the first point.</param>
		/// <param name="secondPointIndex">Index of the second point.</param>
		/// <param name="firstYIndex">Index of the first Y value.</param>
		/// <param name="secondYIndex">Index of the second Y value.</param>
		/// <param name="lineColor">Color of the line.</param>
		/// <param name="lineWidth">Width of the line.</param>
		public int Add( FinancialMarkerType markerName, int firstPointIndex, int secondPointIndex, int firstYIndex, int secondYIndex, System.Drawing.Color lineColor, int lineWidth )
		{
			// Keeps the caller's line settings and adds label defaults: black text and a new
			// 8-point Font named by ChartPicture.GetDefaultFontName. Every call creates its own
			// Font object.
			return this.Add( markerName, firstPointIndex, secondPointIndex, firstYIndex, secondYIndex, lineColor, lineWidth, System.Drawing.Color.Black, new System.Drawing.Font( ChartPicture.GetDefaultFontName(), 8f ) );
		}

		/// <summary>
		/// Add a financial marker.
		/// </summary>
		/// <param name="markerName">Type of marker.</param>
		/// <param name="firstPointIndex">Index of the first point.</param>
		/// <param name="secondPointIndex">Index of the second point.</param>
		/// <param name="firstYIndex">Index of the first Y value.</param>
		/// <param name="secondYIndex">Index of the second Y value.</param>
		public int Add( FinancialMarkerType markerName, int firstPointIndex, int secondPointIndex, int firstYIndex, int secondYIndex )
		{
			// Also supplies line defaults on top of the label defaults: a gray line of width 1.
			return this.Add( markerName, firstPointIndex, secondPointIndex, firstYIndex, secondYIndex, System.Drawing.Color.Gray, 1, System.Drawing.Color.Black, new System.Drawing.Font( ChartPicture.GetDefaultFontName(), 8f ) );
		}

        /// <summary>
        /// Add a financial marker.
        /// </summary>
        /// <param name="markerName">Type of marker.</param>
        /// <param name="firstPointIndex">Index of the first point.</param>
        /// <param name="secondPointIndex">Index of the second point.</param>
        public int Add( FinancialMarkerType markerName, int firstPointIndex, int secondPointIndex )
		{
			// Y index 0 makes both ends of the marker use the first Y value of their points.
			return this.Add( markerName, firstPointIndex, secondPointIndex, 0, 0, System.Drawing.Color.Gray, 1, System.Drawing.Color.Black, new System.Drawing.Font( ChartPicture.GetDefaultFontName(), 8f ) );
		}

		public int Add( object value )
		{
			// The is test is also false for null, so a null value gets the same ArgumentException.
			if( !( value is Dundas.Charting.WinControl.FinancialMarker ) )
			{
				throw ( new System.ArgumentException( ChartCommands.StringDecoder.Decode( "ᒯᓒᓗᓊᓗᓌᓒᓊᓕᒉᒶᓊᓛᓔᓎᓛᒉᓘᓋᓓᓎᓌᓝᒉᓛᓎᓚᓞᓒᓛᓎᓍ" ) ) );
			}

            this.UpdateOnCollectionChanged();
			// The returned index is the position assigned by ArrayList.Add, the same as in the
			// typed Add overloads.
			return this.markerList.Add( value );
		}

		/// <summary>
		/// Inserts a Financial marker at specified index.
		/// </summary>
		/// <param name="index">Marker index.</param>
		/// <param name="markerName">Type of marker.</param>
		/// <param name="firstPointIndex">Index of the first point.</param>
		/// <param name="secondPointIndex">Index of the second point.</param>
		/// <param name="firstYIndex">Index of the first Y value.</param>
		/// <param name="secondYIndex">Index of the second Y value.</param>
		/// <param name="lineColor">Color of the line.</param>
		/// <param name="lineWidth">Width of the line.</param>
		/// <param name="textColor">Color of the label.</param>
		/// <param name="textFont">Font of the label.</param>
		public void Insert( int index, FinancialMarkerType markerName, int firstPointIndex, int secondPointIndex, int firstYIndex, int secondYIndex, System.Drawing.Color lineColor, int lineWidth, System.Drawing.Color textColor, System.Drawing.Font textFont )
		{
			FinancialMarker marker = new FinancialMarker( markerName, firstPointIndex, secondPointIndex, firstYIndex, secondYIndex, lineColor, lineWidth, textColor, textFont );
			// ArrayList.Insert accepts an index from 0 to Count, and an index equal to Count
			// appends. For example, with Count 3 and index 1, the markers at 1 and 2 move to 2 and
			// 3. Any other index throws ArgumentOutOfRangeException.
			this.markerList.Insert( index, marker );
		}

		/// <summary>
		/// Inserts a Financial marker at specified index.
		/// </summary>
		/// <param name="index">Marker index.</param>
		/// <param name="markerName">Type of marker.</param>
		/// <param name="firstPointIndex">Index of the first point.</param>
		/// <param name="secondPointIndex">Index of the second point.</param>
		/// <param name="firstYIndex">Index of the first Y value.</param>
		/// <param name="secondYIndex">Index of the second Y value.</param>
		/// <param name="lineColor">Color of the line.</param>
		/// <param name="lineWidth">Width of the line.</param>
		public void Insert( int index, FinancialMarkerType markerName, int firstPointIndex, int secondPointIndex, int firstYIndex, int secondYIndex, System.Drawing.Color lineColor, int lineWidth )
		{
			this.Insert( index, markerName, firstPointIndex, secondPointIndex, firstYIndex, secondYIndex, lineColor, lineWidth, System.Drawing.Color.Black, new System.Drawing.Font( ChartPicture.GetDefaultFontName(), 8f ) );
		}

		/// <summary>
		/// Inserts a Financial marker at specified index.
		/// </summary>
		/// <param name="index">Marker index.</param>
		/// <param name="markerName">Type of marker.</param>
		/// <param name="firstPointIndex">Index of the first point.</param>
		/// <param name="secondPointIndex">Index of the second point.</param>
		/// <param name="firstYIndex">Index of the first Y value.</param>
		/// <param name="secondYIndex">Index of the second Y value.</param>
		public void Insert( int index, FinancialMarkerType markerName, int firstPointIndex, int secondPointIndex, int firstYIndex, int secondYIndex )
		{
			this.Insert( index, markerName, firstPointIndex, secondPointIndex, firstYIndex, secondYIndex, System.Drawing.Color.Gray, 1, System.Drawing.Color.Black, new System.Drawing.Font( ChartPicture.GetDefaultFontName(), 8f ) );
		}

		/// <summary>
		/// Inserts a Financial marker at specified index.
		/// </summary>
		/// <param name="index">Marker index.</param>
		/// <param name="markerName">Type of marker.</param>
		/// <param name="firstPointIndex">Index of the first point.</param>
		/// <param name="secondPointIndex">Index of the second point.</param>
		public void Insert( int index, FinancialMarkerType markerName, int firstPointIndex, int secondPointIndex )
		{
			this.Insert( index, markerName, firstPointIndex, secondPointIndex, 0, 0, System.Drawing.Color.Gray, 1, System.Drawing.Color.Black, new System.Drawing.Font( ChartPicture.GetDefaultFontName(), 8f ) );
		}

        /// <summary>
        /// Inserts a Financial marker at specified index.
        /// </summary>
        /// <param name="index">Marker index.</param>
        /// <param name="value">Value to insert.</param>
        public void Insert( int index, FinancialMarker value )
		{
			// The cast to object selects the Insert(int, object) overload, which performs the type
			// check. Without the cast, overload resolution would pick this same method again and
			// recurse without end.
			this.Insert( index, (object)value );
		}

		/// <summary>
		/// Inserts a Financial marker at specified index.
		/// </summary>
		/// <param name="index">Marker index.</param>
		/// <param name="value">Value to insert.</param>
		public void Insert( int index, object value )
		{
			if( !( value is Dundas.Charting.WinControl.FinancialMarker ) )
			{
				throw ( new System.ArgumentException( ChartCommands.StringDecoder.Decode( "ᒯᓒᓗᓊᓗᓌᓒᓊᓕᒉᒶᓊᓛᓔᓎᓛᒉᓘᓋᓓᓎᓌᓝᒉᓛᓎᓚᓞᓒᓛᓎᓍ" ) ) );
			}

            this.UpdateOnCollectionChanged();

            this.markerList.Insert( index, value );
		}

		/// <summary>
		/// Remove a financial marker at a specific index.
		/// </summary>
		/// <param name="index">Index of marker to remove.</param>
		public void RemoveAt( int index )
		{
			// Every marker after the removed one shifts down by one, so any index a caller kept
			// for those markers now points one place further on. An index outside 0 to Count-1
			// throws ArgumentOutOfRangeException.
			this.markerList.RemoveAt( index );
            this.UpdateOnCollectionChanged();
        }

		/// <summary>
		/// Remove Financial Marker object.
		/// </summary>
		/// <param name="value">financial marker object to remove.</param>
		public void Remove( object value )
		{
			// ArrayList.Remove deletes only the first element that Equals the value, and does
			// nothing when no element matches.
			this.markerList.Remove( value );
            this.UpdateOnCollectionChanged();
        }

		/// <summary>
		/// Indicates if this collection is read-only.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				// A plain ArrayList created with new is writable and can grow, so this property
				// and IsFixedSize both report false.
				return this.markerList.IsReadOnly;
			}
		}

		/// <summary>
		/// Indicates if the size of this collection is fixed.
		/// </summary>
		public bool IsFixedSize
		{
			get
			{
				return this.markerList.IsFixedSize;
			}
		}

		/// <summary>
		/// Get index of a Financial Marker object.
		/// </summary>
		public int IndexOf( object value )
		{
			// Returns -1 when no element equals the value; otherwise it returns the position of
			// the first match.
			return this.markerList.IndexOf( value );
		}

		/// <summary>
		/// Check if this collection contains a marker.
		/// </summary>
		/// <param name="value">Object to check.</param>
		public bool Contains( object value )
		{
			// Matching uses Equals on the stored elements, the same test that IndexOf and Remove
			// use.
			return this.markerList.Contains( value );
		}

		/// <summary>
		/// Clear the contents of this collection.
		/// </summary>
		public void Clear()
		{
			// Afterwards Count is 0, and PaintMarkers returns without drawing anything.
			this.markerList.Clear();
            this.UpdateOnCollectionChanged();
        }


		/// <summary>
		/// The ArrayList enumerator throws InvalidOperationException when the list is changed
		/// during enumeration, and this also applies to the foreach in PaintMarkers.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.markerList.GetEnumerator();
		}

		/// <summary>
		/// Indicates if this collection is synchronized.
		/// </summary>
		public bool IsSynchronized
		{
			get
			{
				// A plain ArrayList reports false here, so callers that share the collection
				// across threads have to lock SyncRoot themselves.
				return this.markerList.IsSynchronized;
			}
		}

		public void CopyTo( System.Array array, int index )
		{
			// Copies marker references, not clones, into the array starting at index. The array
			// must have room for Count elements from that position.
			this.markerList.CopyTo( array, index );
            this.UpdateOnCollectionChanged();
        }

		/// <summary>
		/// Indicates if the size of this collection.
		/// </summary>
		public int Count
		{
			get
			{
				return this.markerList.Count;
			}
		}

		/// <summary>
		/// Synchronized root.
		/// </summary>
		public object SyncRoot
		{
			get
			{
				return this.markerList.SyncRoot;
			}
		}

		/// <summary>
		/// FinancialMarker collection indexer.
		/// </summary>
		[System.ComponentModel.Description("Financial Marker collection indexer. Series name or index can be provided as a parameter.")]
		public FinancialMarker this[object parameter]
		{
			get
			{
				// Only a boxed int passes this test. Any other parameter type, including a string
				// or a long such as 2L, falls through to the ArgumentException.
				if( parameter is int )
				{
					// An int outside 0 to Count-1 throws ArgumentOutOfRangeException from the
					// ArrayList.
					return (FinancialMarker)this.markerList[(int)parameter];
				}
				else
				{
                    throw ( new System.ArgumentException( ChartCommands.StringDecoder.Decode( "ᒲᓗᓟᓊᓕᓒᓍᒉᓒᓗᓍᓎᓡᓎᓛᒉᓊᓛᓐᓞᓖᓎᓗᓝᒉᓝᓢᓙᓎᒗ" ) ) );
				}
			}
			set
			{
				// Index is an integer
				if( parameter is int )
				{
					// Replaces the element in place, so Count and the positions of the other
					// markers do not change.
					this.markerList[(int)parameter] = value;
				}
				else
				{
                    throw ( new System.ArgumentException( ChartCommands.StringDecoder.Decode( "ᒲᓗᓟᓊᓕᓒᓍᒉᓒᓗᓍᓎᓡᓎᓛᒉᓊᓛᓐᓞᓖᓎᓗᓝᒗ" ) ) );
				}

                this.UpdateOnCollectionChanged();
			}
		}
		/// <summary>
		/// FinancialMarker collection indexer.
		/// </summary>
		object System.Collections.IList.this[int index]
		{
			get
			{
				// Used when the collection is accessed through the IList interface. It takes a
				// plain int index and returns the element typed as object.
				return this.markerList[index];
			}
			set
			{
				this.markerList[index] = value;
			}
		}

		#endregion Methods

		#region Rendering methods

		/// <summary>
		/// Paints marker using the GDI+ object.
		/// </summary>
		internal void PaintMarkers(ChartGraphics graph, ChartPicture common)
		{
			// Returns early so that a collection with nothing in it draws nothing.
			if(this.markerList == null)
			{
				return;
			}

			if(this.markerList.Count == 0)
			{
				return;
			}

			// Paint all markers in the collection
			foreach(FinancialMarker marker in this.markerList)
			{
				// The renderer takes its arguments in pair order: first point index, first Y
				// index, then second point index, second Y index. This differs from the
				// constructor and Add order, where both point indexes come before both Y indexes.
				this.financialMarker.Paint(
					graph, // graphic object
					common, // chart object
					marker.MarkerType, // Type
					this.OwnerSeries, // Series
					marker.FirstPointIndex, // First point index
					marker.FirstYIndex, // First point's Y value
					marker.SecondPointIndex, // Second point index
					marker.SecondYIndex, // Second point's Y value
					marker.LineColor, // Line Color
					marker.LineWidth, // Line Width
					marker.TextColor, // Label color
					marker.Font); // Label font
			}
		}

		#endregion Rendering methods

        #region Notification method

        /// <summary>
        /// This method is fired if any change occurs in this collection.
        /// </summary>
        private void UpdateOnCollectionChanged()
        {
        }

        #endregion
	}
}
