namespace Dundas.Charting.WinControl
{
	using System;

	/// <summary>
	/// SurfaceName.
	/// </summary>
	[Flags]
	public enum SurfaceName
	{
		/// <summary>
		/// Front.
		/// </summary>
		Front = 1,
		/// <summary>
		/// Back.
		/// </summary>
		Back = 2,
		/// <summary>
		/// Left.
		/// </summary>
		Left = 4,
		/// <summary>
		/// Right.
		/// </summary>
		Right = 8,
		/// <summary>
		/// Top.
		/// </summary>
		Top = 16,
		/// <summary>
		/// Bottom.
		/// </summary>
		Bottom = 32
	}

	/// <summary>
	/// TextStyle.
	/// </summary>
	public enum TextStyle
	{
		/// <summary>
		/// Default.
		/// </summary>
		Default = 0,
		/// <summary>
		/// Shadow.
		/// </summary>
		Shadow = 1,
		/// <summary>
		/// Emboss.
		/// </summary>
		Emboss = 2,
		/// <summary>
		/// Embed.
		/// </summary>
		Embed = 3,
		/// <summary>
		/// Frame.
		/// </summary>
		Frame = 4
	}

	/// <summary>
	/// Text antialiasing quality enumeration.
	/// </summary>
	public enum TextAntiAliasingQuality
	{
		/// <summary>
		/// Normal value.
		/// </summary>
		Normal,
		/// <summary>
		/// High value.
		/// </summary>
		High,
		/// <summary>
		/// System default value.
		/// </summary>
		SystemDefault
	}

	#region Enumerations

	/// <summary>
	/// TickMarkStyle enum.
	/// </summary>
	public enum TickMarkStyle
	{
		/// <summary>
		/// None.
		/// </summary>
		None = 0,
		/// <summary>
		/// Outside.
		/// </summary>
		Outside = 1,
		/// <summary>
		/// Inside.
		/// </summary>
		Inside = 2,
		/// <summary>
		/// Cross.
		/// </summary>
		Cross = 3
	}

	/// <summary>
	/// ToggleStyle enum.
	/// </summary>
	public enum ToggleStyle
	{
		/// <summary>
		/// Auto.
		/// </summary>
		Auto = 0,
		/// <summary>
		/// Toggled.
		/// </summary>
		Toggled = 1,
		/// <summary>
		/// Grouped.
		/// </summary>
		Grouped = 2
	}

	/// <summary>
	/// ToolbarDocking enum.
	/// </summary>
	public enum ToolbarDocking
	{
		/// <summary>
		/// Top.
		/// </summary>
		Top = 0,
		/// <summary>
		/// Bottom.
		/// </summary>
		Bottom = 1
	}

	/// <summary>
	/// ToolbarPlacement enum.
	/// </summary>
	public enum ToolbarPlacement
	{
		/// <summary>
		/// Inside chart.
		/// </summary>
		InsideChart = 0,
		/// <summary>
		/// Outside chart.
		/// </summary>
		OutsideChart = 1
	}

	/// <summary>
	/// UpdateUIPart enum.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("Determines what part of the command UI will be updated.")]
	public enum UpdateUIPart
	{
		/// <summary>
		/// Text.
		/// </summary>
		Text = 0,
		/// <summary>
		/// Image.
		/// </summary>
		Image = 1,
		/// <summary>
		/// Description.
		/// </summary>
		Description = 2,
		/// <summary>
		/// Shortcut.
		/// </summary>
		Shortcut = 3,
		/// <summary>
		/// State.
		/// </summary>
		State = 4,
		/// <summary>
		/// Complete.
		/// </summary>
		Complete = 5
	}
	
	/// <summary>
	/// View event handler.
	/// </summary>
	public delegate void ViewEventHandler(object sender, ViewEventArgs e);

    #endregion
}
