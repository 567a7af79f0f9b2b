namespace Dundas.Charting.WinControl.ChartTypes
{
    /// <summary>
    /// StockOpenCloseMarkStyle enumeration is used to 
    /// determine appearance of open-close marks.
    /// </summary>
    internal enum StockOpenCloseMarkStyle
    {
		/// <summary>
		/// Line.
		/// </summary>
        Line,
        /// <summary>
        /// Triangle.
        /// </summary>
        Triangle,
        /// <summary>
        /// CandleStick.
        /// </summary>
        CandleStick,
    }

    /// <summary>
    /// Radar Drawing Mode Style
    /// </summary>
    internal enum RadarDrawingStyle
    {
		/// <summary>
		/// Area.
		/// </summary>
        Area,
		/// <summary>
		/// Line.
		/// </summary>
        Line,
		/// <summary>
		/// Marker.
		/// </summary>
        Marker
    }
    
    /// <summary>
    /// PyramidValueType enumeration is used to 
    /// determine if the value Y of a pyramid represents the
    /// height or the area of a pyramid.
    /// </summary>
    public enum PyramidValueType
    {
		/// <summary>
		/// Linear.
		/// </summary>
        Linear,
		/// <summary>
		/// Surface.
		/// </summary>
        Surface,
    }

    /// <summary>
    /// Bar value label drawing style.
    /// </summary>
    internal enum BarValueLabelDrawingStyle
    {
		/// <summary>
		/// Outside.
		/// </summary>
        Outside,
		/// <summary>
		/// Left.
		/// </summary>
        Left,
		/// <summary>
		/// Center.
		/// </summary>
        Center,
		/// <summary>
		/// Right.
		/// </summary>
        Right,
    }
}
