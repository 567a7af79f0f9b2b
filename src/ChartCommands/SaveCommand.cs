/*
 * Saves the chart either as an image or as serialized settings, choosing by the command type given
 * at construction. Execute takes an optional file name from the parameters, and SelectFile opens a
 * save dialog when the name is empty. SaveToStream first writes the chart into a memory stream.
 * The target file is created only after that succeeds, so a failure while rendering or serializing
 * never opens the file. A SaveGroup instance is a container listing the image, appearance and full
 * save commands.
 */
namespace ChartCommands
{
    using System;
    using System.Collections.Specialized;
    using System.IO;
    using System.Windows.Forms;
    using Dundas.Charting.WinControl;

    internal class SaveCommand : ChartCommand
    {
        // Fields
        private SaveFileDialog saveFileDialog;

        // Methods
        internal SaveCommand(ChartCommandType type) : base(type)
        {
            // SelectFile builds the dialog on first use and reuses it, with the filter and default
            // extension chosen by the command type.
            this.saveFileDialog = null;
        }

        internal override CommandResult Execute(Command cmd, object selectedObject, string parameters)
        {
            // Without a chart UI there is no chart to save, so a failed result is returned at
            // once.
            if (cmd.ChartUI == null)
            {
                return new CommandResult(false, ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒬᓑᓊᓛᓝᒷᓘᓝᒲᓗᓒᓝᓒᓊᓕᓒᓣᓎᓍ"), new object[0]));
            }
            Chart chart = cmd.ChartUI.GetChart();
            string fileName = string.Empty;
            StringDictionary dictionary = ChartCommand.ParseParameters(parameters);
            if (dictionary.ContainsKey(StringDecoder.Decode("ᓏᓒᓕᓎ")))
            {
                fileName = dictionary[StringDecoder.Decode("ᓏᓒᓕᓎ")];
            }
            try
            {
                // All output is buffered in memory first. If SaveToStream throws, control goes to
                // the catch below before the file is created.
                using (MemoryStream stream = new MemoryStream())
                {
                    // A false result means the dialog was cancelled. Nothing is written, and
                    // Execute still returns success.
                    if (this.SelectFile(ref fileName))
                    {
                        // The extension is lower-cased and has one decoded substring removed
                        // before it is matched against the supported formats.
                        string extension = Path.GetExtension(fileName).ToLower().Replace(StringDecoder.Decode("ᒗ"), StringDecoder.Decode(""));
                        this.SaveToStream(chart, extension, stream);
                        // FileMode.Create replaces any existing file, and SetLength trims the file
                        // to the bytes just copied.
                        using (FileStream stream2 = File.Open(fileName, FileMode.Create, FileAccess.Write))
                        {
                            stream.WriteTo(stream2);
                            stream2.SetLength(stream2.Position);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                return new CommandResult(false, exception.Message);
            }
            return new CommandResult();
        }

        private void SaveToStream(Chart chart, string extension, MemoryStream stream)
        {
            // Image saves depend only on the file extension. Every other command type goes through
            // the serializer.
            if (commandType == ChartCommandType.SaveImage)
            {
                // Png is the starting format; it is kept only when the Png branch below is taken.
                ChartImageFormat png = ChartImageFormat.Png;
                // The extension is first tested against one combined list string. An extension not
                // found there throws in the else branch below, and only a found one is compared
                // with the individual formats.
                if (StringDecoder.Decode("ᓓᓙᓐᒕᓓᓙᓎᓐᒕᓋᓖᓙᒕᓝᓒᓏᒕᓜᓟᓐᒕᓙᓗᓐᒕᓎᓖᓏ").IndexOf(extension) != -1)
                {
                    // This branch uses IndexOf against a list string, while the branches after it
                    // need an exact match.
                    if (StringDecoder.Decode("ᓓᓙᓐᒕᓓᓙᓎᓐ").IndexOf(extension) != -1)
                    {
                        png = ChartImageFormat.Jpeg;
                    }
                    else if (extension.Equals(StringDecoder.Decode("ᓋᓖᓙ")))
                    {
                        png = ChartImageFormat.Bmp;
                    }
                    else if (extension.Equals(StringDecoder.Decode("ᓝᓒᓏ")))
                    {
                        png = ChartImageFormat.Tiff;
                    }
                    else if (extension.Equals(StringDecoder.Decode("ᓜᓟᓐ")))
                    {
                        png = ChartImageFormat.Svg;
                    }
                    else if (extension.Equals(StringDecoder.Decode("ᓙᓗᓐ")))
                    {
                        png = ChartImageFormat.Png;
                    }
                    else
                    {
                        // An extension that passed the list check but matches no exact case ends
                        // up here and raises the same error as an unlisted one.
                        if (!extension.Equals(StringDecoder.Decode("ᓎᓖᓏ")))
                        {
                            throw new ApplicationException(ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒾᓗᓔᓗᓘᓠᓗᒲᓖᓊᓐᓎᒯᓘᓛᓖᓊᓝ"), new object[0]));
                        }
                        png = ChartImageFormat.EmfPlus;
                    }
                    // This call is reached only after a format has been chosen. Both error paths
                    // throw before anything is written to the stream.
                    chart.SaveAsImage(stream, png);
                }
                else
                {
                    throw new ApplicationException(ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒾᓗᓔᓗᓘᓠᓗᒲᓖᓊᓐᓎᒯᓘᓛᓖᓊᓝ"), new object[0]));
                }
            }
            else
            {
                // The four serializer settings are captured so they can be put back after Save.
                string serializableContent = chart.Serializer.SerializableContent;
                string nonSerializableContent = chart.Serializer.NonSerializableContent;
                SerializationContent content = chart.Serializer.Content;
                bool templateMode = chart.Serializer.TemplateMode;
                // SaveAll writes all content. Every other non-image type writes appearance only,
                // in template mode.
                if (commandType == ChartCommandType.SaveAll)
                {
                    chart.Serializer.Content = SerializationContent.All;
                }
                else
                {
                    chart.Serializer.Content = SerializationContent.Appearance;
                    chart.Serializer.TemplateMode = true;
                }
                chart.Serializer.NonSerializableContent = StringDecoder.Decode("");
                if (chart.Serializer.SerializableContent.Length == 0)
                {
                    chart.Serializer.SerializableContent = StringDecoder.Decode("ᒓᒗᒓ");
                }
                // Save writes into the memory stream, not the file. Execute copies the bytes to
                // the file afterwards.
                chart.Serializer.Save(stream);
                chart.Serializer.SerializableContent = serializableContent;
                chart.Serializer.NonSerializableContent = nonSerializableContent;
                chart.Serializer.Content = content;
                chart.Serializer.TemplateMode = templateMode;
            }
        }

        private bool SelectFile(ref string fileName)
        {
            // A name taken from the parameters is used as it is, and the dialog never appears.
            if (!(fileName != string.Empty))
            {
                if (this.saveFileDialog == null)
                {
                    this.saveFileDialog = new SaveFileDialog();
                    // AddExtension appends the default extension when the user types a name
                    // without one.
                    this.saveFileDialog.AddExtension = true;
                    if (commandType == ChartCommandType.SaveImage)
                    {
                        this.saveFileDialog.DefaultExt = ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒼᓊᓟᓎᒲᓖᓊᓐᓎᒯᓒᓕᓎᒯᓒᓕᓝᓎᓛᒮᓡᓝ"), new object[0]);
                        this.saveFileDialog.Filter = ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒼᓊᓟᓎᒲᓖᓊᓐᓎᒯᓒᓕᓎᒯᓒᓕᓝᓎᓛ"), new object[0]);
                    }
                    else
                    {
                        this.saveFileDialog.DefaultExt = ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒼᓊᓟᓎᒯᓒᓕᓎᒯᓒᓕᓝᓎᓛᒮᓡᓝ"), new object[0]);
                        this.saveFileDialog.Filter = ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒼᓊᓟᓎᒯᓒᓕᓎᒯᓒᓕᓝᓎᓛ"), new object[0]);
                    }
                    this.saveFileDialog.RestoreDirectory = true;
                }
                // Only an OK result stores the chosen path. Cancelling returns false, and Execute
                // writes nothing.
                if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = this.saveFileDialog.FileName;
                    return true;
                }
                return false;
            }
            return true;
        }

        protected internal override CommandInterfaceType GetCommandIType()
        {
            // SaveGroup is a container whose children are the three save commands returned below.
            if (this.GetCommandType() == ChartCommandType.SaveGroup)
            {
                return CommandInterfaceType.Container;
            }
            return base.GetCommandIType();
        }

        protected internal override ChartCommandType[] GetSubCommandTypes()
        {
            if (this.GetCommandType() == ChartCommandType.SaveGroup)
            {
                return new ChartCommandType[] { ChartCommandType.SaveImage, ChartCommandType.SaveAppearance, ChartCommandType.SaveAll };
            }
            return base.GetSubCommandTypes();
        }
    }
}
