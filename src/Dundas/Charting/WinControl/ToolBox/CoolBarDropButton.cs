namespace Dundas.Charting.WinControl.ToolBox
{
	#region Used Namespaces

	using System.Drawing.Design;
	using System.Windows.Forms;
	using Dundas.Charting.WinControl.Utilities;	

	#endregion
	
	/// <summary>
	/// <b>CoolBarButtonClickStyle</b> enumeration is used in conjunction with CoolBarButton object.
	/// </summary>
	[ System.ComponentModel.DescriptionAttribute( "Cool Bar Button Style enumeration.")
	]
	internal enum CoolBarButtonClickStyle
	{
		/// <summary>
		/// CoolBarButton does not have click area.
		/// </summary>
		None = 0,
		/// <summary>
		/// CoolBarButton has a vertical click area.
		/// </summary>
		Vertical = 1,
		/// <summary>
		/// CoolBarButton has a horizontal click area.
		/// </summary>
		Horizontal = 2
	}

	/// <summary>
	/// <b>CoolBarButtonStyle</b> enumeration is used in conjunction with CoolBarButton object 
	/// to set its general appearance.
	/// </summary>
	[ System.ComponentModel.DescriptionAttribute( "Cool Bar Button Style enumeration.")
	]
	internal enum CoolBarButtonStyle
	{
		/// <summary>Regular button.</summary>
		Button = 0,
		/// <summary>Drop-down button.</summary>
		DropDown = 1,
		/// <summary>Drop button.</summary>
		DropButton = 2
	}
}
