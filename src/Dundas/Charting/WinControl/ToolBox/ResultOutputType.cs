namespace Dundas.Charting.WinControl.ToolBox
{
	#region Used Namespaces

	using System;
	using System.Drawing.Design;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Dundas.Charting.WinControl.Utilities;	

	#endregion
  
	/// <summary>
	/// ResultOutputType enumeration.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("Result Output Type enumeration.")]
	internal enum ResultOutputType
	{
		/// <summary>
		/// Information.
		/// </summary>
		Information,
		/// <summary>
		/// Error.
		/// </summary>
		Error,
		/// <summary>
		/// Fatal.
		/// </summary>
		Fatal,
		/// <summary>
		/// Success.
		/// </summary>
		Success
	}
}
