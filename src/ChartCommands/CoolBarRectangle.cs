/*
 * Pairs a cool bar with a working rectangle while a slot computes positions. The bar is fixed at
 * construction. The rectangle is replaced through SetRectangle as the overlap passes shift it, and
 * its final value is what the slot applies to the bar.
 */
using System.ComponentModel;
using System.Drawing;

namespace ChartCommands
{
    /// <summary>
    /// Cool Bar Rectangle class
    /// </summary>
    [Description("Cool Bar Rectangle class")]
    internal sealed class CoolBarRectangle
    {
        /// <summary>
        /// The cool bar for the pair
        /// </summary>
        [Description("The cool bar for the pair")]
        private CoolBar coolBar;

        /// <summary>
        /// The rectangle for of the pair
        /// </summary>
        [Description("The rectangle for of the pair")]
        private Rectangle rectangle;

        /// <summary>
        /// Constructor
        /// </summary>
        [Description("Constructor")]
        public CoolBarRectangle(CoolBar coolBar, Rectangle rectangle)
        {
            this.coolBar = coolBar;
            this.rectangle = rectangle;
        }

        /// <summary>
        /// Gets the coolbar.
        /// </summary>
        /// <value></value>
        public CoolBar CoolBar
        {
            get
            {
                return this.coolBar;
            }
        }

        /// <summary>
        /// Gets the rectangle.
        /// </summary>
        /// <value></value>
        public Rectangle Rectangle
        {
            get
            {
                // Rectangle is a struct, so callers get a copy; changing the stored value needs
                // SetRectangle.
                return this.rectangle;
            }
        }

        /// <summary>
        /// Sets the rectangle.
        /// </summary>
        public void SetRectangle(Rectangle value)
        {
            // The comparison only skips assigning an equal value; in either case nothing else is
            // notified.
            if (value != this.rectangle)
            {
                this.rectangle = value;
            }
        }
    } // end of class CoolBarRectangle
}
