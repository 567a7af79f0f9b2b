/*
 * Prints the chart held by the command's chart UI, passing false or true to the chart's Print call
 * depending on one parameter value.
 */
namespace ChartCommands
{
    using System;
    using System.Collections.Specialized;
    using Dundas.Charting.WinControl;

    internal class PrintCommand : ChartCommand
    {
        // Methods
        internal PrintCommand() : base(ChartCommandType.Print)
        {
        }

        internal override CommandResult Execute(Command cmd, object selectedObject, string parameters)
        {
            // Returns a failed result with a formatted message when no chart UI is attached.
            if (cmd.ChartUI == null)
            {
                return new CommandResult(false, ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒬᓑᓊᓛᓝᒷᓘᓝᒲᓗᓒᓝᓒᓊᓕᓒᓣᓎᓍ"), new object[0]));
            }
            Chart chart = cmd.ChartUI.GetChart();
            StringDictionary dictionary = ChartCommand.ParseParameters(parameters);
            // StringDictionary returns null for a missing key, and the first test guards against
            // that before ToLower is called. Lower-casing makes the comparison case-insensitive.
            // Any other value, or an absent key, takes the Print(true) path below. Exceptions from
            // printing are not caught here.
            if ((dictionary[StringDecoder.Decode("ᓜᓒᓕᓎᓗᓝ")] != null) && (dictionary[StringDecoder.Decode("ᓜᓒᓕᓎᓗᓝ")].ToLower() == StringDecoder.Decode("ᓢᓎᓜ")))
            {
                chart.Printing.Print(false);
                return new CommandResult();
            }
            chart.Printing.Print(true);
            return new CommandResult();
        }
    }
}
