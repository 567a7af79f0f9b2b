// Stand-in for the chart engine: the base of chart elements and the relative (0-100 %) element position. Not the engine; only what the project's files call.
using System.ComponentModel;
using System.Drawing;

namespace Dundas.Charting.WinControl
{
	public class ChartElement
	{
		private CommonElements common;

		internal CommonElements Common
		{
			get { return this.common; }
		}

		internal void SetReferences(CommonElements common)
		{
			this.common = common;
		}

		internal void SetCommon(CommonElements common)
		{
			this.SetReferences(common);
		}

		// The plotting rectangle of the element; only a chart area has one.
		internal virtual ElementPosition GetPlotAreaPosition()
		{
			return null;
		}
	}

	[TypeConverter(typeof(Dundas.Charting.WinControl.Design.ElementPositionConverter))]
	public class ElementPosition
	{
		private float x, y, width, height;
		private bool auto = true;

		internal CommonElements Common { set; private get; }

		// Setting a coordinate fixes the position (Auto off).
		public float X { get { return this.x; } set { this.x = value; this.auto = false; } }
		public float Y { get { return this.y; } set { this.y = value; this.auto = false; } }
		public float Width { get { return this.width; } set { this.width = value; this.auto = false; } }
		public float Height { get { return this.height; } set { this.height = value; this.auto = false; } }

		public bool Auto
		{
			get { return this.auto; }
			set { this.auto = value; }
		}

		// Stores a position calculated by the layout; Auto stays as it is.
		internal void SetStorage(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		internal void SetPositionNoAuto(float x, float y, float width, float height)
		{
			this.SetStorage(x, y, width, height);
		}

		// Whether the position is relative to the parent element rather than to the chart.
		internal bool m_parentRelative;

		internal CommonElements _chartPicture
		{
			set { this.Common = value; }
		}

		// Stores a position; Auto stays as it is (the toolbar's auto band is set this way on every layout).
		public void SetValues(float x, float y, float width, float height)
		{
			this.SetStorage(x, y, width, height);
		}

		public RectangleF ToRectangleF()
		{
			return new RectangleF(this.x, this.y, this.width, this.height);
		}

		internal float Right()
		{
			return this.x + this.width;
		}

		internal float Bottom()
		{
			return this.y + this.height;
		}
	}
}
