/*
 * Calls the private work methods of the save and load commands through reflection, on a chart
 * whose serializer has non-default settings. The test checks that a save, and a load that fails on
 * a file that is not a chart, both leave Content, TemplateMode and SerializableContent as they
 * were.
 */
using System;
using System.IO;
using System.Reflection;
using ChartCommands;
using Dundas.Charting.WinControl;
using Xunit;

namespace ChartControl.Tests
{
	// The save and load commands' work, run where the command would run it (the registry, which
	// runs the commands, cannot start on Mono: README).
	public class SaveLoadCommandTests
	{
		private static void Run(object command, string method, params object[] arguments)
		{
			try
			{
				command.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(command, arguments);
			}
			catch (TargetInvocationException exception)
			{
				// Unwrapping lets the assertions see the command's own exception rather than the
				// reflection wrapper.
				throw exception.InnerException;
			}
		}

		[Fact]
		public void SaveAndFailedLoadLeaveTheChartsSerializerSettings()
		{
			Chart chart = new Chart();
			chart.Serializer.Content = SerializationContent.All;
			chart.Serializer.SerializableContent = "Series.Name";

			Run(new SaveCommand(ChartCommandType.SaveAppearance), "SaveToStream", chart, "xml", new MemoryStream());
			Assert.Equal(SerializationContent.All, chart.Serializer.Content);
			Assert.False(chart.Serializer.TemplateMode);

			string file = Path.GetTempFileName();
			File.WriteAllText(file, "not a chart");
			// ThrowsAny accepts any exception type the failed parse raises.
			Assert.ThrowsAny<Exception>(() => Run(new LoadCommand(ChartCommandType.LoadAppearance), "LoadFromFile", chart, true, file));
			File.Delete(file);
			Assert.Equal(SerializationContent.All, chart.Serializer.Content);
			Assert.False(chart.Serializer.TemplateMode);
			Assert.Equal("Series.Name", chart.Serializer.SerializableContent);
		}
	}
}
