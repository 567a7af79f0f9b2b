/*
 * Lists the chart appearance styles; no member sets a value, so Current is 0 and each later name
 * counts up by one.
 */
namespace Dundas.Charting.WinControl.Commands
{
    /// <summary>
    /// ChartAppearanceStyle enumeration is used to determine 
    /// the appearance of the chart control.
    /// </summary>
    internal enum ChartAppearanceStyle
    {
        Current,
        EarthTones,
        LightSteelBlue,
        GrayScale,
        SemiTransparent,
        ExcelLike,
        LightBeige,
        Berry,
        Chocolate,
        Fire,
        GreenBlue
    }
}
