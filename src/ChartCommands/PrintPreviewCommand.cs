/*
 * Opens a print preview of the chart held by the command's chart UI, or returns a failed result
 * when no chart UI is attached.
 */
namespace ChartCommands
{
    using Dundas.Charting.WinControl;

    internal class PrintPreviewCommand : ChartCommand
    {
        // Methods
        internal PrintPreviewCommand() : base(ChartCommandType.PrintPreview)
        {
        }

        internal override CommandResult Execute(Command cmd, object selectedObject, string parameters)
        {
            if (cmd.ChartUI == null)
            {
                return new CommandResult(false, ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒬᓑᓊᓛᓝᒷᓘᓝᒲᓗᓒᓝᓒᓊᓕᓒᓣᓎᓍ"), new object[0]));
            }
            Chart chart = cmd.ChartUI.GetChart();
            // An exception from the preview is not caught here and reaches the caller.
            chart.Printing.PrintPreview();
            return new CommandResult();
        }
    }
}
