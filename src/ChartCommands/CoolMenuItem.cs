/*
 * Extends the Windows Forms menu item with an image id, tooltip text and two flags for showing
 * text and image, and reports each change through the ItemPropertyChanged event. Each setter
 * compares the new value with the stored one and returns early when they are equal, so listeners
 * hear only real changes. The constructors write the fields directly and raise nothing. The event
 * argument carries an ItemProperty value naming the group that changed, and both show flags share
 * State. A listener such as CoolMenuItemInfo reads the new value back from the item rather than
 * from the event.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;

namespace ChartCommands
{
    /// <summary>
    /// Cool Menu Item class.
    /// </summary>
    [Description("Cool Menu Item class.")]
    internal class CoolMenuItem : MenuItem
    {
        #region CoolMenuItem class members

        /// <summary>
        /// The property changed event.
        /// </summary>
        public event ItemPropertyChangedHandler ItemPropertyChanged;

        /// <summary>
        /// The image ID for the cool menu item.
        /// </summary>
        [Description("The image ID for the cool menu item.")]
        private int _imageID = -1;

        /// <summary>
        /// The tooltip text for this item.
        /// </summary>
        [Description("The tooltip text for this item.")]
        private string _tooltip = StringDecoder.Decode("");

        /// <summary>
        /// The show text flag.
        /// </summary>
        [Description("The show text flag.")]
        private bool _showText = true;

        /// <summary>
        /// The show image flag.
        /// </summary>
        [Description("The show image flag.")]
        private bool _showImage = true;

        #endregion

        /// <summary>
        /// The Item Property enumerator.
        /// </summary>
        [Description("Item Property enumeration.")]
        public enum ItemProperty
        {
            /// <summary>
            /// Image ID property.
            /// </summary>
            [Description("Image ID property.")]
            ImageID,

            /// <summary>
            /// Tooltip Text property.
            /// </summary>
            [Description("Tooltip Text property.")]
            ToolTipText,

            /// <summary>
            /// State properties (show text/image).
            /// </summary>
            [Description("State properties (show text/image).")]
            State,
        }

        /// <summary>
        /// Property Changed Event Args class.
        /// </summary>
        [Description("Property Changed Event Args class.")]
        public class ItemPropertyChangedEventArgs : EventArgs
        {
            /// <summary>
            /// The property that changed.
            /// </summary>
            [Description("The property that changed.")]
            private ItemProperty _property;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="property">The property that changed.</param>
            /// <seealso cref="ItemProperty" />
            [Description("Constructor.")]
            public ItemPropertyChangedEventArgs(ItemProperty property)
            {
                // Stores which property group changed. Property exposes it read-only, so the value
                // stays fixed for the life of the argument object.
                _property = property;
            }

            /// <summary>
            /// Returns the property that changed.
            /// </summary>
            /// <returns>The property that changed</returns>
            /// <seealso cref="ItemProperty" />
            public ItemProperty Property
            {
                get
                {
                    return _property;
                }
            }
        }

        /// <summary>
        /// The delegate for the property changed event.
        /// </summary>
        [Description("The delegate for the property changed event.")]
        public delegate void ItemPropertyChangedHandler(object sender, ItemPropertyChangedEventArgs e);

        #region CoolMenuItem construction functions

        /// <summary>
        /// Constructor.
        /// </summary>
        [Description("Constructor.")]
        public CoolMenuItem()
            : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text)
            : base(text)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="imageID">The image ID.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, int imageID)
            : base(text)
        {
            // Written straight to the field because no listener can be attached to a new item yet.
            // The id becomes an image index only when a CoolMenuItemInfo wraps the item and calls
            // ConvertToCoolMenu.
            _imageID = imageID;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="enabled">The menu enabled flag.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, bool enabled)
            : base(text)
        {
            // Enabled and Shortcut are base MenuItem properties and are set after base(text) has
            // built the item. They raise no ItemPropertyChanged event.
            Enabled = enabled;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="imageID">The image ID.</param>
        /// <param name="enabled">The menu enabled flag.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, int imageID, bool enabled)
            : base(text)
        {
            // Any int is accepted. -1, the field default, is the value the drawing wrapper treats
            // as "no image".
            _imageID = imageID;
            Enabled = enabled;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="shortcut">The menu shortcut.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, Shortcut shortcut)
            : base(text)
        {
            // The shortcut is measured and drawn as a key label only for items outside the main
            // menu bar that have ShowShortcut on.
            Shortcut = shortcut;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="imageID">The image ID.</param>
        /// <param name="shortcut">The menu shortcut.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, int imageID, Shortcut shortcut)
            : base(text)
        {
            _imageID = imageID;
            Shortcut = shortcut;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="enabled">The menu enabled flag.</param>
        /// <param name="shortcut">The menu shortcut.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, bool enabled, Shortcut shortcut)
            : base(text)
        {
            Enabled = enabled;
            Shortcut = shortcut;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="imageID">The image ID.</param>
        /// <param name="enabled">The menu enabled flag.</param>
        /// <param name="shortcut">The menu shortcut.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, int imageID, bool enabled, Shortcut shortcut)
            : base(text)
        {
            _imageID = imageID;
            Enabled = enabled;
            Shortcut = shortcut;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="onClick">The menu click handler.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, EventHandler onClick)
            : base(text, onClick)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="imageID">The image ID.</param>
        /// <param name="onClick">The menu click handler.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, int imageID, EventHandler onClick)
            : base(text, onClick)
        {
            // base(text, onClick) attaches the handler to Click, and the image id is then stored
            // without raising an event.
            _imageID = imageID;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="enabled">The menu enabled flag.</param>
        /// <param name="onClick">The menu click handler.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, bool enabled, EventHandler onClick)
            : base(text, onClick)
        {
            Enabled = enabled;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="imageID">The image ID.</param>
        /// <param name="enabled">The menu enabled flag.</param>
        /// <param name="onClick">The menu click handler.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, int imageID, bool enabled, EventHandler onClick)
            : base(text, onClick)
        {
            _imageID = imageID;
            Enabled = enabled;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="shortcut">The menu shortcut.</param>
        /// <param name="onClick">The menu click handler.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, Shortcut shortcut, EventHandler onClick)
            : base(text, onClick)
        {
            Shortcut = shortcut;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="imageID">The image ID.</param>
        /// <param name="shortcut">The menu shortcut.</param>
        /// <param name="onClick">The menu click handler.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, int imageID, Shortcut shortcut, EventHandler onClick)
            : base(text, onClick)
        {
            _imageID = imageID;
            Shortcut = shortcut;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="enabled">The menu enabled flag.</param>
        /// <param name="shortcut">The menu shortcut.</param>
        /// <param name="onClick">The menu click handler.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, bool enabled, Shortcut shortcut, EventHandler onClick)
            : base(text, onClick)
        {
            Enabled = enabled;
            Shortcut = shortcut;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <param name="imageID">The image ID.</param>
        /// <param name="enabled">The menu enabled flag.</param>
        /// <param name="shortcut">The menu shortcut.</param>
        /// <param name="onClick">The menu click handler.</param>
        [Description("Constructor.")]
        public CoolMenuItem(string text, int imageID, bool enabled, Shortcut shortcut, EventHandler onClick)
            : base(text, onClick)
        {
            // Every other constructor matches this one with some arguments left at the base
            // defaults: id -1, enabled, Shortcut.None and no click handler.
            _imageID = imageID;
            Enabled = enabled;
            Shortcut = shortcut;
        }

        #endregion

        #region CoolMenuItem class functions

        /// <summary>
        /// Returns the showText flag.
        /// </summary>
        /// <returns>The showText flag</returns>
        /// <seealso cref="ShowText" />
        public bool ShowText
        {
            get
            {
                return _showText;
            }
            // Both show flags raise the same State event, so a listener cannot tell which flag
            // changed and has to read both.
            set
            {
                // The early return keeps a repeated assignment from raising the event; for
                // example, setting true when the flag is already true does nothing.
                if (value == _showText) return;

                // The field is updated before the event fires, so handlers that read ShowText see
                // the new value.
                _showText = value;

                // raise the event for the changed property
                RaiseItemPropertyChanged(ItemProperty.State);
            }
        }

        /// <summary>
        /// Returns the showImage flag.
        /// </summary>
        /// <returns>The showImage flag</returns>
        /// <seealso cref="ShowImage" />
        public bool ShowImage
        {
            get
            {
                return _showImage;
            }
            // The drawing wrapper reads this flag at draw time. Turning it off hides the image and
            // also changes the last argument passed to the check-mark drawing.
            set
            {
                if (value == _showImage) return;

                _showImage = value;

                // raise the event for the changed property
                RaiseItemPropertyChanged(ItemProperty.State);
            }
        }

        /// <summary>
        /// Returns the imageID.
        /// </summary>
        /// <returns>The imageID</returns>
        /// <seealso cref="ImageId" />
        public int ImageId
        {
            get
            {
                return _imageID;
            }
            set
            {
                // Equal ids return without an event, so setting -1 again on an item without an
                // image raises nothing.
                if (value == _imageID) return;

                // ImageID is the only change a CoolMenuItemInfo listener acts on: it copies the
                // new id into its ImageIndex, and the next draw uses that value.
                _imageID = value;

                // raise the event for the changed property
                RaiseItemPropertyChanged(ItemProperty.ImageID);
            }
        }

        /// <summary>
        /// Returns the tooltipText.
        /// </summary>
        /// <returns>The tooltipText</returns>
        /// <seealso cref="ToolTipText2" />
        public string ToolTipText2
        {
            get
            {
                // This is the read side of ToolTipText3; both properties use the same _tooltip
                // field.
                return _tooltip;
            }
        }

        /// <summary>
        /// Sets the tooltipText.
        /// </summary>
        /// <seealso cref="ToolTipText3" />
        public string ToolTipText3
        {
            // Write-only; the value is read back through ToolTipText2. A change raises
            // ToolTipText, which the wrapper in this program accepts but ignores.
            set
            {
                // The == operator compares string values, so assigning an equal string raises
                // nothing. Null is accepted and differs from any non-null text.
                if (value == _tooltip) return;

                _tooltip = value;

                // raise the event for the changed property
                RaiseItemPropertyChanged(ItemProperty.ToolTipText);
            }
        }

        /// <summary>
        /// Raise the property changed event.
        /// </summary>
        /// <param name="property">The property that changed</param>
        /// <seealso cref="ItemProperty" />
        [Description("Raise the property changed event.")]
        public void RaiseItemPropertyChanged(ItemProperty property)
        {
            // Raises every time it is called: unlike the setters it makes no equality check, so
            // two calls deliver two events.
            ItemPropertyChangedEventArgs args = new ItemPropertyChangedEventArgs(property);
            // Goes through the virtual OnItemPropertyChanged, so a subclass override sees every
            // notification before, or instead of, the subscribers.
            OnItemPropertyChanged(args);
        }

        /// <summary>
        /// Handle the property changed event.
        /// </summary>
        /// <param name="e">The event arguments</param>
        /// <seealso cref="ItemPropertyChangedEventArgs" />
        [Description("Handle the property changed event.")]
        protected virtual void OnItemPropertyChanged(ItemPropertyChangedEventArgs e)
        {
            // With no subscribers the delegate is null and the call is skipped. Subscribers run
            // synchronously on the calling thread in the order they subscribed.
            if (ItemPropertyChanged != null)
                ItemPropertyChanged(this, e);
        }

        #endregion
    }
}
