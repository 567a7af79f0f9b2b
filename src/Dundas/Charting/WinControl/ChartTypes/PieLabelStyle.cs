namespace Dundas.Charting.WinControl.ChartTypes
{
	#region Used namespaces

	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using System.Windows.Forms;
	using Dundas.Charting.WinControl.Utilities;
	
	#endregion

	/// <summary>
	/// PieLabelStyle enumeration.
	/// </summary>
	internal enum PieLabelStyle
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
		/// Disabled.
		/// </summary>
		Disabled,
		/// <summary>
		/// Ellipse.
		/// </summary>
		Ellipse
	}
}
