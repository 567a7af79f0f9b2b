/*
 * Plain field-only holder that pairs a base DataPoint and an index with 3D size and position
 * values and a selection flag.
 */
namespace Dundas.Charting.WinControl
{
	public class DataPoint3D
	{
		internal DataPoint BasePoint;
		internal int Index;

		internal double Depth;
		internal double Width;
		internal double Height;
		internal float LineWidth;
		internal double X;
		internal double Y;
		internal float Size;
		internal bool IsSelected;
	}
}
