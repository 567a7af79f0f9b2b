/*
 * Tests the toolbar controls and the menu image host by building them in code and calling their
 * protected handlers through reflection, since neither the mouse, the menu nor painting can be
 * driven directly. BuildToolbar chains a dock, a slot and a bar, gives the bar one blank 16x16
 * image and adds the items. The layout test then checks positions and sizes, which only exist
 * after the items join the bar. The click test sends mouse down and up pairs at chosen points, and
 * the menu test measures and paints an owner-drawn item, checking single pixels.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ChartCommands;
using Dundas.Charting.WinControl.ToolBox;
using Xunit;

namespace ChartControl.Tests
{
	public class CoolBarTests
	{
		// The controls raise their mouse and menu events only from protected handlers.
		static void Raise(object target, string handler, EventArgs e)
		{
			// GetMethod with NonPublic and Instance finds the protected handler. A misspelt name
			// returns null and fails at Invoke, and exceptions from the handler arrive wrapped in
			// TargetInvocationException.
			target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
		}

		static CoolBar BuildToolbar(CoolBarDock dock, params CoolBarItem[] items)
		{
			CoolBarSlot slot = new CoolBarSlot();
			CoolBar bar = new CoolBar();
			dock.Width = 300;
			dock.GetSlots().Add(slot);
			slot.GetCoolBars().Add(bar);
			// With the gripper hidden, the layout test expects the first item to start at x 0.
			bar.SetGripperVisible(false);
			ImageList images = new ImageList();
			// One image, so index 0, which every button here uses, is the only valid index.
			images.Images.Add(new Bitmap(16, 16));
			bar.SetImageList(images);
			foreach (CoolBarItem item in items)
				bar.GetItems().Add(item);
			return bar;
		}

		[Fact]
		public void ToolbarLaysOutItemsLeftToRightAndTheDockFollowsTheBar()
		{
			CoolBarDock dock = new CoolBarDock();
			CoolBarButton open = new CoolBarButton("Open", true, 0, true, CoolBarButtonStyle.Button);
			CoolBarSeparator separator = new CoolBarSeparator();
			CoolBarButton zoom = new CoolBarButton("", false, 0, true, CoolBarButtonStyle.DropButton);
			CoolBar bar = BuildToolbar(dock, open, separator, zoom);

			Control[] controls = { open.Control, separator.Control, zoom.Control };
			Assert.Equal(0, controls[0].Left);
			for (int i = 1; i < controls.Length; i++)
				Assert.Equal(controls[i - 1].Right, controls[i].Left);
			Assert.True(open.Control.Width > 16 + 7, "image, margins and the text");
			// The bar's width ends at the last item's right edge.
			Assert.Equal(zoom.Control.Right, bar.Width);
			Assert.Equal(bar.Height, dock.Height);
			Assert.Equal(300, dock.Width);

			bar.SetMinimumHeight(40);
			Assert.Equal(40, dock.Height);
			// The dock takes the new width of 200, but its height stays 40 because the bar's
			// minimum height overrides the requested 10.
			dock.Size = new Size(200, 10);
			Assert.Equal(new Size(200, 40), dock.Size);

			// Items outside a bar size themselves and still paint.
			CoolBarSeparator alone = new CoolBarSeparator();
			CoolBarButton aloneButton = new CoolBarButton("Open", true, 0, true, CoolBarButtonStyle.Button);
			alone.RecalcLayout();
			aloneButton.RecalcLayout();
			Assert.Equal(new Size(5, 16), alone.Control.Size);
			using (Bitmap bitmap = new Bitmap(100, 30))
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				Raise(alone.Control, "OnPaint", new PaintEventArgs(graphics, alone.Control.ClientRectangle));
				// Pixel (2, 8) is the middle column of the 5-pixel-wide separator, halfway down
				// its 16 pixels, where its dark line is drawn.
				Assert.Equal(ControlPaint.Dark(alone.Control.BackColor).ToArgb(), bitmap.GetPixel(2, 8).ToArgb());
				Raise(aloneButton.Control, "OnPaint", new PaintEventArgs(graphics, aloneButton.Control.ClientRectangle));
				// Painting the button on the same bitmap covers that pixel with the button's
				// background colour.
				Assert.Equal(aloneButton.Control.BackColor.ToArgb(), bitmap.GetPixel(2, 8).ToArgb());
			}
		}

		[Fact]
		public void ButtonClickAndDropZonePressRaiseTheirEvents()
		{
			CoolBarButton plain = new CoolBarButton("Save", true, 0, true, CoolBarButtonStyle.Button);
			CoolBarButton split = new CoolBarButton("Type", true, 0, true, CoolBarButtonStyle.DropButton);
			BuildToolbar(new CoolBarDock(), plain, split);
			int clicks = 0, drops = 0;
			plain.AddClick(delegate { clicks++; });
			// Adding 10 lets a single counter tell the split button's clicks apart from the plain
			// button's.
			split.AddClick(delegate { clicks += 10; });
			split.AddDropDown(delegate { drops++; });
			int middle = plain.Control.Height / 2;

			Raise(plain.Control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, middle, 0));
			Raise(plain.Control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, middle, 0));
			Assert.Equal(1, clicks);

			// Three pixels in from the right edge lands in the arrow zone, so the press raises
			// DropDown, and clicks stays 1.
			MouseEventArgs onArrow = new MouseEventArgs(MouseButtons.Left, 1, split.Control.Width - 3, middle, 0);
			Raise(split.Control, "OnMouseDown", onArrow);
			Raise(split.Control, "OnMouseUp", onArrow);
			Assert.Equal(1, drops);
			Assert.Equal(1, clicks);

			// A press at x 5 hits the face, so it counts as a click (1 + 10 = 11) and drops stays
			// 1.
			MouseEventArgs onFace = new MouseEventArgs(MouseButtons.Left, 1, 5, middle, 0);
			Raise(split.Control, "OnMouseDown", onFace);
			Raise(split.Control, "OnMouseUp", onFace);
			Assert.Equal(1, drops);
			Assert.Equal(11, clicks);
		}

		[Fact]
		public void MenuImageHostOwnerDrawsAnAttachedContextMenu()
		{
			MenuImageHost host = new MenuImageHost();
			ImageList images = new ImageList();
			images.Images.Add(new Bitmap(16, 16));
			host.SetImageList(images);
			MenuItem open = new MenuItem("Open");
			ContextMenu menu = new ContextMenu(new MenuItem[] { open, new MenuItem("Save as") });

			// Attaching with true makes every item in the menu owner-drawn.
			host.AttachMenu(menu, true);
			Assert.True(open.OwnerDraw && menu.MenuItems[1].OwnerDraw);
			// Only one image is loaded, so index 1 is out of range.
			Assert.Throws<ArgumentOutOfRangeException>(() => host.SetImageIndex(open, 1));
			host.SetImageIndex(open, 0);
			Assert.Equal(0, host.GetImageIndex(open));

			using (Bitmap canvas = new Bitmap(200, 40))
			using (Graphics g = Graphics.FromImage(canvas))
			{
				MeasureItemEventArgs measure = new MeasureItemEventArgs(g, 0);
				Raise(open, "OnMeasureItem", measure);
				// An item is measured three pixels taller than the system menu height.
				Assert.Equal(SystemInformation.MenuHeight + 3, measure.ItemHeight);
				Assert.True(measure.ItemWidth > 16 + 8, "pad and text column");

				Rectangle item = new Rectangle(0, 0, measure.ItemWidth, measure.ItemHeight);
				Raise(open, "OnDrawItem", new DrawItemEventArgs(g, SystemInformation.MenuFont, item, 0, DrawItemState.None));
				// The left edge, pixel (1, 1), is filled with the host's background colour, and
				// the right edge gets the lightest back colour.
				Assert.Equal(host.BackgroundColor().ToArgb(), canvas.GetPixel(1, 1).ToArgb());
				Assert.Equal(host.LightestBackColor().ToArgb(), canvas.GetPixel(item.Right - 2, 1).ToArgb());
			}
		}
	}
}
