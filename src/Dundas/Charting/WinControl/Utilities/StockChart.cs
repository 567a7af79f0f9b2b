namespace Dundas.Charting.WinControl.Utilities
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using Dundas.Charting.WinControl.Utilities;
    
    /// <summary>
    /// Attribute of the LabelValueType property.
    /// </summary>
    public enum StockLabelValueTypeAttribute
    {
        /// <summary>
        /// Value High
        /// </summary>
        High,
        
        /// <summary>
        /// Value Low
        /// </summary>
        Low,
        
        /// <summary>
        /// Value Open
        /// </summary>
        Open,
        
        /// <summary>
        /// Value Close
        /// </summary>
        Close
    }

    /// <summary>
    /// The StockShowOpenClose enumerator is used by 
    /// the ShowOpenClose property of the StockPointAttributes object.
    /// </summary>
    public enum StockShowOpenCloseAttribute
    {
        /// <summary>
        /// Display both the open and the close
        /// </summary>
        Both,
        
        /// <summary>
        /// Display only the open
        /// </summary>
        Open,
        
        /// <summary>
        /// Display only the close
        /// </summary>
        Close
    }
}
