/*
 * Loads chart settings from a file or resets the chart's appearance, choosing the action from the
 * command type given at construction. Execute reads an optional file name from the parameters and
 * passes it to LoadFromFile, which opens a file dialog when the name is empty. ResetChart needs no
 * file. Both paths change the chart serializer's settings temporarily, run the serializer, and
 * then redraw the chart. A LoadGroup instance is a container that lists the load and reset
 * commands as its children.
 */
namespace ChartCommands
{
    using System;
    using System.Collections.Specialized;
    using System.IO;
    using System.Windows.Forms;
    using Dundas.Charting.WinControl;

    internal class LoadCommand : ChartCommand
    {
        // Fields
        private OpenFileDialog openFileDialog;

        // Methods
        internal LoadCommand(ChartCommandType type) : base(type)
        {
            // The dialog is created by SelectFile on first use and then reused for later loads.
            this.openFileDialog = null;
            // Rejects, at construction, any type whose enum name does not begin with one of the
            // two accepted prefixes, so Execute never runs for an unrelated type.
            this.ValidateCommandType(type);
        }

        internal override CommandResult Execute(Command cmd, object selectedObject, string parameters)
        {
            // Without a chart UI there is no chart to work on, so a failed result with a formatted
            // message is returned before anything is changed.
            if (cmd.ChartUI == null)
            {
                return new CommandResult(false, ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒬᓑᓊᓛᓝᒷᓘᓝᒲᓗᓒᓝᓒᓊᓕᓒᓣᓎᓍ"), new object[0]));
            }
            Chart chart = cmd.ChartUI.GetChart();
            ChartCommandType type = this.GetCommandType();
            string fileName = string.Empty;
            // The file name is optional. When the key is absent, fileName stays empty and
            // LoadFromFile asks the user for a file instead.
            StringDictionary dictionary = ChartCommand.ParseParameters(parameters);
            if (dictionary.ContainsKey(StringDecoder.Decode("ᓏᓒᓕᓎ")))
            {
                fileName = dictionary[StringDecoder.Decode("ᓏᓒᓕᓎ")];
            }
            // Any exception from opening, deserializing or resetting becomes a failed result that
            // carries the exception message, instead of reaching the caller. A type that matches
            // no case returns success without doing anything.
            try
            {
                switch (type)
                {
                    case ChartCommandType.LoadAppearance:
                        this.LoadFromFile(chart, true, fileName);
                        break;

                    case ChartCommandType.LoadAll:
                        this.LoadFromFile(chart, false, fileName);
                        break;

                    case ChartCommandType.ResetAppearance:
                        this.ResetChart(chart, true);
                        break;
                }
            }
            catch (Exception exception)
            {
                return new CommandResult(false, exception.Message);
            }
            return new CommandResult();
        }

        private void ValidateCommandType(ChartCommandType commandType)
        {
            // The check uses the enum member's name, so renaming a member changes whether it is
            // accepted.
            if (!(commandType.ToString().StartsWith(StringDecoder.Decode("ᒵᓘᓊᓍ")) || commandType.ToString().StartsWith(StringDecoder.Decode("ᒻᓎᓜᓎᓝ"))))
            {
                string format = StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒽᓢᓙᓎᒶᓎᓜᓜᓎᓍᒾᓙ");
                object[] args = new object[] { commandType.ToString(), typeof(LoadCommand).ToString() };
                throw new ArgumentException(ChartUI.FormatText(format, args));
            }
        }

        private void LoadFromFile(Chart chart, bool appearanceOnly, string fileName)
        {
            // A non-empty name skips the dialog. An empty name opens it, and cancelling leaves the
            // chart untouched while Execute still reports success.
            if ((fileName != string.Empty) || this.SelectFile(ref fileName))
            {
                FileStream stream = null;
                // All four serializer settings are captured before any change, so the finally
                // block can restore them whether the load succeeds or throws.
                string serializableContent = chart.Serializer.SerializableContent;
                string nonSerializableContent = chart.Serializer.NonSerializableContent;
                SerializationContent content = chart.Serializer.Content;
                bool templateMode = chart.Serializer.TemplateMode;
                try
                {
                    // The file is opened before any setting changes. If this call throws, the
                    // finally block restores values that were never altered, and the exception
                    // reaches Execute.
                    stream = File.Open(fileName, FileMode.Open, FileAccess.Read);
                    chart.Serializer.Content = appearanceOnly ? SerializationContent.Appearance : SerializationContent.All;
                    // Template mode follows appearanceOnly: an appearance load uses template mode
                    // and a full load does not.
                    chart.Serializer.TemplateMode = appearanceOnly;
                    chart.Serializer.NonSerializableContent = StringDecoder.Decode("ᒬᓑᓊᓛᓝᒗᓀᓒᓍᓝᓑᒕᒉᒬᓑᓊᓛᓝᒗᒱᓎᓒᓐᓑᓝᒕᒉᒬᓑᓊᓛᓝᒗᒼᓒᓣᓎᒕᒉᒬᓑᓊᓛᓝᒗᒾᒲᒕᒉᒬᓑᓊᓛᓝᒾᒲᒗᒓᒕᒉᒽᓘᓘᓕᓋᓊᓛᒪᓝᓝᓛᓒᓋᓞᓝᓎᓜᒗᒓᒕᒉᒬᓘᓗᓝᓎᓡᓝᒶᓎᓗᓞᒪᓝᓝᓛᓒᓋᓞᓝᓎᓜᒗᒓᒕᒉᒬᓘᓖᓖᓊᓗᓍᒗᒓᒕᒉᒬᓘᓖᓖᓊᓗᓍᒾᒲᒲᓝᓎᓖᒗᒓ");
                    // An empty serializable-content list is replaced with a fixed value before
                    // loading.
                    if (chart.Serializer.SerializableContent.Length == 0)
                    {
                        chart.Serializer.SerializableContent = StringDecoder.Decode("ᒓᒗᒓ");
                    }
                    // Attributes the serializer does not recognize are skipped instead of making
                    // the load fail.
                    chart.Serializer.IgnoreUnknownXmlAttributes = true;
                    chart.Serializer.Load(stream);
                    // Invalidate marks the control for repainting and Update forces that repaint
                    // at once, so the loaded settings appear before the method returns.
                    chart.Invalidate();
                    chart.Update();
                }
                finally
                {
                    chart.Serializer.Content = content;
                    chart.Serializer.TemplateMode = templateMode;
                    chart.Serializer.SerializableContent = serializableContent;
                    chart.Serializer.NonSerializableContent = nonSerializableContent;
                    // stream is still null when File.Open fails, which is why it is checked before
                    // disposing.
                    if (stream != null)
                    {
                        stream.Dispose();
                    }
                }
            }
        }

        private bool SelectFile(ref string fileName)
        {
            // The dialog is built once and reused. Its default extension and filter come from
            // formatted text.
            if (this.openFileDialog == null)
            {
                this.openFileDialog = new OpenFileDialog();
                this.openFileDialog.DefaultExt = ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒸᓙᓎᓗᒯᓒᓕᓎᒯᓒᓕᓝᓎᓛᒮᓡᓝ"), new object[0]);
                this.openFileDialog.Filter = ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒸᓙᓎᓗᒯᓒᓕᓎᒯᓒᓕᓝᓎᓛ"), new object[0]);
                // RestoreDirectory makes the dialog restore the current directory after it closes.
                this.openFileDialog.RestoreDirectory = true;
            }
            // Only an OK result replaces fileName and returns true. Any other result leaves
            // fileName unchanged and returns false.
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = this.openFileDialog.FileName;
                return true;
            }
            return false;
        }

        private void ResetChart(Chart chart, bool appearanceOnly)
        {
            // Only the two content strings are saved here, and they are written back after Reset.
            string serializableContent = chart.Serializer.SerializableContent;
            string nonSerializableContent = chart.Serializer.NonSerializableContent;
            // When appearanceOnly is true, only appearance settings are reset. Otherwise the
            // serializer's default content is reset.
            chart.Serializer.Content = appearanceOnly ? SerializationContent.Appearance : SerializationContent.Default;
            chart.Serializer.NonSerializableContent = StringDecoder.Decode("ᒓᒗᒓ");
            if (chart.Serializer.SerializableContent.Length == 0)
            {
                chart.Serializer.SerializableContent = StringDecoder.Decode("ᒓᒗᒓ");
            }
            chart.Serializer.Reset();
            // A full reset that leaves no series adds a chart area, a series and a legend, all
            // under one shared name.
            if (!appearanceOnly && (chart.Series.Count == 0))
            {
                chart.ChartAreas.Add(StringDecoder.Decode("ᒭᓎᓏᓊᓞᓕᓝ"));
                chart.Series.Add(StringDecoder.Decode("ᒭᓎᓏᓊᓞᓕᓝ"));
                chart.Legends.Add(StringDecoder.Decode("ᒭᓎᓏᓊᓞᓕᓝ"));
            }
            chart.Serializer.SerializableContent = serializableContent;
            chart.Serializer.NonSerializableContent = nonSerializableContent;
            chart.Invalidate();
            chart.Update();
        }

        protected internal override CommandInterfaceType GetCommandIType()
        {
            // LoadGroup has no action of its own. It serves as a container for the load commands.
            if (this.GetCommandType() == ChartCommandType.LoadGroup)
            {
                return CommandInterfaceType.Container;
            }
            return base.GetCommandIType();
        }

        protected internal override ChartCommandType[] GetSubCommandTypes()
        {
            if (this.GetCommandType() == ChartCommandType.LoadGroup)
            {
                // The children are listed in this order, with the Separator entry between the two
                // load commands and the reset command.
                return new ChartCommandType[] { ChartCommandType.LoadAppearance, ChartCommandType.LoadAll, ChartCommandType.Separator, ChartCommandType.ResetAppearance };
            }
            return base.GetSubCommandTypes();
        }
    }
}
