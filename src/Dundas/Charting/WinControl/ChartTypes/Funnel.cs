namespace Dundas.Charting.WinControl.ChartTypes
{
	using System.Windows.Forms;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;

	/// <summary>
	/// FunnelLabelVerticalAlignment enumeration.
	/// </summary>
	public enum FunnelLabelVerticalAlignment
	{
		/// <summary>
		/// Center.
		/// </summary>
		Center,
		/// <summary>
		/// Top.
		/// </summary>
		Top,
		/// <summary>
		/// Bottom.
		/// </summary>
		Bottom
	}

	/// <summary>
	/// FunnelLabelPlacement enumeration.
	/// </summary>
	public enum FunnelLabelPlacement
	{
		/// <summary>
		/// Right.
		/// </summary>
		Right,
		/// <summary>
		/// Left.
		/// </summary>
		Left
	}

	/// <summary>
	/// FunnelStyle enumeration.
	/// </summary>
	public enum FunnelStyle
	{
	    /// <summary>
		/// Y Is Height.
		/// </summary>
		YIsHeight,
        /// <summary>
        /// Y Is Width.
        /// </summary>
		YIsWidth
    }

	/// <summary>
	/// FunnelLabelStyle enumeration.
	/// </summary>
	public enum FunnelLabelStyle
	{
		/// <summary>
		/// Inside.
		/// </summary>
		Inside,
		/// <summary>
		/// Outside.
		/// </summary>
		Outside,
		/// <summary>
		/// OutsideInColumn.
		/// </summary>
		OutsideInColumn,
		/// <summary>
		/// Disabled.
		/// </summary>
		Disabled
	}

	/// <summary>
	/// Funnel3DDrawingStyle enumeration.
	/// </summary>
	public enum Funnel3DDrawingStyle
	{
		/// <summary>
		/// CircularBase.
		/// </summary>
		CircularBase,
		/// <summary>
		/// SquareBase.
		/// </summary>
		SquareBase
	}
}
