using Dundas.Charting.WinControl;
using System.Drawing.Design;

namespace ChartCommands
{
    internal class HundredPercentStackedChartType : StackedChartTypeBase
    {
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
            this.pointTotals = null;
            base.Paint(graph, common, area, seriesToDraw);
        }
    }
}
