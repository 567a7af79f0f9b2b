/*
 * Keeps one picture at three fixed sizes, 16x16, 32x32 and 128x128, in separate fields owned by
 * this object. Each setter disposes the image it held, then stores either a clone of a correctly
 * sized input or a new bitmap scaled to the fixed size, and raises ImageChanged. The caller
 * therefore keeps, and must dispose, its own input. The sizes are independent: setting one never
 * fills or changes another, and the constructor simply runs all three setters.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace ChartCommands
{
    /// <summary>
    /// Triple Resolution Image class.
    /// </summary>
    [Description("Triple Resolution Image class.")]
    internal class TripleResolutionImage
    {
        #region TripleResolutionImage class members

        /// <summary>
        /// The image changed event.
        /// </summary>
        public event EventHandler ImageChanged;

        /// <summary>
        /// The list (16x16) image.
        /// </summary>
        [Description("The list (16x16) image.")]
        private Image _listImage = null;

        /// <summary>
        /// The icon (32x32) image.
        /// </summary>
        [Description("The icon (32x32) image.")]
        private Image _iconImage = null;

        /// <summary>
        /// The thumbnail (128x128) image.
        /// </summary>
        [Description("The thumbnail (128x128) image.")]
        private Image _thumbnailImage = null;

        #endregion

        #region TripleResolutionImage class constructors

        /// <summary>
        /// Constructor
        /// </summary>
        [Description("Constructor.")]
        public TripleResolutionImage()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="listImage">This list (16x16) image</param>
        /// <param name="iconImage">This icon (32x32) image</param>
        /// <param name="thumbnailImage">This thumbnail (128x128) image</param>
        /// <seealso cref="Image" />
        [Description("Constructor.")]
        public TripleResolutionImage(Image listImage, Image iconImage, Image thumbnailImage)
        {
            // Goes through the setters, so each argument is cloned or scaled and ImageChanged
            // fires three times; no handler can be subscribed yet. Any argument may be null.
            this.ListImage = listImage;
            this.IconImage = iconImage;
            this.ThumbnailImage = thumbnailImage;
        }

        #endregion

        #region TripleResolutionImage class functions

        /// <summary>
        /// Returns the list image.
        /// </summary>
        /// <returns>The list image</returns>
        /// <seealso cref="Image" />
        public Image ListImage
        {
            // Returns the stored image itself. A caller must not dispose it, and must not use it
            // after the next assignment, because that assignment disposes it.
            get
            {
                return _listImage;
            }
            // A 48x48 input becomes a new 16x16 bitmap scaled down, and a 16x24 input is stretched
            // to 16x16 without keeping its aspect ratio. Assigning null disposes the current
            // image, stores null and still raises ImageChanged.
            set
            {
                // if list image already exists
                if (_listImage != null && _listImage != value)
                {
                    // free list image
                    _listImage.Dispose();
                }

                // if value is null
                if (value == null)
                {
                    // do nothing
                    _listImage = null;
                }
                else
                {
                    // if image is not right size
                    if (value.Width != 16 || value.Height != 16)
                    {
                        // resize image and store it
                        _listImage = (Image) new Bitmap(value, new Size(16, 16));
                    }
                    else
                    {
                        // store image
                        _listImage = (Image) value.Clone();
                    }
                }

                // raise the event for a changed image
                RaiseImageChanged();
            }
        }

        /// <summary>
        /// Returns the icon image.
        /// </summary>
        /// <returns>The icon image</returns>
        /// <seealso cref="Image" />
        public Image IconImage
        {
            get
            {
                return _iconImage;
            }
            // Follows the ListImage pattern at 32x32, so only an exact 32x32 input is cloned
            // unchanged.
            set
            {
                // if icon image already exists
                if (_iconImage != null && _iconImage != value)
                {
                    // free icon image
                    _iconImage.Dispose();
                }

                // if value is null
                if (value == null)
                {
                    // do nothing
                    _iconImage = null;
                }
                else
                {
                    // if image is not right size
                    if (value.Width != 32 || value.Height != 32)
                    {
                        // resize image and store it
                        _iconImage = (Image) new Bitmap(value, new Size(32, 32));
                    }
                    else
                    {
						// store image
						_iconImage = (Image) value.Clone();
					}
                }

                // raise the event for a changed image
                RaiseImageChanged();
            }
        }

        /// <summary>
        /// Returns the thumbnail image.
        /// </summary>
        /// <returns>The thumbnail image</returns>
        /// <seealso cref="Image" />
        public Image ThumbnailImage
        {
            get
            {
                return _thumbnailImage;
            }
            // Follows the same pattern at 128x128, so a smaller source such as 64x64 is scaled up
            // to 128x128.
            set
            {
                // if thumbnail image already exists
                if (_thumbnailImage != null && _thumbnailImage != value)
                {
                    // free thumbnail image
                    _thumbnailImage.Dispose();
                }

                // if value is null
                if (value == null)
                {
                    // do nothing
                    _thumbnailImage = null;
                }
                else
                {
                    // if image is not right size
                    if (value.Width != 128 || value.Height != 128)
                    {
                        // resize image and store it
                        _thumbnailImage = (Image) new Bitmap(value, new Size(128, 128));
                    }
                    else
                    {
                        // store image
                        _thumbnailImage = (Image) value.Clone();
                    }
                }

                // raise the event for a changed image
                RaiseImageChanged();
            }
        }

        #endregion

        #region TripleResolutionImage raise event functions

        /// <summary>
        /// Raises the ImageChanged event.
        /// </summary>
        [Description("Raises the ImageChanged event.")]
        protected void RaiseImageChanged()
        {
            // Passes EventArgs.Empty, so handlers cannot tell which size changed and must read
            // again the properties they use.
            OnImageChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Internally handles the ImageChanged event.
        /// </summary>
        /// <param name="e">The event arguments</param>
        /// <seealso cref="EventArgs" />
        [Description("Internally handles the ImageChanged event.")]
        protected virtual void OnImageChanged(EventArgs e)
        {
            // The event is null when nobody has subscribed. Handlers run synchronously inside the
            // setter, after the new image is already stored.
            if (ImageChanged != null)
                ImageChanged(this, e);
        }

        #endregion
    }
}
