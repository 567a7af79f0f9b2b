using System;
using System.Resources;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Reflection;

namespace Dundas.Charting.WinControl.Design
{
	#region HatchStyleEditor

	/// <summary>
    /// Summary description for HatchStyleEditor. It's a UI Type Editor for the ChartHatchStyle enum so that in the Property
	/// grid, a box appears with homemade rendering of the enum values.
	/// </summary>
	public class HatchStyleEditor : System.Drawing.Design.UITypeEditor
	{
		/// <summary>
		/// The overriden PaintValue method renders a box with a UI representation of the value of the ChartHatchStyle enum
		/// </summary>
        /// <param name="e">The Paint Value arguments</param>
		public override void PaintValue(PaintValueEventArgs e)
		{
			// We're dealing with this special enumeration.
			if( e.Value is ChartHatchStyle )
			{
				if( _graph == null )
				{
					_graph = new ChartGraphics( null );
				}
				_graph.Graphics = e.Graphics;

				Color dColor = Color.Black;
				Color bColor = Color.White ;

				if( e.Context != null && e.Context.Instance != null )	// A little defensive
				{
					PropertyInfo mybeColor = e.Context.Instance.GetType().GetProperty( ChartCommands.StringDecoder.Decode("ᒫᓊᓌᓔᒬᓘᓕᓘᓛ") );
					if( mybeColor != null )
					{
						dColor = (Color)mybeColor.GetValue( e.Context.Instance, null );
					}
					else
					{
						mybeColor = e.Context.Instance.GetType().GetProperty( ChartCommands.StringDecoder.Decode("ᒯᓛᓊᓖᓎᒫᓊᓌᓔᒬᓘᓕᓘᓛ") );
						if( mybeColor != null )
						{
							dColor = (Color)mybeColor.GetValue( e.Context.Instance, null );
						}
						else
						{
							mybeColor = e.Context.Instance.GetType().GetProperty( ChartCommands.StringDecoder.Decode("ᒬᓘᓕᓘᓛ") );
							if( mybeColor != null )
							{
								dColor = (Color)mybeColor.GetValue( e.Context.Instance, null );
							}
						}
					}

					mybeColor = e.Context.Instance.GetType().GetProperty( ChartCommands.StringDecoder.Decode("ᒫᓊᓌᓔᒰᓛᓊᓍᓒᓎᓗᓝᒮᓗᓍᒬᓘᓕᓘᓛ") );
					if( mybeColor != null )
					{
						bColor = (Color)mybeColor.GetValue( e.Context.Instance, null );
					}
					else
					{
						mybeColor = e.Context.Instance.GetType().GetProperty( ChartCommands.StringDecoder.Decode("ᒯᓛᓊᓖᓎᒫᓊᓌᓔᒰᓛᓊᓍᓒᓎᓗᓝᒮᓗᓍᒬᓘᓕᓘᓛ") );
						if( mybeColor != null )
						{
							bColor = (Color)mybeColor.GetValue( e.Context.Instance, null );
						}
					}
				}

				if( bColor == Color.Empty )
				{
					bColor = Color.White;
				}
				if( dColor == Color.Empty )
				{
					dColor = Color.Black;
				}


				if( bColor == dColor )
				{
					bColor = Color.FromArgb(dColor.B, dColor.R, dColor.G);
				}
				if( (ChartHatchStyle)e.Value != ChartHatchStyle.None )
				{
					System.Drawing.Brush brush = _graph.GetHatchBrush(
						(ChartHatchStyle)e.Value, dColor, bColor );
					e.Graphics.FillRectangle( brush, e.Bounds );
					brush.Dispose();
				}
			}
		}


		/// <summary>
		/// Indicates whether the editor supports painting a representation of the value.
		/// </summary>
		/// <param name="context"/>
		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			// tell the object property editor that you can paint a reppresentation of the enum value
			return true;
		}

		#region Private Members

		private ChartGraphics _graph = null;

		#endregion
	}

	#endregion

}
