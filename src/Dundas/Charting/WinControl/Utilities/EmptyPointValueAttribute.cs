namespace Dundas.Charting.WinControl.Utilities
{
    /// <summary>
    /// EmptyPointValueAttribute enum values specify how to deal with empty data points 
    /// when calculating a financial indicator.
    /// </summary>
    public enum EmptyPointValueAttribute
    {
        /// <summary>
        /// Empty data point is replaced by a new data point with a Y value 
        /// that is an average of the Y values of its two neighboring data points.
        /// </summary>
        Average,
        
        /// <summary>
        /// Empty data point is replaced by a new data point with the Y value equal to zero.
        /// </summary>
        Zero,
    }
}
