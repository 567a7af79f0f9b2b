// Stand-in for the chart engine: the elements shared by one chart (data, chart types, hot regions, images, services). Not the engine; only what the project's files call.
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using Dundas.Charting.WinControl.ChartTypes;

namespace Dundas.Charting.WinControl
{
	public class CommonElements
	{
		internal IServiceContainer container;
		internal Chart Chart;
		internal ChartPicture ChartPicture;
		internal DataManager DataManager;
		internal ChartTypeRegistry ChartTypeRegistry;
		internal HotRegionsList HotRegionsList = new HotRegionsList();
		internal FrameSkinList FrameSkinList = new FrameSkinList();
		internal ImageLoader ImageLoader = new ImageLoader();
		internal bool ProcessModePaint = true;
		internal bool ProcessModeRegions = true;

		internal object Container
		{
			get { return this.container; }
		}

		internal ChartTypeRegistry GetChartTypeRegistry()
		{
			return this.ChartTypeRegistry;
		}

		internal HotRegionsList GetHotRegionsList()
		{
			return this.HotRegionsList;
		}

		internal bool IsProcessModeRegions()
		{
			return this.ProcessModeRegions;
		}

		internal void TraceWrite(string category, string message)
		{
			Trace.WriteLine(message, category);
		}
	}

	internal class DataManager
	{
		internal SeriesCollection Series;
	}

	// The regions of the last paint, in relative coordinates, with the element each belongs to.
	internal class HotRegionsList
	{
		internal ArrayList List = new ArrayList();

		internal class HotRegion
		{
			internal GraphicsPath Path;
			internal object SelectedObject;
			internal ChartElementType Type;
			internal string ToolTip;
		}

		private void Add(GraphicsPath path, object selected, ChartElementType type, string toolTip)
		{
			HotRegion region = new HotRegion();
			region.Path = path;
			region.SelectedObject = selected;
			region.Type = type;
			region.ToolTip = toolTip;
			this.List.Add(region);
		}

		private static GraphicsPath RectanglePath(RectangleF rect)
		{
			GraphicsPath path = new GraphicsPath();
			path.AddRectangle(rect);
			return path;
		}

		internal void AddHotRegion(RectangleF rect, object selected, ChartElementType type, bool relativeCoordinates)
		{
			// The relativeCoordinates flag is ignored, and every rectangle is later hit-tested as
			// relative. The library stores the flag with the region.
			this.Add(RectanglePath(rect), selected, type, "");
		}

		internal void AddHotRegion(ChartGraphics graph, RectangleF rect, string toolTip, string mapAreaName, string mapAreaAttributes, object selected, ChartElementType type, string url)
		{
			this.Add(RectanglePath(rect), selected, type, toolTip);
		}

		/// <summary>
		/// The library keeps the given path, but this stub ignores path and relativePath and builds
		/// a polygon from the coordinate pairs. Fewer than six values leave an empty region that no
		/// hit test finds.
		/// </summary>
		internal void AddHotRegion(ChartGraphics graph, GraphicsPath path, bool relativePath, float[] coordinates, DataPoint point, string seriesName, int pointIndex)
		{
			GraphicsPath relative = new GraphicsPath();
			if (coordinates.Length >= 6)
			{
				PointF[] points = new PointF[coordinates.Length / 2];
				for (int i = 0; i < points.Length; i++)
					points[i] = new PointF(coordinates[2 * i], coordinates[2 * i + 1]);
				relative.AddPolygon(points);
			}
			this.Add(relative, point, ChartElementType.DataPoint, "");
		}
	}

	// Loads images by file name, once each.
	internal class ImageLoader
	{
		private Hashtable images = new Hashtable();

		internal Image GetAdjustedImage(string name)
		{
			if (!this.images.ContainsKey(name))
				this.images[name] = Image.FromFile(name);
			return (Image)this.images[name];
		}
	}
}
