// Stand-in for the chart engine: annotations (a line and a text are drawn), titles and named images, with their collections. Not the engine; only what the project's files call.
using System;
using System.Collections;
using System.Drawing;

namespace Dundas.Charting.WinControl
{
	public class AnnotationSmartLabelsStyle
	{
	}

	// An annotation placed in relative chart coordinates (0-100 %).
	public class Annotation
	{
		public string Name { get; set; } = "";
		public bool Visible { get; set; } = true;
		public double X { get; set; }
		public double Y { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		public bool AllowMoving { get; set; }
		public bool AllowResizing { get; set; }
		public bool AllowSelecting { get; set; }
		public bool AllowTextEditing { get; set; }
		public Color LineColor { get; set; } = Color.Black;
		public int LineWidth { get; set; } = 1;
		public ChartDashStyle LineStyle { get; set; } = ChartDashStyle.Solid;
		public Color TextColor { get; set; } = Color.Black;
		public Font TextFont { get; set; } = new Font(ChartPicture.GetDefaultFontFamilyName(), 8);
		public AnnotationSmartLabelsStyle SmartLabels { get; } = new AnnotationSmartLabelsStyle();

		internal RectangleF GetRectangle()
		{
			return new RectangleF((float)this.X, (float)this.Y, (float)this.Width, (float)this.Height);
		}

		internal virtual void Paint(ChartGraphics graph)
		{
		}
	}

	// A line from (X, Y) to (X + Width, Y + Height).
	public class LineAnnotation : Annotation
	{
		internal override void Paint(ChartGraphics graph)
		{
			RectangleF rect = this.GetRectangle();
			graph.DrawLineRel(this.LineColor, this.LineWidth, this.LineStyle, rect.Location, new PointF(rect.Right, rect.Bottom), Color.Empty, 0);
		}
	}

	// A text centred in its rectangle.
	public class TextAnnotation : Annotation
	{
		public string Text { get; set; } = "";

		internal override void Paint(ChartGraphics graph)
		{
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			using (Brush brush = new SolidBrush(this.TextColor))
				graph.DrawStringRel(this.Text, this.TextFont, brush, this.GetRectangle(), format);
		}
	}

	public class VerticalLineAnnotation : LineAnnotation
	{
	}

	public class HorizontalLineAnnotation : LineAnnotation
	{
	}

	/// <summary>
	/// Paints nothing in this stub, since the base Paint is empty, unlike the library, where an
	/// arrow annotation draws an arrow.
	/// </summary>
	public class ArrowAnnotation : Annotation
	{
	}

	/// <summary>
	/// Paints nothing in this stub, unlike the library, which draws the annotation's image.
	/// </summary>
	public class ImageAnnotation : Annotation
	{
	}

	public class CalloutAnnotation : TextAnnotation
	{
	}

	/// <summary>
	/// Only the text is drawn here, as for a TextAnnotation; the library also draws the rectangle's
	/// background and border, and an EllipseAnnotation its ellipse.
	/// </summary>
	public class RectangleAnnotation : TextAnnotation
	{
	}

	public class EllipseAnnotation : TextAnnotation
	{
	}

	public class Border3DAnnotation : RectangleAnnotation
	{
		public BorderSkinAttributes BorderSkin { get; } = new BorderSkinAttributes();
	}

	public class AnnotationPathPoint
	{
	}

	public class AnnotationPathPointCollection : CollectionBase
	{
	}

	public class PolylineAnnotation : Annotation
	{
		public AnnotationPathPointCollection PathPoints { get; } = new AnnotationPathPointCollection();
	}

	public class PolygonAnnotation : PolylineAnnotation
	{
	}

	public class AnnotationGroup : Annotation
	{
		public AnnotationCollection Annotations { get; } = new AnnotationCollection();
	}

	// The chart's annotations; placingAnnotation is the annotation being placed with the mouse, if any.
	public class AnnotationCollection : CollectionBase
	{
		internal object placingAnnotation = null;

		public Annotation this[int index]
		{
			get { return (Annotation)this.List[index]; }
		}

		public int Add(Annotation annotation)
		{
			return this.List.Add(annotation);
		}
	}

	public class Title
	{
		public ElementPosition Position { get; } = new ElementPosition();
	}

	public class TitleCollection : CollectionBase
	{
	}

	public class NamedImage
	{
	}

	public class NamedImagesCollection : CollectionBase
	{
	}
}
