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
	#region GradientEditor

	/// <summary>
	/// UI Type Editor for the GradientType enum so that in the Property
	/// grid, a box appears with homemade rendering of the enum values.
	/// </summary>
	public class GradientEditor : System.Drawing.Design.UITypeEditor
	{
		/// <summary>
		/// The overriden PaintValue method renders a box with a UI representation of the value of the GradientType enum
		/// </summary>
        /// <param name="e">The Paint Value arguments</param>
		public override void PaintValue(PaintValueEventArgs e)
		{
			// We're dealing with this special enumeration.
			if( e.Value is GradientType )
			{
				if( _graph == null )
				{
					_graph = new ChartGraphics( null );
				}
				_graph.Graphics = e.Graphics;

				Color primaryColor = Color.Black;
				Color secondaryColor = Color.White ;

				if( e.Context != null && e.Context.Instance != null )	// A little defensive
				{
					PropertyInfo mybeColor = e.Context.Instance.GetType().GetProperty( ChartCommands.StringDecoder.Decode("ᒫᓊᓌᓔᒬᓘᓕᓘᓛ") );
					if( mybeColor != null )
					{
						primaryColor = (Color)mybeColor.GetValue( e.Context.Instance, null );
					}
					else
					{
						mybeColor = e.Context.Instance.GetType().GetProperty( ChartCommands.StringDecoder.Decode("ᒯᓛᓊᓖᓎᒫᓊᓌᓔᒬᓘᓕᓘᓛ") );
						if( mybeColor != null )
						{
							primaryColor = (Color)mybeColor.GetValue( e.Context.Instance, null );
						}
						else
						{
							mybeColor = e.Context.Instance.GetType().GetProperty( ChartCommands.StringDecoder.Decode("ᒬᓘᓕᓘᓛ") );
							if( mybeColor != null )
							{
								primaryColor = (Color)mybeColor.GetValue( e.Context.Instance, null );
							}
						}
					}

					mybeColor = e.Context.Instance.GetType().GetProperty( ChartCommands.StringDecoder.Decode("ᒫᓊᓌᓔᒰᓛᓊᓍᓒᓎᓗᓝᒮᓗᓍᒬᓘᓕᓘᓛ") );
					if( mybeColor != null )
					{
						secondaryColor = (Color)mybeColor.GetValue( e.Context.Instance, null );
					}
					else
					{
						mybeColor = e.Context.Instance.GetType().GetProperty( ChartCommands.StringDecoder.Decode("ᒯᓛᓊᓖᓎᒫᓊᓌᓔᒰᓛᓊᓍᓒᓎᓗᓝᒮᓗᓍᒬᓘᓕᓘᓛ") );
						if( mybeColor != null )
						{
							secondaryColor = (Color)mybeColor.GetValue( e.Context.Instance, null );
						}
					}
				}

				if( primaryColor == Color.Empty )
				{
					primaryColor = Color.Black;
				}
				if( secondaryColor == Color.Empty )
				{
					secondaryColor = Color.White;
				}
				


				if( primaryColor == secondaryColor )
				{
					secondaryColor = Color.FromArgb(primaryColor.B, primaryColor.R, primaryColor.G);
				}
				if( (GradientType)e.Value != GradientType.None )
				{
					System.Drawing.Brush brush = _graph.GetGradientBrush(
						e.Bounds, primaryColor, secondaryColor, (GradientType)e.Value );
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
