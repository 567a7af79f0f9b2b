namespace Dundas.Charting.WinControl.ChartTypes
{
    /// <summary>
    /// The <b>ErrorBarType</b> enumeration determines how the error value is calculated.
    /// </summary>
    internal enum ErrorBarType
    {
		/// <summary>
		/// FixedValue
		/// </summary>
        FixedValue, 
        /// <summary>
        /// Percentage
        /// </summary>
        Percentage,
        /// <summary>
        /// StandardDeviation
        /// </summary>
        StandardDeviation,
        /// <summary>
        /// StandardError
        /// </summary>
        StandardError,
    }
    
    /// <summary>
    /// A Set of Whiskers Can be drawn with the given style
    /// </summary>
    internal enum ErrorBarStyle
    {
		/// <summary>
		/// Both.
		/// </summary>
        Both = 0,
        /// <summary>
        /// UpperError.
        /// </summary>
        UpperError = 0x01,
        /// <summary>
        /// LowerError.
        /// </summary>
        LowerError = 0x02,
    }
}
