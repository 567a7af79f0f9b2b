// Stand-in for the chart engine: the GDI+ drawing surface in relative (0-100 %) coordinates, with 3D drawn flat. Not the engine; only what the project's files call.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Dundas.Charting.WinControl
{
	public class ChartGraphics3D
	{
		// Intersection of the line through (x1,y1)-(x2,y2) with the line through (x3,y3)-(x4,y4).
		internal static PointF LineIntersection(float x1, float y1, float x2, float y2, float x3, float y3, float x4, float y4)
		{
			float d = (x1 - x2) * (y3 - y4) - (y1 - y2) * (x3 - x4);
			if (d == 0)
				return new PointF(x1, y1);
			float a = x1 * y2 - y1 * x2, b = x3 * y4 - y3 * x4;
			return new PointF((a * (x3 - x4) - (x1 - x2) * b) / d, (a * (y3 - y4) - (y1 - y2) * b) / d);
		}

		// The point with the given index; with a neighbour, only a point of the neighbour's series.
		internal static DataPoint3D FindPointByIndex(ArrayList points, int index, DataPoint3D neighbour, ref int pointArrayIndex)
		{
			for (int i = 0; i < points.Count; i++)
			{
				DataPoint3D point = (DataPoint3D)points[i];
				if (point.Index == index && (neighbour == null || point.BasePoint.series == neighbour.BasePoint.series))
				{
					pointArrayIndex = i;
					return point;
				}
			}
			return null;
		}
	}

	public class ChartGraphics : ChartGraphics3D
	{
		internal Graphics Graphics;
		private CommonElements common;
		private float width, height;
		internal Pen frontLinePen;

		// A graphics object only for making brushes (design-time swatches).
		public ChartGraphics(CommonElements common)
		{
			this.common = common;
		}

		internal ChartGraphics(CommonElements common, Graphics graphics, float width, float height)
		{
			this.common = common;
			this.Graphics = graphics;
			this.width = width;
			this.height = height;
		}

		public PointF GetAbsolutePoint(PointF point)
		{
			return new PointF(point.X * this.width / 100F, point.Y * this.height / 100F);
		}

		public PointF GetRelativePoint(PointF point)
		{
			return new PointF(point.X * 100F / this.width, point.Y * 100F / this.height);
		}

		public SizeF GetAbsoluteSize(SizeF size)
		{
			return new SizeF(size.Width * this.width / 100F, size.Height * this.height / 100F);
		}

		public SizeF GetRelativeSize(SizeF size)
		{
			return new SizeF(size.Width * 100F / this.width, size.Height * 100F / this.height);
		}

		public RectangleF GetAbsoluteRectangle(RectangleF rect)
		{
			return new RectangleF(this.GetAbsolutePoint(rect.Location), this.GetAbsoluteSize(rect.Size));
		}

		public RectangleF GetRelativeRectangle(RectangleF rect)
		{
			return new RectangleF(this.GetRelativePoint(rect.Location), this.GetRelativeSize(rect.Size));
		}

		public SizeF MeasureString(string text, Font font, SizeF layoutArea, StringFormat format)
		{
			return this.Graphics.MeasureString(text, font, layoutArea, format);
		}

		public SizeF MeasureStringRel(string text, Font font)
		{
			return this.GetRelativeSize(this.Graphics.MeasureString(text, font));
		}

		public SizeF MeasureStringRel(string text, Font font, SizeF layoutArea, StringFormat format)
		{
			return this.GetRelativeSize(this.Graphics.MeasureString(text, font, this.GetAbsoluteSize(layoutArea), format));
		}

		public Region Clip
		{
			get { return this.Graphics.Clip; }
			set { this.Graphics.Clip = value; }
		}

		public void ResetClip()
		{
			this.Graphics.ResetClip();
		}

		public TextRenderingHint TextRenderingHint
		{
			get { return this.Graphics.TextRenderingHint; }
		}

		// Clips drawing to a relative rectangle.
		internal void SetClip(RectangleF rect)
		{
			this.Graphics.SetClip(this.GetAbsoluteRectangle(rect));
		}

		internal static Pen GetPen(Color color, int width, ChartDashStyle style)
		{
			Pen pen = new Pen(color, width);
			if (style == ChartDashStyle.Dash) pen.DashStyle = DashStyle.Dash;
			else if (style == ChartDashStyle.DashDot) pen.DashStyle = DashStyle.DashDot;
			else if (style == ChartDashStyle.DashDotDot) pen.DashStyle = DashStyle.DashDotDot;
			else if (style == ChartDashStyle.Dot) pen.DashStyle = DashStyle.Dot;
			return pen;
		}

		public Brush GetGradientBrush(RectangleF rect, Color firstColor, Color secondColor, GradientType type)
		{
			if (type == GradientType.Center)
			{
				GraphicsPath path = new GraphicsPath();
				path.AddEllipse(rect.X - rect.Width / 4, rect.Y - rect.Height / 4, rect.Width * 1.5F, rect.Height * 1.5F);
				PathGradientBrush brush = new PathGradientBrush(path);
				brush.CenterColor = firstColor;
				brush.SurroundColors = new Color[] { secondColor };
				return brush;
			}
			float angle = type == GradientType.TopBottom || type == GradientType.HorizontalCenter ? 90 : type == GradientType.DiagonalLeft ? 45 : type == GradientType.DiagonalRight ? 135 : 0;
			LinearGradientBrush linear = new LinearGradientBrush(new RectangleF(rect.X - 1, rect.Y - 1, rect.Width + 2, rect.Height + 2), firstColor, secondColor, angle);
			if (type == GradientType.HorizontalCenter || type == GradientType.VerticalCenter)
				linear.SetBlendTriangularShape(0.5F);
			return linear;
		}

		public Brush GetHatchBrush(ChartHatchStyle style, Color foreColor, Color backColor)
		{
			return new HatchBrush((HatchStyle)Enum.Parse(typeof(HatchStyle), style.ToString()), foreColor, backColor);
		}

		// Draws a point label with its background and border.
		internal void DrawPointLabelStringRel(CommonElements common, string text, Font font, Brush brush, PointF position, StringFormat format, int angle, RectangleF backRect, Color backColor, Color borderColor, int borderWidth, ChartDashStyle borderStyle, Series series, DataPoint point, int pointIndex)
		{
			this.FillRectangleRel(backRect, backColor, ChartHatchStyle.None, "", ChartImageWrapMode.Tile, Color.Empty, ChartImageAlign.TopLeft, GradientType.None, Color.Empty, borderColor, borderWidth, borderStyle, Color.Empty, 0, PenAlignment.Inset);
			PointF abs = this.GetAbsolutePoint(position);
			GraphicsState state = this.Graphics.Save();
			this.Graphics.TranslateTransform(abs.X, abs.Y);
			this.Graphics.RotateTransform(angle);
			this.Graphics.DrawString(text, font, brush, PointF.Empty, format);
			this.Graphics.Restore(state);
		}

		public void DrawLineRel(Color color, int width, ChartDashStyle style, PointF firstPoint, PointF secondPoint, Color shadowColor, int shadowOffset)
		{
			if (width <= 0 || style == ChartDashStyle.NotSet || color.IsEmpty)
				return;
			PointF first = this.GetAbsolutePoint(firstPoint), second = this.GetAbsolutePoint(secondPoint);
			if (shadowOffset != 0 && !shadowColor.IsEmpty)
				using (Pen shadow = GetPen(shadowColor, width, style))
					this.Graphics.DrawLine(shadow, first.X + shadowOffset, first.Y + shadowOffset, second.X + shadowOffset, second.Y + shadowOffset);
			using (Pen pen = GetPen(color, width, style))
				this.Graphics.DrawLine(pen, first, second);
		}

		/// <summary>
		/// The wrap mode, image alignment and image transparent colour are ignored in this stub: a
		/// back image is always stretched over the whole rectangle, whereas the library tiles or
		/// places it as the wrap mode and alignment say.
		/// </summary>
		public void FillRectangleRel(RectangleF rect, Color backColor, ChartHatchStyle hatchStyle, string backImage, ChartImageWrapMode wrapMode, Color backImageTranspColor, ChartImageAlign backImageAlign, GradientType gradientType, Color gradientEndColor, Color borderColor, int borderWidth, ChartDashStyle borderStyle, Color shadowColor, int shadowOffset, PenAlignment penAlignment)
		{
			RectangleF abs = this.GetAbsoluteRectangle(rect);
			if (shadowOffset != 0 && !shadowColor.IsEmpty)
				using (Brush shadow = new SolidBrush(shadowColor))
					this.Graphics.FillRectangle(shadow, abs.X + shadowOffset, abs.Y + shadowOffset, abs.Width, abs.Height);
			if (!backColor.IsEmpty)
				using (Brush brush = hatchStyle != ChartHatchStyle.None ? this.GetHatchBrush(hatchStyle, gradientEndColor, backColor) : gradientType != GradientType.None ? this.GetGradientBrush(abs, backColor, gradientEndColor, gradientType) : new SolidBrush(backColor))
					this.Graphics.FillRectangle(brush, abs);
			if (backImage.Length > 0)
				this.Graphics.DrawImage(this.common.ImageLoader.GetAdjustedImage(backImage), abs);
			if (!borderColor.IsEmpty && borderWidth > 0 && borderStyle != ChartDashStyle.NotSet)
				using (Pen pen = GetPen(borderColor, borderWidth, borderStyle))
				{
					pen.Alignment = penAlignment;
					this.Graphics.DrawRectangle(pen, abs.X, abs.Y, abs.Width, abs.Height);
				}
		}

		public void DrawImage(string imageName, RectangleF rect)
		{
			this.Graphics.DrawImage(this.common.ImageLoader.GetAdjustedImage(imageName), this.GetAbsoluteRectangle(rect));
		}

		/// <summary>
		/// Without a marker image, every style other than None and Circle is drawn as a square
		/// here, and the shadow size and colour are ignored; the library draws each marker style in
		/// its own shape, such as triangles, diamonds and crosses, with its shadow.
		/// </summary>
		public void DrawMarkerRel(PointF point, MarkerStyle style, int size, Color color, Color borderColor, int borderSize, string markerImage, Color imageTranspColor, int shadowSize, Color shadowColor, RectangleF imageScaleRect)
		{
			PointF abs = this.GetAbsolutePoint(point);
			if (markerImage.Length > 0)
			{
				RectangleF rect = imageScaleRect.IsEmpty ? new RectangleF(abs.X - size / 2F, abs.Y - size / 2F, size, size) : new RectangleF(abs.X - imageScaleRect.Width / 2F, abs.Y - imageScaleRect.Height / 2F, imageScaleRect.Width, imageScaleRect.Height);
				this.Graphics.DrawImage(this.common.ImageLoader.GetAdjustedImage(markerImage), rect);
				return;
			}
			if (style == MarkerStyle.None)
				return;
			RectangleF marker = new RectangleF(abs.X - size / 2F, abs.Y - size / 2F, size, size);
			using (Brush brush = new SolidBrush(color))
			{
				if (style == MarkerStyle.Circle)
					this.Graphics.FillEllipse(brush, marker);
				else
					this.Graphics.FillRectangle(brush, marker);
			}
			if (!borderColor.IsEmpty && borderSize > 0)
				using (Pen pen = new Pen(borderColor, borderSize))
				{
					if (style == MarkerStyle.Circle)
						this.Graphics.DrawEllipse(pen, marker);
					else
						this.Graphics.DrawRectangle(pen, marker.X, marker.Y, marker.Width, marker.Height);
				}
		}

		public void DrawStringRel(string text, Font font, Brush brush, RectangleF rect, StringFormat format)
		{
			this.Graphics.DrawString(text, font, brush, this.GetAbsoluteRectangle(rect), format);
		}

		// Element grouping and hot-region bracketing only matter for vector output; GDI+ drawing needs neither.
		internal void BeginElementDrawing()
		{
		}

		internal void EndElementDrawing()
		{
		}

		internal void StartHotRegion(string tag, string toolTip)
		{
		}

		internal void EndHotRegion()
		{
		}

		// Draws one segment of a 3D line flat, from the first to the second point (relative X/Y).
		internal GraphicsPath Draw3DSurfaceLine(ChartArea area, Matrix3D matrix, LightStyle lightStyle, SurfaceName surfaceName, float positionZ, float depth, Color backColor, Color borderColor, int borderWidth, ChartDashStyle borderStyle, DataPoint3D firstPoint, DataPoint3D secondPoint, ArrayList points, int pointIndex, float tension, DrawingOperationType operationType, LineSegmentType segmentType, bool forceThinBorder, bool forceThickBorder, bool reversedSeriesOrder, bool multiSeries, int yValueIndex, bool clipInsideArea)
		{
			// The matrix, lighting, depth, tension and segment type are ignored here, where the
			// library uses them to draw a shaded surface; the line takes backColor rather than
			// borderColor and is at least one pixel wide.
			PointF first = new PointF((float)firstPoint.X, (float)firstPoint.Y);
			PointF second = new PointF((float)secondPoint.X, (float)secondPoint.Y);
			if ((operationType & DrawingOperationType.DrawElement) == DrawingOperationType.DrawElement)
				this.DrawLineRel(backColor, Math.Max(borderWidth, 1), borderStyle, first, second, Color.Empty, 0);
			if ((operationType & DrawingOperationType.CalcElementPath) != DrawingOperationType.CalcElementPath)
				return null;
			GraphicsPath path = new GraphicsPath();
			path.AddLine(this.GetAbsolutePoint(first), this.GetAbsolutePoint(second));
			return path;
		}
	}
}
