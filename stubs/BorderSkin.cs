// Stand-in for the chart engine: the border skin of the toolbar frame and the skins that reserve room for it. Not the engine; only what the project's files call.
using System;
using System.Drawing;

namespace Dundas.Charting.WinControl
{
	public enum BorderSkinStyle { None, Emboss, Raised, Sunken, FrameTitle5, FrameThin5 }

	public class BorderSkinAttributes
	{
		internal ToolbarAttributes _toolbarAttributes = null;
		internal Chart ChartGraph { set; private get; }

		public Color PageColor { get; set; }

		public BorderSkinStyle SkinStyle { get; set; }
	}

	internal interface IBorderDrawer
	{
		void AdjustAreasPosition(ChartGraphics graph, ref RectangleF areasRect);
	}

	// The skins by name; each frame keeps a fixed margin (in pixels) inside the rectangle it is given.
	internal class FrameSkinList
	{
		private class FrameSkin : IBorderDrawer
		{
			private SizeF margin;

			internal FrameSkin(SizeF margin)
			{
				this.margin = margin;
			}

			public void AdjustAreasPosition(ChartGraphics graph, ref RectangleF areasRect)
			{
				SizeF size = graph.GetRelativeSize(this.margin);
				areasRect.Inflate(-size.Width, -size.Height);
			}
		}

		internal IBorderDrawer GetBorderByName(string name)
		{
			BorderSkinStyle style = (BorderSkinStyle)Enum.Parse(typeof(BorderSkinStyle), name);
			return new FrameSkin((style == BorderSkinStyle.FrameTitle5 || style == BorderSkinStyle.FrameThin5) ? new SizeF(5F, 5F) : new SizeF(2F, 2F));
		}
	}
}
