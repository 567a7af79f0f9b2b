/*
 * Two tests of command UI wiring, neither of which runs a command. ToolbarAttributes.Items takes
 * charge of its CommandUIItems: an added item gets the collection as Parent and the collection's
 * chart, removing it clears the chart, and other objects are refused. A CommandUI attached to a
 * ChartUI follows its CommandName, moving between the commands' CommandUI lists and relabelling
 * its component.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using ChartCommands;
using Dundas.Charting.WinControl;
using Xunit;

namespace ChartControl.Tests
{
	// The command UI's collections; the registry stops ChartUI at start (README), so no command runs here.
	public class CommandFrameworkTests
	{
		[Fact]
		public void ToolbarItemsAdoptTheirItemsAndRejectOthers()
		{
			ToolbarAttributes toolbar = new ToolbarAttributes();
			ChartPicture picture = new Chart().chartPicture;
			((ChartElement2)toolbar.Items).Chart = picture;
			CommandUIItem item = new CommandUIItem("Copy", "");

			toolbar.Items.Add(item);
			Assert.Same(toolbar.Items, ((ChartElement2)item).Parent);
			Assert.Same(picture, ((ChartElement2)item).Chart);
			Assert.True(toolbar.ShouldSerializeItems());

			toolbar.Items.Remove(item);
			Assert.Null(((ChartElement2)item).Chart);
			// Through the untyped IList.Add, null gives ArgumentNullException and a non-item such
			// as a string gives ArgumentException.
			Assert.Throws<ArgumentNullException>(() => ((IList)toolbar.Items).Add(null));
			Assert.Throws<ArgumentException>(() => ((IList)toolbar.Items).Add("Copy"));
		}

		[Fact]
		public void ChangingTheCommandNameOfAnAttachedCommandUIAttachesTheNewCommand()
		{
			// ChartUI's constructor stops at the registry (README), so the test begins behind it.
			ChartUI chartUI = (ChartUI)FormatterServices.GetUninitializedObject(typeof(ChartUI));
			// GetUninitializedObject skips every constructor and field initializer. So isReady,
			// commands and the private chartPicture field are set by hand before Attach reads
			// them.
			chartUI.isReady = true;
			chartUI.commands = new CommandCollection(chartUI);
			typeof(ChartUI).GetField("chartPicture", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(chartUI, new Chart().chartPicture);
			Command first = new Command();
			first.Name = "First";
			Command second = new Command();
			second.Name = "Second";
			chartUI.commands.Add(first);
			chartUI.commands.Add(second);
			Button button = new Button();
			CommandUI commandUI = new CommandUI();
			commandUI.CommandName = "First";
			commandUI.EnableTooltip = false;
			commandUI.Attach(chartUI, button);
			Assert.Equal("First", button.Text);

			commandUI.CommandName = "Second";
			Assert.Same(button, commandUI.Component);
			Assert.False(first.GetCommandUIs().Contains(commandUI));
			Assert.True(second.GetCommandUIs().Contains(commandUI));
			Assert.Equal("Second", button.Text);
		}
	}
}
