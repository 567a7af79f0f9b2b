// Stand-in for the chart engine: what the chart picture offers the command UI (its ChartUI, design mode, services, focus, cursor, hit testing, command events). Not the engine; only what the project's files call.
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace Dundas.Charting.WinControl
{
	public partial class ChartPicture
	{
		// The chart's command UI.
		internal ChartUI ChartUI = null;

		internal ChartUIType ChartUIType = ChartUIType.Chart;

		// The annotations; placingAnnotation is the annotation being placed with the mouse, if any.
		internal AnnotationCollection Annotations = new AnnotationCollection();

		internal Chart Chart
		{
			get { return this.chart; }
		}

		// Design mode: the command UI is edited, not used.
		internal bool DesignMode
		{
			get { return this.chart.IsDesignMode(); }
		}

		internal bool IsDesignMode()
		{
			return this.chart.IsDesignMode();
		}

		internal ServiceContainer ServiceContainer
		{
			get { return (ServiceContainer)this.common.container; }
		}

		internal object GetService(Type serviceType)
		{
			return this.common.container.GetService(serviceType);
		}

		internal bool Focused
		{
			get { return this.chart.Focused; }
		}

		internal void Focus()
		{
			this.chart.Focus();
		}

		// The cursor the chart goes back to.
		internal Cursor OriginalCursor
		{
			get { return this.chart._originalCursor; }
		}

		internal Cursor Cursor
		{
			get { return this.chart.Cursor; }
			set { this.chart.Cursor = value; }
		}

		// Measures for layout outside painting, at the chart's current size.
		private static readonly Graphics measureGraphics = Graphics.FromImage(new Bitmap(1, 1));

		internal ChartGraphics TempGraphics
		{
			get { return new ChartGraphics(this.common, measureGraphics, Math.Max(this.chart.Width, 1), Math.Max(this.chart.Height, 1)); }
		}

		internal void OnCommandFiring(CommandFiringArgs e)
		{
			this.chart.OnCommandFiring(e);
		}

		internal void OnCommandFired(CommandFiredArgs e)
		{
			this.chart.OnCommandFired(e);
		}

		// The element at a pixel of the chart, from the regions the last paint recorded:
		// the series of a data point, the legend of a legend item, else the chart area.
		internal HitTestResult HitTest(int x, int y)
		{
			HitTestResult result = new HitTestResult();
			PointF point = new PointF(x * 100F / Math.Max(this.chart.Width, 1), y * 100F / Math.Max(this.chart.Height, 1));
			for (int index = this.common.HotRegionsList.List.Count - 1; index >= 0; index--)
			{
				HotRegionsList.HotRegion region = (HotRegionsList.HotRegion)this.common.HotRegionsList.List[index];
				if (region.Path.IsVisible(point))
				{
					result.ChartElementType = region.Type;
					result.Object = region.SelectedObject;
					if (result.Object is DataPoint)
						result.Object = ((DataPoint)result.Object).series;
					else if (result.Object is LegendItem)
						result.Object = ((LegendItem)result.Object).Legend;
					return result;
				}
			}
			foreach (ChartArea area in this.chartAreas)
			{
				if (area.Position.ToRectangleF().Contains(point))
				{
					result.Object = area;
					return result;
				}
			}
			return result;
		}
	}
}
