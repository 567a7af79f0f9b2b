/*
 * Shows each series of this type as its share, in percent, of the stack at each point index.
 * GetYValue divides a point's value by the sum of absolute first Y values over the visible series
 * that share its chart area and chart type. Those sums are built on the first GetYValue call after
 * Paint clears them, then reused for the rest of that paint.
 */
using Dundas.Charting.WinControl;
using System.Drawing.Design;

namespace ChartCommands
{
    internal class HundredPercentStackedChartType : StackedChartTypeBase
    {
        /// <summary>
        /// Per-index sums of absolute first Y values; null means they are not built yet for this
        /// paint.
        /// </summary>
        private double[] pointTotals = null;

        public HundredPercentStackedChartType()
        {
            this.roundLabelValues = true;
        }

        public override string Name
        {
            get
            {
                return StringDecoder.a("ᒚᒙᒙᒎᒼᓝᓊᓌᓔᓎᓍᒬᓘᓕᓞᓖᓗ");
            }
        }

        public override bool HundredPercent
        {
            get
            {
                return true;
            }
        }

        public override bool HundredPercentSupportNegative
        {
            get
            {
                return true;
            }
        }

        public override void Paint(ChartGraphics graph, CommonElements common, ChartArea area, Series seriesToDraw)
        {
            // Cleared first so that a paint after the data changes never reuses old totals.
            this.pointTotals = null;
            base.Paint(graph, common, area, seriesToDraw);
        }

        // A point's value as its percentage of the sum of the absolute values at its index over the
        // series of this type in the area; the sums are kept in pointTotals until the next paint.
        public override double GetYValue(CommonElements common, ChartArea area, Series series, DataPoint point, int pointIndex, int yValueIndex)
        {
            // Index -1 is passed through unscaled.
            if (yValueIndex == -1)
            {
                return base.GetYValue(common, area, series, point, pointIndex, yValueIndex);
            }
            if (this.pointTotals == null)
            {
                // Starts empty and grows to the longest matching series; a shorter series adds
                // only to its own indices, and Array.Resize keeps the sums already made.
                this.pointTotals = new double[0];
                foreach (Series currentSeries in common.DataManager.Series)
                {
                    if (string.Equals(series.ChartArea, currentSeries.ChartArea, System.StringComparison.OrdinalIgnoreCase) && string.Equals(series.ChartType, currentSeries.ChartType, System.StringComparison.OrdinalIgnoreCase) && currentSeries.IsVisible())
                    {
                        if (currentSeries.Points.Count > this.pointTotals.Length)
                        {
                            System.Array.Resize(ref this.pointTotals, currentSeries.Points.Count);
                        }
                        for (int index = 0; index < currentSeries.Points.Count; index++)
                        {
                            this.pointTotals[index] += System.Math.Abs(currentSeries.Points[index].YValues[0]);
                        }
                    }
                }
            }
            double total = pointIndex < this.pointTotals.Length ? this.pointTotals[pointIndex] : 0.0;
            // A zero total gives 0 instead of a division. Otherwise, at an index whose total is
            // |30| + |-10| = 40, a base value of 30 gives 75 and -10 gives -25.
            return total == 0.0 ? 0.0 : base.GetYValue(common, area, series, point, pointIndex, yValueIndex) / total * 100.0;
        }
    }
}
