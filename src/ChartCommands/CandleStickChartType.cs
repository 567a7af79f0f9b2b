/*
 * Defines a custom chart type that draws stock data with candlestick open/close marks. It flags
 * itself as a standard type, reports the name "CandleStick" and loads its icon from the registry's
 * resources.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Dundas.Charting.WinControl.ChartTypes;
using Dundas.Charting.WinControl;
using Dundas.Charting.WinControl.Utilities;

namespace ChartCommands
{
    internal class CandleStickChartType : CustomChartTypeBase
    {

        // Constructor
        public CandleStickChartType() : base(StockOpenCloseMarkStyle.CandleStick)
        {
            // Set as standard type
            isStandardType = true;
        }
			
			

        // Provides a name for the chart type
        public override string Name            {  get { return "CandleStick";} }

        // Loads a image for the chart type
        public override Image GetImage(ChartTypeRegistry registry)
        {
            // The resource key is the type name plus a fixed suffix, giving
            // "CandleStickChartIcon". The object found is cast to Image.
            return (Image)registry.ResourceManager.GetObject(this.Name + "ChartIcon");
        }
    }
}
