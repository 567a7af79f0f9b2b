/*
 * Owner-draws Windows Forms menus. Each attached MenuItem is paired with a CoolMenuItemInfo kept
 * in menuItemInfos and converted by it. The drawing methods paint the background, separator, text,
 * image, check or radio box and shortcut from the item's info and the DrawItemEventArgs of a paint
 * pass. Menus are attached recursively up front, or lazily: every attached ContextMenu or MenuItem
 * hooks Popup and attaches its direct children when it opens. Colours come from SystemColors and
 * are reloaded when the user changes system colours. Changing the image list, the display flags or
 * the colours raises OrganizerPropertyChanged, naming what changed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using Microsoft.Win32;

namespace ChartCommands
{
	/// <summary>
	/// Cool Menu Organizer class
	/// </summary>
	[DefaultEvent("OrganizerPropertyChanged")]
	[DescriptionAttribute("Cool Menu Organizer class")]
	internal class MenuImageHost : Component
	{
		#region Organizer Data Members

		/// <summary>
		/// The image list for the menu organizer
		/// </summary>
		[DescriptionAttribute("The image list for the menu organizer")]
		private ImageList imageList				= null;

		/// <summary>
		/// The background color
		/// </summary>
		[DescriptionAttribute("The background color")]
		private System.Drawing.Color backColor;

		/// <summary>
		/// The text color
		/// </summary>
		[DescriptionAttribute("The text color")]
		private System.Drawing.Color textColor;

		/// <summary>
		/// The focus color
		/// </summary>
		[DescriptionAttribute("The focus color")]
		private System.Drawing.Color focusColor;

		/// <summary>
		/// The separator color
		/// </summary>
		[DescriptionAttribute("The separator color")]
		private System.Drawing.Color separatorColor;

		/// <summary>
		/// The displaying image flag
		/// </summary>
		[DescriptionAttribute("The displaying image flag")]
		private bool displayingImage					    = true;

		/// <summary>
		/// The displaying text flag
		/// </summary>
		[DescriptionAttribute("The displaying text flag")]
		private bool displayingText		                = true;

		/// <summary>
		/// List of all attached Menu objects
		/// </summary>
		[DescriptionAttribute("List of all attached Menu objects")]
		private ArrayList menus	            = new ArrayList();

		/// <summary>
		/// Hash table that associates MenuItem objects with NenuItemInfo
		/// objects
		/// </summary>
		[DescriptionAttribute("Hash table that associates MenuItem objects with NenuItemInfo objects")]
		private Hashtable menuItemInfos 				= new Hashtable();

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		[DescriptionAttribute("Constructor")]
		public MenuImageHost()
		{
			// ResetColors runs first so every colour getter has a value before any drawing
			// happens.
			this.ResetColors();

			// SystemEvents is static, so it holds a reference to this instance for as long as the
			// handler stays subscribed.
			Microsoft.Win32.SystemEvents.UserPreferenceChanged +=
				new UserPreferenceChangedEventHandler(this.OnUserPreferenceChanged);
		}

		#endregion

		#region Organizer Properties

		/// <summary>
		/// Gets the image list assigned to the organizer
		/// </summary>
		public ImageList GetImageList()
		{
			return this.imageList;
		}

		/// <summary>
		/// Sets the image list assigned to the organizer and fires the property
		/// changed event
		/// </summary>
		public void SetImageList(ImageList value)
		{
			this.imageList			= value;
			// The event is raised after the field is set, so handlers reading GetImageList() see the
			// new list. The flag setters follow the same order.
			this.RaiseOrganizerPropertyChanged(OrganizerProperty.ImageList);
		}

		/// <summary>
		/// Gets the background color
		/// </summary>
		public System.Drawing.Color BackColor()
		{
			return this.backColor;
		}

		/// <summary>
		/// Gets the menu item top color
		/// </summary>
		public System.Drawing.Color LightestBackColor()
		{
			// LightLight applied twice gives a near-white tint of the back colour. It fills the
			// text area of submenu items and is the base colour for disabled text.
			return ControlPaint.LightLight(ControlPaint.LightLight(backColor));
		}

		/// <summary>
		/// Gets the menu item bottom color
		/// </summary>
		public System.Drawing.Color BackgroundColor()
		{
			// Returns the same colour as BackColor(). It fills the image strip of submenu items.
			return this.backColor;
		}

		/// <summary>
		/// Gets the menu item selected top color
		/// </summary>
		public System.Drawing.Color LightestFocusColor()
		{
			// Near-white tint of the focus colour. It fills a highlighted item inside its
			// focus-coloured border.
			return ControlPaint.LightLight(ControlPaint.LightLight(focusColor));
		}

		/// <summary>
		/// Gets the menu item selected bottom color
		/// </summary>
		public System.Drawing.Color LightBackColor()
		{
			return ControlPaint.LightLight(this.backColor);
		}

		/// <summary>
		/// Gets the text color
		/// </summary>
		public System.Drawing.Color CheckedTextColor()
		{
			// CheckedTextColor, TextColor, SelectedTextColor and HotTextColor all return
			// textColor, so the state-based brush choice in DrawText and DrawAccelerator gives one
			// colour for every state.
			return textColor;
		}

		/// <summary>
		/// Gets the menu item text color
		/// </summary>
		public System.Drawing.Color TextColor()
		{
			return this.textColor;
		}

		/// <summary>
		/// Gets the menu item selected text color
		/// </summary>
		public System.Drawing.Color SelectedTextColor()
		{
			return this.textColor;
		}

		/// <summary>
		/// Gets the menu item selected checked text color
		/// </summary>
		public System.Drawing.Color HotTextColor()
		{
			return this.textColor;
		}

		/// <summary>
		/// Gets the focus color
		/// </summary>
		public System.Drawing.Color FocusColor()
		{
			return this.focusColor;
		}

		/// <summary>
		/// Gets the menu item border color
		/// </summary>
		public System.Drawing.Color DarkBackColor()
		{
			// Border colour for a pressed top-level item.
			return ControlPaint.Dark(this.backColor);
		}

		/// <summary>
		/// Gets the separator color
		/// </summary>
		public System.Drawing.Color SeparatorColor()
		{
			return this.separatorColor;
		}

		/// <summary>
		/// Gets the displaying image flag
		/// </summary>
		public bool DisplayingImage()
		{
			return this.displayingImage;
		}

		/// <summary>
		/// Sets the displaying image flag and fires the property changed event
		/// </summary>
		public void DisplayingImage(bool value)
		{
			this.displayingImage			= value;
			this.RaiseOrganizerPropertyChanged(OrganizerProperty.DisplayingImageFlag);
		}

		/// <summary>
		/// Gets the displaying text flag
		/// </summary>
		public bool DisplayingText()
		{
			return this.displayingText;
		}

		/// <summary>
		/// Sets the displaying text flag and fires the property changed event
		/// </summary>
		public void DisplayingText(bool value)
		{
			this.displayingText			= value;
			this.RaiseOrganizerPropertyChanged(OrganizerProperty.DisplayingTextFlag);
		}

		#endregion

		#region System Color Methods

		/// <summary>
		/// Assign default values to the drawing colors
		/// </summary>
		[DescriptionAttribute("Assign default values to the drawing colors")]
		private void ResetColors()
		{
			// Focus and separator colours share ActiveCaption. All four colours follow the current
			// system theme.
			this.backColor			= SystemColors.Control;
			this.textColor			= SystemColors.MenuText;
			this.focusColor		    = SystemColors.ActiveCaption;
			this.separatorColor		    = SystemColors.ActiveCaption;
		}

		#endregion

		#region Menu Methods

		/// <summary>
		/// Attaches the specified Menu object to the Organizer
		/// </summary>
		[DescriptionAttribute("Attaches the specified Menu object to the Organizer")]
		public void AttachMenu(Menu menu)
		{
			// The default attach walks the whole submenu tree.
			this.AttachMenu(menu, true);
		}

		/// <summary>
		/// Attaches the specified Menu object to the Organizer
		/// </summary>
		[DescriptionAttribute("Attaches the specified Menu object to the Organizer")]
		public void AttachMenu(Menu menu, bool recursive)
		{
			// The IndexOf check keeps attaching idempotent: a menu already in the list is not
			// hooked or converted twice. Because DetachMenu keeps both collections in step,
			// menuItemInfos.Add never meets a key that is already there.
			if (this.menus.IndexOf(menu) == -1)
			{
				this.menus.Add(menu);

				// A ContextMenu only needs its Popup hooked. Other Menu types, such as MainMenu,
				// go into the list but get neither an info nor a hook.
				if (menu is ContextMenu)
				{
					ContextMenu contextMenu		= (ContextMenu) menu;
					contextMenu.Popup				+= new EventHandler(this.OnMenuPopup);
				}
				else
				if (menu is MenuItem)
				{
					MenuItem menuItem			= (MenuItem) menu;
					// The info is keyed by its MenuItem, which is how SetImageIndex, GetImageIndex
					// and DetachMenu find it later.
					CoolMenuItemInfo itemInfo					= new CoolMenuItemInfo(this, menuItem);
					this.menuItemInfos.Add(menuItem, itemInfo);
					itemInfo.ConvertToCoolMenu();

					menuItem.Popup				+= new EventHandler(this.OnMenuPopup);
				}
			}

			// Recursion runs even for a menu that is already attached, so re-attaching a parent
			// picks up children added since. Each known child is skipped by the check above.
			if (recursive)
			{
				foreach (Menu child in menu.MenuItems)
				{
					this.AttachMenu(child, recursive);
				}
			}
		}

		/// <summary>
		/// Detaches the specified Menu object from the Organizer
		/// </summary>
		[DescriptionAttribute("Detaches the specified Menu object from the Organizer")]
		public void DetachMenu(Menu menu)
		{
			// The default detach walks the whole submenu tree.
			this.DetachMenu(menu, true);
		}

		/// <summary>
		/// Detaches the specified Menu object from the Organizer
		/// </summary>
		[DescriptionAttribute("Detaches the specified Menu object from the Organizer")]
		public void DetachMenu(Menu menu, bool recursive)
		{
			// A menu that was never attached is ignored entirely, and so are its children, even
			// when recursive is true.
			if (this.menus.IndexOf(menu) == -1)
			    return;

			this.menus.Remove(menu);

			if (menu is ContextMenu)
			{
				ContextMenu contextMenu		= (ContextMenu) menu;
				contextMenu.Popup				-= new EventHandler(this.OnMenuPopup);
			}
			else
			if (menu is MenuItem)
			{
				MenuItem menuItem			= (MenuItem) menu;
				CoolMenuItemInfo itemInfo					= (CoolMenuItemInfo) this.menuItemInfos[menuItem];
				// The item is reverted while its info is still in the table. Then the Popup hook
				// and the table entry are removed.
				itemInfo.RevertToMenu();
				// Removing with a fresh delegate works because delegates to the same method on the
				// same instance compare equal.
				menuItem.Popup				-= new EventHandler(this.OnMenuPopup);
				this.menuItemInfos.Remove(menuItem);
			}

			if (recursive)
			{
				foreach (Menu child in menu.MenuItems)
				{
					this.DetachMenu(child, recursive);
				}
			}
		}

		/// <summary>
		/// Sets the image index associated with the specified MenuItem object
		/// </summary>
		[DescriptionAttribute("Sets the image index associated with the specified MenuItem object")]
		public void SetImageIndex(MenuItem menuItem, int imageIndex)
		{
			// Only attached MenuItems have an info that can hold an index. Any other item throws
			// ArgumentException.
			if (!this.menuItemInfos.Contains(menuItem))
			    throw new System.ArgumentException(StringDecoder.Decode("ᒼᓙᓎᓌᓒᓏᓒᓎᓍᒉᒶᓎᓗᓞᒲᓝᓎᓖᒉᓘᓋᓓᓎᓌᓝᒉᓑᓊᓜᓗᒐᓝᒉᓋᓎᓎᓗᒉᓊᓝᓝᓊᓌᓑᓎᓍᒉᓝᓘᒉᓝᓑᓒᓜᒉᒸᓛᓐᓊᓗᓒᓣᓎᓛᒊ"), StringDecoder.Decode("ᓖᓎᓗᓞᒲᓝᓎᓖ"));
			// With no image list assigned, any index is rejected with ArgumentOutOfRangeException.
			if (this.GetImageList() == null || (imageIndex != -1 && (imageIndex < 0 || imageIndex >= this.GetImageList().Images.Count)))
			    throw new System.ArgumentOutOfRangeException(StringDecoder.Decode("ᓒᓖᓊᓐᓎᒲᓗᓍᓎᓡ"));

			CoolMenuItemInfo itemInfo			= (CoolMenuItemInfo) this.menuItemInfos[menuItem];
			// The index is stored on the item's info. DrawImage later reads it back and looks it
			// up in the image list.
			itemInfo.ImageIndex = imageIndex;
		}

		/// <summary>
		/// Gets the image index associated with the specified MenuItem object
		/// </summary>
		[DescriptionAttribute("Gets the image index associated with the specified MenuItem object")]
		public int GetImageIndex(MenuItem menuItem)
		{
			// An item that was never attached, or was detached, has no info and throws here.
			if (!this.menuItemInfos.Contains(menuItem))
			    throw new System.ArgumentException(StringDecoder.Decode("ᒼᓙᓎᓌᓒᓏᓒᓎᓍᒉᒶᓎᓗᓞᒲᓝᓎᓖᒉᓘᓋᓓᓎᓌᓝᒉᓑᓊᓜᓗᒐᓝᒉᓋᓎᓎᓗᒉᓊᓝᓝᓊᓌᓑᓎᓍᒉᓝᓘᒉᓝᓑᓒᓜᒉᒸᓛᓐᓊᓗᓒᓣᓎᓛᒊ"), StringDecoder.Decode("ᓖᓎᓗᓞᒲᓝᓎᓖ"));

			CoolMenuItemInfo itemInfo			= (CoolMenuItemInfo) this.menuItemInfos[menuItem];
			return itemInfo.ImageIndex;
		}

		#endregion

		#region Graphic Methods

		/// <summary>
		/// Draws the background
		/// </summary>
		[DescriptionAttribute("Draws the background")]
		protected internal virtual void DrawBackground(CoolMenuItemInfo itemInfo, DrawItemEventArgs e)
		{
			System.Drawing.Graphics graphics	= e.Graphics;
			System.Drawing.Rectangle bounds	= e.Bounds;
			System.Drawing.Rectangle borderBounds	= e.Bounds;
			// Disabled items never count as highlighted, so they keep the plain background even
			// when selected.
			bool highlighted						= itemInfo.MenuItem.Enabled &&
												((e.State & DrawItemState.Selected) == DrawItemState.Selected);
			bool pressed						= false;
			System.Drawing.Pen				pen;
			System.Drawing.SolidBrush		brush;

			// For an enabled top-level item, Selected means its menu is open and is treated as
			// pressed, while HotLight means the pointer is over it and is treated as highlighted.
			// For example, hovering over a closed top-level item gives pressed false and
			// highlighted true.
			if (itemInfo.IsMainMenu && itemInfo.MenuItem.Enabled)
			{
				pressed						= highlighted;
				highlighted						= (e.State & DrawItemState.HotLight) == DrawItemState.HotLight;
			}

			if (highlighted)
			{
				pen						= new System.Drawing.Pen(this.FocusColor());

				// DrawRectangle outlines one pixel past the given width and height, so shrinking
				// by one keeps the border inside e.Bounds. For a 100 x 20 item at (0,0) the
				// outline covers x 0 to 99 and y 0 to 19.
				borderBounds.Width					-= 1;
				borderBounds.Height					-= 1;

				graphics.DrawRectangle(pen, borderBounds);

				// The fill then sits inside the border: 100 x 20 at (0,0) becomes 98 x 18 at
				// (1,1).
				bounds.Inflate(-1, -1);

				brush						= new System.Drawing.SolidBrush(this.LightestFocusColor());
				graphics.FillRectangle(brush, bounds);

				brush.Dispose();
				pen.Dispose();
			}
			else
			{
				if (!itemInfo.IsMainMenu)
				{
					if (this.DisplayingImage())
					{
						// The image strip spans the image pad width from the item's left edge.
						bounds.Width			= itemInfo.ImagePadBounds.Width;

						brush				= new System.Drawing.SolidBrush(this.BackgroundColor());
						graphics.FillRectangle(brush, bounds);

						brush.Dispose();
					}

					if (this.DisplayingText())
					{
						bounds				= e.Bounds;
						// The text area starts right after the pad, and its width stays the full
						// item width. If both display flags are off, a non-highlighted submenu
						// item gets no background painted.
						bounds.X				= bounds.X + itemInfo.ImagePadBounds.Width;

						brush				= new System.Drawing.SolidBrush(this.LightestBackColor());
						graphics.FillRectangle(brush, bounds);

						brush.Dispose();
					}
				}
				else
				{
					// A pressed top-level item gets a dark border with a light fill, sized as in
					// the highlighted case.
					if (pressed)
					{
						pen			    = new System.Drawing.Pen(this.DarkBackColor());

						borderBounds.Width			-= 1;
						borderBounds.Height			-= 1;

						graphics.DrawRectangle(pen, borderBounds);

						bounds.Inflate(-1, -1);

						brush				= new System.Drawing.SolidBrush(this.LightBackColor());
						graphics.FillRectangle(brush, bounds);

						pen.Dispose();
						brush.Dispose();
					}
					else
					{
						brush				= new System.Drawing.SolidBrush(this.BackColor());
						graphics.FillRectangle(brush, bounds);
						brush.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Draws a separator item
		/// </summary>
		[DescriptionAttribute("Draws a separator item")]
		protected internal virtual void DrawSeparator(CoolMenuItemInfo itemInfo, DrawItemEventArgs e)
		{
			System.Drawing.Graphics graphics	= e.Graphics;
			System.Drawing.Rectangle bounds	= e.Bounds;
			System.Drawing.Pen				pen;

			// The line starts 4 pixels past the image pad and runs to the right edge at half the
			// item height. A 150 x 8 item at (0,0) with a 24-pixel pad gets a line from (28,4) to
			// (150,4).
			bounds.X							= bounds.X + (itemInfo.ImagePadBounds.Width + 4);
			bounds.Width						= bounds.Width - (itemInfo.ImagePadBounds.Width + 4);

			pen							= new System.Drawing.Pen(this.SeparatorColor());
			graphics.DrawLine(pen, new System.Drawing.Point(bounds.Left, bounds.Top + (bounds.Height / 2)),  new System.Drawing.Point(bounds.Right, bounds.Top + (bounds.Height / 2)));

			pen.Dispose();
		}

		/// <summary>
		/// Draw the text for a menu item
		/// </summary>
		[DescriptionAttribute("Draw the text for a menu item")]
		protected internal virtual void DrawText(CoolMenuItemInfo itemInfo, DrawItemEventArgs e)
		{
			System.Drawing.Graphics graphics	= e.Graphics;
			StringFormat 					format;
			System.Drawing.Rectangle 		bounds;
			bool 							highlighted	                        = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
			bool 							pressed	                        = false;
			System.Drawing.SolidBrush 		brush;
			System.Drawing.Font 			font	                        = SystemInformation.MenuFont;

			format							= new StringFormat();
			format.Alignment					= StringAlignment.Near;
			format.LineAlignment				= StringAlignment.Center;
			// Show renders the & prefix as an underlined mnemonic letter. DrawAccelerator hides it
			// instead.
			format.HotkeyPrefix				= System.Drawing.Text.HotkeyPrefix.Show;

			// TextBounds is relative to the item, so it is moved to the item's origin and then
			// narrowed by 4 pixels on each side.
			bounds							= itemInfo.TextBounds;
			bounds.Offset(e.Bounds.Left, e.Bounds.Top);
			bounds.Inflate(-4, 0);

			if (itemInfo.IsMainMenu)
			{
				pressed						= highlighted;
				highlighted						= (e.State & DrawItemState.HotLight) == DrawItemState.HotLight;
			}

			// The brush is chosen in this order: highlighted, then pressed, then top-level,
			// otherwise the plain text colour.
			brush							= new System.Drawing.SolidBrush((highlighted ? this.SelectedTextColor() : (pressed ? this.HotTextColor() : (itemInfo.IsMainMenu ? this.CheckedTextColor() : this.TextColor()))));

			// The default item is drawn in a bold copy of the menu font.
			if (itemInfo.MenuItem.DefaultItem)
			    font						= new System.Drawing.Font(font, font.Style | System.Drawing.FontStyle.Bold);

			if (itemInfo.MenuItem.Enabled)
			{
				graphics.DrawString(itemInfo.MenuItem.Text,
					font, brush, bounds, format);
			}
			else
			{
				// Disabled text is drawn in the etched style, with LightestBackColor as the base
				// colour.
				ControlPaint.DrawStringDisabled(graphics,
					itemInfo.MenuItem.Text, font,
					this.LightestBackColor(), bounds, format);
			}

			brush.Dispose();
			format.Dispose();
			font.Dispose();
		}

		/// <summary>
		/// Draws the image for a menu item
		/// </summary>
		[DescriptionAttribute("Draws the image for a menu item")]
		protected internal virtual void DrawImage(CoolMenuItemInfo itemInfo, DrawItemEventArgs e)
		{
			System.Drawing.Graphics graphics	= e.Graphics;
			System.Drawing.Rectangle bounds	= e.Bounds;
			System.Drawing.Image 			image;
			System.Drawing.Bitmap 			bitmap;

			// A missing image list, or any index outside 0 to Count-1 (including -1), throws here.
			// Only items with a valid image may reach this method.
			if (this.GetImageList() == null || itemInfo.ImageIndex < 0 || itemInfo.ImageIndex >= this.GetImageList().Images.Count)
			    throw new System.ArgumentOutOfRangeException(StringDecoder.Decode("ᓒᓝᓎᓖᒲᓗᓏᓘ"), StringDecoder.Decode("ᒲᓗᓟᓊᓕᓒᓍᒉᓒᓖᓊᓐᓎᒉᓒᓗᓍᓎᓡ"));

			// bounds keeps the origin of e.Bounds and takes the size of ImageBounds. It is then
			// shifted by the Left and Top of ImageBounds, which are therefore relative to the
			// item.
			bounds.Width						= itemInfo.ImageBounds.Width;
			bounds.Height						= itemInfo.ImageBounds.Height;
			bounds.Offset(itemInfo.ImageBounds.Left, itemInfo.ImageBounds.Top);

			image							= this.GetImageList().Images[itemInfo.ImageIndex];
			// The image is copied into a Bitmap, which the finally block disposes whether drawing
			// succeeds or throws.
			bitmap							= new System.Drawing.Bitmap(image);

			try
            {
				if (itemInfo.MenuItem.Enabled)
				    graphics.DrawImage(bitmap, bounds);
				else
				    ControlPaint.DrawImageDisabled(graphics, (System.Drawing.Image) bitmap, bounds.Left, bounds.Top, this.GetImageList().TransparentColor);
            }
            finally
            {
                if (bitmap != null)
                    bitmap.Dispose();
            }
		}

		/// <summary>
		/// Draw a check box for a menu item
		/// </summary>
		[DescriptionAttribute("Draw a check box for a menu item")]
		protected internal virtual void DrawCheckBox(CoolMenuItemInfo itemInfo, DrawItemEventArgs e, System.Boolean drawGlyph)
		{
			System.Drawing.Graphics 		graphics	                            = e.Graphics;
			System.Drawing.Rectangle 		bounds	                            = e.Bounds;
			System.Drawing.Pen 				pen;
			System.Drawing.Bitmap 			glyphBitmap;
			System.Drawing.Graphics 		glyphGraphics;

			// The box fills the image pad less one pixel on the right, placed by ImagePadBounds
			// relative to the item.
			bounds.Width						= itemInfo.ImagePadBounds.Width - 1;
			bounds.Height						= itemInfo.ImagePadBounds.Height;
			bounds.Offset(itemInfo.ImagePadBounds.Left, itemInfo.ImagePadBounds.Top);

			// The box is inset by one pixel, then shrunk by one more for the outline. A 24 x 22
			// pad at the item origin gives a 20 x 19 rectangle at (1,1), whose outline covers x 1
			// to 21 and y 1 to 20.
			bounds.Inflate(-1, -1);
			bounds.Width						-= 1;
			bounds.Height						-= 1;

			pen							= new System.Drawing.Pen(this.FocusColor());
			graphics.DrawRectangle(pen, bounds);

			if (drawGlyph)
			{
				// The glyph uses the image bounds, not the shrunk box.
				bounds						= itemInfo.ImageBounds;
				bounds.Offset(e.Bounds.Left, e.Bounds.Top);

				// The glyph is drawn at the origin of a separate bitmap the size of the image,
				// then copied into place.
				glyphBitmap						= new System.Drawing.Bitmap(bounds.Width, bounds.Height);

				glyphGraphics						= System.Drawing.Graphics.FromImage(glyphBitmap);

				ControlPaint.DrawMenuGlyph(glyphGraphics,
					0, 0, bounds.Width, bounds.Height,
					MenuGlyph.Checkmark);

				// White pixels are made transparent so that only the glyph covers the background
				// painted beneath it.
				glyphBitmap.MakeTransparent(System.Drawing.Color.White);
				graphics.DrawImage(glyphBitmap, bounds);

				glyphBitmap.Dispose();
				glyphGraphics.Dispose();
			}

			pen.Dispose();
		}

		/// <summary>
		/// Draw a radio check box for a menu item
		/// </summary>
		[DescriptionAttribute("Draw a radio check box for a menu item")]
		protected internal virtual void DrawRadioCheckBox(CoolMenuItemInfo itemInfo, DrawItemEventArgs e, System.Boolean drawGlyph)
		{
			System.Drawing.Graphics 		graphics	                            = e.Graphics;
			System.Drawing.Rectangle 		bounds	                            = e.Bounds;
			System.Drawing.Pen 				pen;
			System.Drawing.Bitmap 			glyphBitmap;
			System.Drawing.Graphics 		glyphGraphics;

			bounds.Width						= itemInfo.ImagePadBounds.Width - 1;
			bounds.Height						= itemInfo.ImagePadBounds.Height;
			bounds.Offset(itemInfo.ImagePadBounds.Left, itemInfo.ImagePadBounds.Top);

			bounds.Inflate(-1, -1);
			bounds.Width						-= 1;
			bounds.Height						-= 1;

			pen							= new System.Drawing.Pen(this.FocusColor());
			graphics.DrawRectangle(pen, bounds);

			if (drawGlyph)
			{
				bounds						= itemInfo.ImageBounds;
				bounds.Offset(e.Bounds.Left, e.Bounds.Top);

				glyphBitmap						= new System.Drawing.Bitmap(bounds.Width, bounds.Height);

				glyphGraphics						= System.Drawing.Graphics.FromImage(glyphBitmap);

				// The frame is the same as in DrawCheckBox. Only the glyph differs: a bullet
				// instead of a check mark.
				ControlPaint.DrawMenuGlyph(glyphGraphics,
					0, 0, bounds.Width, bounds.Height,
					MenuGlyph.Bullet);

				glyphBitmap.MakeTransparent(System.Drawing.Color.White);
				graphics.DrawImage(glyphBitmap, bounds);

				glyphBitmap.Dispose();
				glyphGraphics.Dispose();
			}

			pen.Dispose();
		}

		/// <summary>
		/// Draw the accelerator for a menu item
		/// </summary>
		[DescriptionAttribute("Draw the accelerator for a menu item")]
		protected internal virtual void DrawAccelerator(CoolMenuItemInfo itemInfo, DrawItemEventArgs e)
		{
			System.Drawing.Graphics 		graphics	                            = e.Graphics;
			StringFormat 					format;
			System.Drawing.Rectangle 		bounds;
			bool 							highlighted	                            = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
			bool 							pressed	                            = false;
			System.Drawing.SolidBrush 		brush;
			System.Drawing.Font 			font	                            = SystemInformation.MenuFont;

			format							= new StringFormat();
			format.Alignment					= StringAlignment.Far;
			format.LineAlignment				= StringAlignment.Center;
			// Hide suppresses the mnemonic underline for the shortcut text.
			format.HotkeyPrefix				= System.Drawing.Text.HotkeyPrefix.Hide;

			bounds							= e.Bounds;
			// The right-aligned text ends one menu check width before the item's right edge. A
			// 200-pixel item at x 0 with a 60-pixel accelerator and a 13-pixel check width gets
			// bounds from x 127 to 187.
			bounds.X							= bounds.X + (e.Bounds.Width - itemInfo.AcceleratorBounds.Width - SystemInformation.MenuCheckSize.Width);
			bounds.Width						= itemInfo.AcceleratorBounds.Width;

			if (itemInfo.IsMainMenu)
			{
				pressed						= highlighted;
				highlighted						= (e.State & DrawItemState.HotLight) == DrawItemState.HotLight;
			}

			brush							= new System.Drawing.SolidBrush((highlighted ? this.SelectedTextColor() : (pressed ? this.HotTextColor() : (itemInfo.IsMainMenu ? this.CheckedTextColor() : this.TextColor()))));

			if (itemInfo.MenuItem.DefaultItem)
			    font						= new System.Drawing.Font(font, font.Style | System.Drawing.FontStyle.Bold);

			// Shortcut values share their numbers with Keys combinations, so the Keys converter
			// turns them into display text such as Ctrl+S.
			System.Windows.Forms.Keys shortcut	= (System.Windows.Forms.Keys) itemInfo.MenuItem.Shortcut;
			System.String shortcutText				= TypeDescriptor.GetConverter(typeof(System.Windows.Forms.Keys)).ConvertToString(shortcut);

			if (itemInfo.MenuItem.Enabled)
			{
				graphics.DrawString(shortcutText,
					font, brush, bounds, format);
			}
			else
			{
				ControlPaint.DrawStringDisabled(graphics,
					shortcutText, font,
					this.LightestBackColor(), bounds, format);
			}

			brush.Dispose();
			format.Dispose();
		}

		#endregion

		#region User Preference Events

		/// <summary>
		/// Handle the user preference changed event
		/// </summary>
		[DescriptionAttribute("Handle the user preference changed event")]
		private void OnUserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
		{
			// Only colour changes matter here. Other preference categories leave everything as it
			// is.
			if (e.Category != UserPreferenceCategory.Color)
			    return;

			this.ResetColors();
			// Handlers are told Colors so they can repaint with the reloaded system colours.
			this.RaiseOrganizerPropertyChanged(OrganizerProperty.Colors);
		}

		#endregion

		#region Menu Events

		/// <summary>
		/// Handle the menu popup event
		/// </summary>
		[DescriptionAttribute("Handle the menu popup event")]
		private void OnMenuPopup(object sender, EventArgs e)
		{
			System.Windows.Forms.Menu menu		                            = (System.Windows.Forms.Menu) sender;

			// Only direct children are attached, without recursion. Deeper levels are attached
			// when their own parent item pops up, because each attached MenuItem hooks Popup.
			// Children already attached are skipped, so items added since the last popup are
			// converted before they show.
			foreach (Menu child in menu.MenuItems)
			{
				this.AttachMenu(child, false);
			}
		}

		#endregion

		#region Organizer Events

		/// <summary>
		/// The delegate for the property changed event
		/// </summary>
		[DescriptionAttribute("The delegate for the property changed event")]
		public delegate void OrganizerPropertyChangedHandler(object sender, MenuImageHost.OrganizerPropertyChangedEventArgs e);

		/// <summary>
		/// The property changed event
		/// </summary>
		public event OrganizerPropertyChangedHandler OrganizerPropertyChanged;

		/// <summary>
		/// Fire the property changed event
		/// </summary>
		[DescriptionAttribute("Fire the property changed event")]
		protected void RaiseOrganizerPropertyChanged(OrganizerProperty property)
		{
			MenuImageHost.OrganizerPropertyChangedEventArgs args						= new MenuImageHost.OrganizerPropertyChangedEventArgs(property);
			// The event goes through the virtual OnOrganizerPropertyChanged, so subclasses can act
			// before it is raised or replace the raising.
			OnOrganizerPropertyChanged(args);
		}

		/// <summary>
		/// Organizer Property enumeration
		/// </summary>
		[DescriptionAttribute("Organizer Property enumeration")]
		public enum OrganizerProperty
		{
			/// <summary>
			/// Each value names what raised the event: SetImageList, ResetColors on a colour
			/// preference change, and the DisplayingImage and DisplayingText setters.
			/// </summary>
			ImageList,
			Colors,
			DisplayingImageFlag,
			DisplayingTextFlag
		}

		/// <summary>
		/// OrganizerPropertyChanged event args
		/// </summary>
		[DescriptionAttribute("OrganizerPropertyChanged event args")]
		public class OrganizerPropertyChangedEventArgs : System.EventArgs
		{
			/// <summary>
			/// The property that changed
			/// </summary>
			[DescriptionAttribute("The property that changed")]
			private OrganizerProperty property;

			/// <summary>
			/// Constructor
			/// </summary>
			[DescriptionAttribute("Constructor")]
			public OrganizerPropertyChangedEventArgs(OrganizerProperty property) : base()
			{
				this.property						= property;
			}

			/// <summary>
			/// Gets the property that changed
			/// </summary>
			public OrganizerProperty Property()
			{
				return this.property;
			}
		}

		/// <summary>
		/// Fires the OrganizerPropertyChanged event
		/// </summary>
		protected virtual void OnOrganizerPropertyChanged(MenuImageHost.OrganizerPropertyChangedEventArgs e)
		{
            // Nothing is raised when no handler is attached.
            if (OrganizerPropertyChanged != null)
			    OrganizerPropertyChanged(this, e);
		}

		#endregion
	}
}
