/*
 * Wraps one Windows Forms menu item and draws it owner-drawn, keeping layout rectangles for the
 * whole item, the image pad, the image, the text and the shortcut label. ConvertToCoolMenu saves
 * the item's OwnerDraw flag, turns owner drawing on and hooks the measure and draw events.
 * RevertToMenu restores the flag and unhooks the events, so the two calls must be paired.
 * MeasureItem recomputes every rectangle from system metrics, the owner's image list and the
 * widest sibling text. DrawItem then passes this object to the MenuImageHost owner's drawing
 * methods, which read those rectangles.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace ChartCommands
{
    /// <summary>
    /// CoolMenu Item Info class
    /// </summary>
    [Description("CoolMenu Item Info class")]
    internal partial class CoolMenuItemInfo
    {
        #region CoolMenuItemInfo class members

        /// <summary>
        /// The cool menu organizer that owns this item
        /// </summary>
        [Description("The cool menu organizer that owns this item")]
        private MenuImageHost _owner;

        /// <summary>
        /// The menu item this cool menu item is wrapping
        /// </summary>
        [Description("The menu item this cool menu item is wrapping")]
        private MenuItem _menuItem;

        /// <summary>
        /// The originally owner drawn flag
        /// </summary>
        [Description("The originally owner drawn flag")]
        private bool _ownerDraw;

        /// <summary>
        /// The index of the image for the item
        /// </summary>
        [Description("The index of the image for the item")]
        private int _imageIndex;

        /// <summary>
        /// The rectangle for the whole item
        /// </summary>
        [Description("The rectangle for the whole item")]
        private Rectangle _item;

        /// <summary>
        /// The rectangle for the item's image
        /// </summary>
        [Description("The rectangle for the item's image")]
        private Rectangle _iconImage;

        /// <summary>
        /// The rectangle for the item image pad
        /// </summary>
        [Description("The rectangle for the item image pad")]
        private Rectangle _iconPad;

        /// <summary>
        /// The rectangle for the item's text
        /// </summary>
        [Description("The rectangle for the item's text")]
        private Rectangle _text;

        /// <summary>
        /// The rectangle for the item's accelerator text
        /// </summary>
        [Description("The rectangle for the item's accelerator text")]
        private Rectangle _accelerator;

        #endregion

        #region CoolMenuItemInfo class functions

        /// <summary>
        /// Returns the menu organizer
        /// </summary>
        /// <returns>The menu organizer</returns>
        /// <seealso cref="Owner" />
        public MenuImageHost Owner
        {
            get
            {
                return _owner;
            }
        }

        /// <summary>
        /// Returns the menu item this cool menu item is wrapping
        /// </summary>
        /// <returns>The menu item</returns>
        /// <seealso cref="MenuItem" />
        public MenuItem MenuItem
        {
            get
            {
                return _menuItem;
            }
        }

        /// <summary>
        /// Returns the originally owner drawn flag
        /// </summary>
        /// <returns>The owner drawn flag</returns>
        /// <seealso cref="OwnerDraw" />
        public bool OwnerDraw
        {
            get
            {
                // Holds the item's OwnerDraw value from before ConvertToCoolMenu forced it on, and
                // RevertToMenu writes it back. It is false until conversion.
                return _ownerDraw;
            }
        }

        /// <summary>
        /// Returns the index of the image for the item
        /// </summary>
        /// <returns>The image index</returns>
        public int ImageIndex
        {
            get
            {
                return _imageIndex;
            }
            // Set from ImageId at conversion and again on each ImageID change event, so an
            // external assignment is overwritten by the next such event. -1 means no image is
            // drawn.
            set
            {
                _imageIndex = value;
            }
        }

        /// <summary>
        /// Returns the rectangle for the whole item
        /// </summary>
        /// <returns>The item rectangle</returns>
        /// <seealso cref="Item" />
        public Rectangle Item
        {
            get
            {
                // These rectangles are only meaningful after MeasureItem has run
                // CalculateItemRectangles, and each measure rebuilds them after ResetRectangles.
                return _item;
            }
        }

        /// <summary>
        /// Returns the rectangle for the item's image
        /// </summary>
        /// <returns>The image rectangle</returns>
        /// <seealso cref="ImageBounds" />
        public Rectangle ImageBounds
        {
            get
            {
                return _iconImage;
            }
        }

        /// <summary>
        /// Returns the rectangle for the item image pad
        /// </summary>
        /// <returns>The item image pad</returns>
        /// <seealso cref="ImagePadBounds" />
        public Rectangle ImagePadBounds
        {
            get
            {
                // The pad is at least as wide as the item height. It gains one extra pixel when a
                // text column or a separator follows it.
                return _iconPad;
            }
        }

        /// <summary>
        /// Returns the rectangle for the item text
        /// </summary>
        /// <returns>The item text</returns>
        /// <seealso cref="TextBounds" />
        public Rectangle TextBounds
        {
            get
            {
                // Starts at the pad's right edge. Its width comes from the widest text among the
                // item's siblings, so every item in one popup gets the same text column.
                return _text;
            }
        }

        /// <summary>
        /// Returns the rectangle for the item acclerator text
        /// </summary>
        /// <returns>The item accelerator text</returns>
        /// <seealso cref="AcceleratorBounds" />
        public Rectangle AcceleratorBounds
        {
            get
            {
                return _accelerator;
            }
        }

        /// <summary>
        /// Returns if the item is a separator
        /// </summary>
        /// <returns>The is separator flag</returns>
        /// <seealso cref="IsSeparator" />
        public bool IsSeparator
        {
            get
			{
				// Uses an exact, culture-sensitive match through CompareTo. Only an item whose
				// text equals the decoded constant counts as a separator; it is measured 3 pixels
				// high and draws only background and divider.
				return (_menuItem.Text.CompareTo(StringDecoder.Decode("ᒖ")) == 0);
            }
        }

        /// <summary>
        /// Returns if the item is a main menu item
        /// </summary>
        /// <returns>The is main menu item flag</returns>
        /// <seealso cref="IsMainMenu" />
        public bool IsMainMenu
        {
            get
            {
                // True only for items placed directly on a MainMenu bar. Popup items have a
                // MenuItem parent and context-menu items a ContextMenu parent, so both count as
                // not main.
                return (_menuItem.Parent is MainMenu);
            }
        }

        /// <summary>
        /// Converts a menu item to a cool menu item
        /// </summary>
        [Description("Converts a menu item to a cool menu item")]
        public void ConvertToCoolMenu()
        {
            // save the owner draw state of the item
            _ownerDraw = _menuItem.OwnerDraw;

            // set the cool menu state of the item
            _menuItem.OwnerDraw = true;
            // Each call adds one more subscription. Unpaired calls to ConvertToCoolMenu would make
            // every measure and draw run once for each extra subscription.
            _menuItem.DrawItem += new DrawItemEventHandler(this.OnDrawItem);
            _menuItem.MeasureItem += new MeasureItemEventHandler(this.OnMeasureItem);

            // if item is a cool menu item
            if (_menuItem is CoolMenuItem)
            {
                // cast item to cool menu item
                CoolMenuItem _item = _menuItem as CoolMenuItem;

                // save the image index of the item
                _imageIndex = _item.ImageId;

                // add a property changed listener
                _item.ItemPropertyChanged += new CoolMenuItem.ItemPropertyChangedHandler(this.OnCoolMenuItemPropertyChanged);
            }
        }

        /// <summary>
        /// Reverts a cool menu item to a menu item
        /// </summary>
        [Description("Reverts a cool menu item to a menu item")]
        public void RevertToMenu()
        {
            // restore the owner draw state of the item
            _menuItem.OwnerDraw = _ownerDraw;

            // restore the default state of the item
            _menuItem.DrawItem -= new DrawItemEventHandler(this.OnDrawItem);
            // Removing a newly created delegate works because delegate equality compares target
            // and method, so it matches the one added in ConvertToCoolMenu.
            _menuItem.MeasureItem -= new MeasureItemEventHandler(this.OnMeasureItem);

            // if item is a cool menu item
            if (_menuItem is CoolMenuItem)
            {
                // cast item to cool menu item
                CoolMenuItem _item = _menuItem as CoolMenuItem;

                // remove the property changed listener
                _item.ItemPropertyChanged -= new CoolMenuItem.ItemPropertyChangedHandler(this.OnCoolMenuItemPropertyChanged);
            }
        }

        /// <summary>
        /// Calculates rectangles for all menu item elements
        /// </summary>
        /// <param name="g">The graphics device context</param>
        [Description("Calculates rectangles for all menu item elements")]
        private void CalculateItemRectangles(Graphics g)
        {
            // reset the item rectangles
            this.ResetRectangles();

            // get the menu height
            int height = SystemInformation.MenuHeight + 3;

            // if item is a separator use the separator height
            int itemHeight = IsSeparator ? 3 : height;

            // set item heights
            _item.Height = _iconImage.Height = _iconPad.Height = _text.Height = _accelerator.Height = itemHeight;

            // if owner draws images
            bool bPad = false;
            // Main-menu items, and owners that do not display images, get no image pad: its width
            // stays as reset, and bPad stays false so no divider pixel is added later.
            if (!IsMainMenu && _owner.DisplayingImage())
            {
                // get the image size
                Size size = new Size();

                // if has an image list
                if (_owner.GetImageList() != null)
                {
                    // if not a checked menu or a separator
                    if ((!_menuItem.Checked) || IsSeparator)
                    {
                        // get the image size from the image list
                        size = _owner.GetImageList().ImageSize;
                    }
                    else
                    {
                        // use system check size so system image is clean
                        size = SystemInformation.MenuCheckSize;
                    }
                }
                else
                {
                    // get the menu check size
                    size = SystemInformation.MenuCheckSize;
                }

                // calculate the image rectangles
                _iconPad.Width = (height > size.Width) ? height : size.Width;
                // Example: a MenuHeight of 19 gives a height of 22. With a 16x16 image list the
                // pad is max(22, 16) = 22 wide. A checked item with an image list uses
                // MenuCheckSize instead.
                _iconImage.Width = size.Width;
                _iconImage.Height = size.Height;
                // Integer division rounds down, and the +1 places an odd spare pixel before the
                // image: (22 - 16 + 1) / 2 = 3, and for a 15-pixel image (22 - 15 + 1) / 2 = 4.
                _iconImage.X += (_iconPad.Width - _iconImage.Width + 1) / 2;
                _iconImage.Y += (_iconPad.Height - _iconImage.Height + 1) / 2;
                bPad = true;
            }

            // if item is a separator
            if (IsSeparator)
            {
                // update width of pad to account for offset of divider
                if (bPad) _iconPad.Width += 1;

                // nothing more to do
                return;
            }

            // create the text font
            Font font = SystemInformation.MenuFont;
            // The default item is measured with a bold copy of the menu font. The sibling loop
            // below then measures every sibling in bold as well, for this item only.
            if (_menuItem.DefaultItem)
            {
                // set to bold font
                Font menuFont = font;
                font = new Font(menuFont, menuFont.Style | FontStyle.Bold);
                menuFont.Dispose();
            }

            // create the text string format
            StringFormat format = new StringFormat();

            // tell the text format to measure for an ampersand
            format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

            // if item is a top-level or owns text
            if (IsMainMenu || _owner.DisplayingText())
            {
                // update width of pad to account for offset of divider
                if (bPad) _iconPad.Width += 1;

                // set the text rectangle to the pad
                _text.X = _iconPad.Right;

                // calculate the text string size
                SizeF textSize = SizeF.Empty;

                // if item is a top-level
                if (IsMainMenu)
                {
                    // get the item size
                    textSize = g.MeasureString(_menuItem.Text, font, SystemInformation.VirtualScreen.Width, format);
                }
                else
                {
                    // for each menu item
                    foreach (MenuItem item in _menuItem.Parent.MenuItems)
                    {
                        // get the curent item size
                        SizeF tempSize = g.MeasureString(item.Text, font, SystemInformation.VirtualScreen.Width, format);

                        // if text size is not set
                        if (textSize == SizeF.Empty)
                        {
                            // set it
                            textSize = tempSize;
                        }
                        else if (textSize.Width < tempSize.Width)
                        {
                            // if current string size is larger then use it
                            textSize.Width = tempSize.Width;
                        }
                    }
                }

                // calculate text rectangle
                _text.Width = (int) textSize.Width + 8;
                // Rounds the measured width up, then adds 8. For example, 57.3 truncates to 57,
                // plus 8 is 65, and the fraction adds one for 66. With the 22-pixel pad plus its
                // divider pixel, text X is 23 and the item width becomes 23 + 66 + 4 = 93.
                if (textSize.Width - ((int) textSize.Width) > 0)
                {
                    _text.Width++;
                }

                // calulcate item rectangle
                _item.Width = _text.Right + 4;
            }
            else
            {
                // calulcate item rectangle
                _item.Width = _iconPad.Right;
            }

            // tell the text format not to show the ampersand
            format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Hide;

            // if item is not a top-level and responds to visible accelerators
            if ((!IsMainMenu) && (_menuItem.ShowShortcut) && (_menuItem.Shortcut != Shortcut.None))
            {
                // get the key from the shortcut
                Keys key = (Keys) _menuItem.Shortcut;

                // convert it to a string
                string text = TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString(key);

                // set the accelerator rectangle to the pad
                _accelerator.X = _item.Width + 3;

                // calculate the string size
                SizeF size = g.MeasureString(text, font, SystemInformation.VirtualScreen.Width, format);

                // save the shortcut string size
                _accelerator.Width = (int) size.Width;
                // The label is the Keys converter's text for the shortcut cast to Keys, rounded up
                // the same way. A measured 40.5 becomes 41, so after an item width of 93 the label
                // starts at 96 and the item grows to 137.
                if (size.Width - ((int) size.Width) > 0)
                {
                    _accelerator.Width++;
                }

                // set the width of the item
                _item.Width = _accelerator.Right;
            }

            // dispose the text format
            format.Dispose();

            // dispose the text font
            font.Dispose();
        }

        /// <summary>
        /// Handle the menu item draw handler event
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">The DrawItem event arguments</param>
        /// <seealso cref="OnCoolMenuItemPropertyChanged" />
        [Description("Handle the menu item draw handler event")]
        private void OnDrawItem(object sender, DrawItemEventArgs e)
        {
            // draw item background
            _owner.DrawBackground(this, e);

            // if item is a separator
            if (IsSeparator)
            {
                // draw the separator
                _owner.DrawSeparator(this, e);

                // nothing else to do
                return;
            }

            // get the cool menu item state
            bool bShowText = true;
            // A plain MenuItem has no show flags, so both stay true and it draws like a
            // CoolMenuItem with text and image shown.
            bool bShowImage = true;
            if (_menuItem is CoolMenuItem)
            {
                // cast the item to a cool menu item
                CoolMenuItem rmItem = _menuItem as CoolMenuItem;

                // get the cool menu item state
                bShowText = rmItem.ShowText;
                // A check mark is drawn only when both the draw state and the item report Checked.
                // Its last argument is true when no image will be drawn over it, because ShowImage
                // is off or the index is -1. When ShowText is off, the text and shortcut label are
                // skipped.
                bShowImage = rmItem.ShowImage;
            }

            // if item is not a top-level and owns images
            if (!IsMainMenu && _owner.DisplayingImage())
            {
                // if menu is checked
                if ((e.State & DrawItemState.Checked) == DrawItemState.Checked && _menuItem.Checked)
                {
                    // get the check type

                    if (_menuItem.RadioCheck)
                    {
                        // draw the checked radio button
                        _owner.DrawRadioCheckBox(this, e, !bShowImage || _imageIndex == -1);
                    }
                    else
                    {
                        // draw the checked box
                        _owner.DrawCheckBox(this, e, !bShowImage || _imageIndex == -1);
                    }
                }

                // if item has an image
                if (_imageIndex != -1)
                {
                    // draw the image
                    if (bShowImage) _owner.DrawImage(this, e);
                }
            }

            // if item is a top-level or owns text
            if (IsMainMenu || _owner.DisplayingText())
            {
                // if item displays text
                if (bShowText)
                {
                    // draw the text
                    _owner.DrawText(this, e);

                    // if menu item shows shortcut
                    if ((!IsMainMenu) && (_menuItem.ShowShortcut) && (_menuItem.Shortcut != Shortcut.None))
                    {
                        // draw accelerator
                        _owner.DrawAccelerator(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// Handle the menu item measure handler event
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">The _menuItem.MeasureItem event arguments</param>
        /// <seealso cref="CalculateItemRectangles" />
        [Description("Handle the menu item measure handler event")]
        private void OnMeasureItem(object sender, MeasureItemEventArgs e)
        {
            // get the device context
            Graphics g = e.Graphics;

            // calculate rectangles
            this.CalculateItemRectangles(g);

            // set the item width and height
            e.ItemWidth = _item.Width;
            // Reports the size just computed; separators report a height of 3.
            e.ItemHeight = _item.Height;

            // account for system checkbox so system disabled images are perfect
            if (IsMainMenu || !_owner.DisplayingText())
            {
                // Example: an image-only popup item with a 22-pixel pad and a MenuCheckSize width
                // of 13 reports 22 - 13 = 9. Main-menu items lose the same amount from their
                // text-based width.
                e.ItemWidth -= SystemInformation.MenuCheckSize.Width;
            }
        }

        /// <summary>
        /// Handle the menu item property changed event
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">The item property changed event arguments</param>
        /// <seealso cref="CalculateItemRectangles" />
        [Description("Handle the menu item property changed event")]
        private void OnCoolMenuItemPropertyChanged(object sender, CoolMenuItem.ItemPropertyChangedEventArgs e)
        {
            // if item is a cool menu item
            if (_menuItem is CoolMenuItem)
            {
                // cast item to a cool menu item
                CoolMenuItem cItem = _menuItem as CoolMenuItem;

                // get the property that changed
                switch (e.Property)
                {
                    // if item's image changed
                    case CoolMenuItem.ItemProperty.ImageID:
                    {
                        // set the index of the image
                        _imageIndex = cItem.ImageId;
                        // Only the image id is copied and the item is not remeasured, so the new
                        // index applies from the next draw. ToolTipText and State fall through to
                        // the empty case because OnDrawItem reads the show flags directly.
                        break;
                    }

                    // if item's text changed
                    case CoolMenuItem.ItemProperty.ToolTipText:

                    // if item's state changed
                    case CoolMenuItem.ItemProperty.State:
                    {
                        // do nothing special
                        break;
                    }
                }
            }
        }

        #endregion
    }
}
