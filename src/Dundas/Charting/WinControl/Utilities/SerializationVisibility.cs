/*
 * Three visibility levels with implicit values: Hidden 0, Attribute 1, Element 2.
 */
namespace Dundas.Charting.WinControl.Utilities
{
	using System;
	using System.Drawing.Design;

	/// <summary>
	/// SerializationVisibility enumeration.
	/// </summary>
	internal enum SerializationVisibility
	{
		Hidden,
		Attribute,
		Element
	}
}
