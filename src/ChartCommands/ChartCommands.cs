using Dundas.Charting.WinControl;
using Dundas.Charting.WinControl.ChartTypes;

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ChartCommands
{
	/// <summary>
	/// Pyramid type handler class.
	/// </summary>
	internal class PyramidChart : ChartTypeBase
	{
		#region Constructor

		/// <summary>
		/// Public constructor.
		/// </summary>
		public PyramidChart()
		{
			this.circularUsePolygons =  true ;
			this.requireAxes =  false ;

			this.topValueString = StringDecoder.Decode("ᒹᓢᓛᓊᓖᓒᓍᒵᓊᓋᓎᓕᒼᓝᓢᓕᓎ");
			this.averageValueString = StringDecoder.Decode("ᒹᓢᓛᓊᓖᓒᓍᒹᓘᓒᓗᓝᒰᓊᓙ");
			this.averageX2ValueString = StringDecoder.Decode("ᒹᓢᓛᓊᓖᓒᓍᒜᒭᒻᓘᓝᓊᓝᓒᓘᓗᒪᓗᓐᓕᓎ");
			this.minValueString = StringDecoder.Decode("ᒹᓢᓛᓊᓖᓒᓍᒶᓒᓗᒹᓘᓒᓗᓝᒱᓎᓒᓐᓑᓝ");
			this.rangeValueString = StringDecoder.Decode("ᒹᓢᓛᓊᓖᓒᓍᒜᒭᒭᓛᓊᓠᓒᓗᓐᒼᓝᓢᓕᓎ");
			this.pyramidValueString = StringDecoder.Decode("ᒹᓢᓛᓊᓖᓒᓍᒲᓗᓜᓒᓍᓎᒵᓊᓋᓎᓕᒪᓕᓒᓐᓗᓖᓎᓗᓝ");
			this.medianYValueString = StringDecoder.Decode("ᒹᓢᓛᓊᓖᓒᓍᒸᓞᓝᓜᓒᓍᓎᒵᓊᓋᓎᓕᒹᓕᓊᓌᓎᓖᓎᓗᓝ");
		}

		#endregion

		#region Common chart type members implementation

		/// <summary>
		/// Type name (fast access method)
		/// </summary>
		public override string Name
		{
			get
			{
				return StringDecoder.Decode("ᒹᓢᓛᓊᓖᓒᓍ");
			}
		}	
		
		/// <summary>
		/// Calculates the height and the start and end widths of a data point segment.
		/// </summary>
		/// <param name="series">Data series.</param>
		/// <param name="pointIndex">Point index.</param>
		/// <param name="location">Location on the axis.</param>
		/// <param name="height">Returns height value.</param>
		/// <param name="startWidth">Returns start width of the data point.</param>
		/// <param name="endWidth">Returns end width of the data point.</param>
		protected override void  GetPointWidthAndHeight(Series series, int pointIndex, float location, out float height, out float startWidth, out float endWidth)
		{
			PointF relPoint = PointF.Empty;
			RectangleF svgRectangle = this.chartAreaSVG.GetAbsoluteRectangle(this.areaSVGPosition);
			float circularAreaHeight = svgRectangle.Height - this.circularValueSpacingPix*(this.totalNumberOfPoints - (this.ShouldDrawFirstPoint() ? 1 : 2)) ;
			if(circularAreaHeight < 0.0f)
			{
				circularAreaHeight = 0.0f;
			}
			height = (float)(circularAreaHeight * (double)(this.GetYValue(series.Points[pointIndex], pointIndex) / this.totalValue));
			height =  this.ApplyMinMaxHeightSize(height);
			PointF startPoint = ChartGraphics3D.LineIntersection(svgRectangle.X, location - height, svgRectangle.Right, location - height, 
				svgRectangle.X, svgRectangle.Bottom, 
				svgRectangle.X + svgRectangle.Width/2, svgRectangle.Y );
			if(startPoint.X > svgRectangle.X + svgRectangle.Width/2)
			{
				startPoint.X = svgRectangle.X + svgRectangle.Width/2;
			}
			PointF endPoint = ChartGraphics3D.LineIntersection( svgRectangle.X, location, svgRectangle.Right, location, 
				svgRectangle.X, svgRectangle.Bottom,
				svgRectangle.X + svgRectangle.Width / 2, svgRectangle.Y);
			if(endPoint.X > svgRectangle.X + svgRectangle.Width/2)
			{
				endPoint.X = svgRectangle.X + svgRectangle.Width/2;
			}

			startWidth = (float)Math.Abs(svgRectangle.X + svgRectangle.Width/2 - startPoint.X)*2;
			endWidth = (float)Math.Abs(svgRectangle.X + svgRectangle.Width/2 - endPoint.X)*2;

			// Calculate middle X and Y
			relPoint = new PointF(svgRectangle.X + svgRectangle.Width/2, location - height/2);
			series.Points[pointIndex].positionRel = this.chartAreaSVG.GetRelativePoint(relPoint);
		}

		#endregion
	}

	/// <summary>
	/// Data structure class for storing information about a chart segment.
	/// </summary>
	internal class SegmentPointData
	{
		/// <summary>
		/// Data point
		/// </summary>
		public DataPoint Point = null;

		/// <summary>
		/// Index of the point
		/// </summary>
		public int PointIndex = 0;

		/// <summary>
		/// Segment height
		/// </summary>
		public float Height = 0f;

		/// <summary>
		/// Segment start width
		/// </summary>
		public float StartWidth = 0f;

		/// <summary>
		/// Segment end width
		/// </summary>
		public float EndWidth = 0f;
		
		/// <summary>
		/// Segment top position
		/// </summary>
		public float Top = 0f;

		/// <summary>
		/// Is first segment
		/// </summary>
		public bool IsFirst = false;

		/// <summary>
		/// Is last segment
		/// </summary>
		public bool IsLast = false;
	}

	/// <summary>
	/// Data structure class for funnel labels
	/// </summary>
	internal class FunnelLabelData
	{
		/// <summary>
		/// Data point
		/// </summary>
		public DataPoint Point = null;

		/// <summary>
		/// Index of the point
		/// </summary>
		public int PointIndex = 0;

		/// <summary>
		/// String of label
		/// </summary>
		public string Text = string.Empty;

		/// <summary>
		/// Size of label
		/// </summary>
		public SizeF TextSize = SizeF.Empty;

		/// <summary>
		/// Labels rectangle
		/// </summary>
		public RectangleF TextBounds = RectangleF.Empty;

		/// <summary>
		/// Funnel label style
		/// </summary>
		public FunnelLabelStyle Style = FunnelLabelStyle.OutsideInColumn;

		/// <summary>
		/// Label string format
		/// </summary>
		public StringFormat Format = new StringFormat();

		/// <summary>
		/// Label vertical alignment
		/// </summary>
		public FunnelLabelVerticalAlignment VerticalAlignment = FunnelLabelVerticalAlignment.Center;

		/// <summary>
		/// Label placement style
		/// </summary>
		public FunnelLabelPlacement Placement = FunnelLabelPlacement.Right; 
		
		/// <summary>
		/// Label text position.
		/// </summary>
		public PointF TextPosition = PointF.Empty;

		/// <summary>
		/// Label anchor point.
		/// </summary>
		public PointF AnchorPoint = PointF.Empty;
	}
}
