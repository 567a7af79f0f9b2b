using System;
using System.Collections;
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
			Assert.Throws<ArgumentNullException>(() => ((IList)toolbar.Items).Add(null));
			Assert.Throws<ArgumentException>(() => ((IList)toolbar.Items).Add("Copy"));
		}
	}
}
