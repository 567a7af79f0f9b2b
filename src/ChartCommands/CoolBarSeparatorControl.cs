/*
 * Draws the divider for a CoolBarSeparator as a background fill followed by a dark vertical line
 * through the middle. The fill used depends on the GetNeedsRedraw result of the bar that owns the
 * item, so painting reads that state on every repaint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace ChartCommands
{
	/// <summary>
	/// Cool Bar Separator Control class
	/// </summary>
	[Description("Cool Bar Separator Control class")]
	internal class CoolBarSeparatorControl : Control
	{
		/// <summary>
		/// The outer separator item for this control
		/// </summary>
        [Description("The outer separator item for this control")]
        private CoolBarSeparator coolBarItem = null;

		/// <summary>
		/// Constructor
		/// </summary>
        [Description("Constructor")]
        public CoolBarSeparatorControl(CoolBarSeparator separator)
		{
			this.coolBarItem = separator;

			// Painting is custom, done entirely in OnPaint, double-buffered and redone on every
			// resize, so the centered line follows the width.
			this.SetStyle( ControlStyles.ResizeRedraw, true );
			this.SetStyle( ControlStyles.Selectable, false );
			this.SetStyle( ControlStyles.DoubleBuffer, true );
			this.SetStyle( ControlStyles.UserPaint , true );
			this.SetStyle( ControlStyles.AllPaintingInWmPaint, true );

            this.TabStop = false;
        }
		
		/// <summary>
		/// Gets the cool bar.
		/// </summary>
		public CoolBar GetCoolBar()
        {
			return this.GetSeparator().GetOwner();
        }

		/// <summary>
		/// Gets the cool bar item.
		/// </summary>
		public CoolBarSeparator GetSeparator()
        {
            return this.coolBarItem;
        }

		/// <summary>
		/// Recalculate the size of the contents
		/// </summary>
        [Description("Recalculate the size of the contents")]
        public Size CalculateSize()
		{
			// The size is fixed regardless of content; the item uses it both for RecalcSize and
			// for its fallback layout.
			return new System.Drawing.Size(5, 16);
		}

        #region Event Handlers
        /// <summary>
        /// Override the paint event
        /// </summary>
        [Description("Override the paint event")]
        protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle rect = this.ClientRectangle;

			// Without an owning bar or when the flag is false, the background is a plain BackColor
			// fill; otherwise it is a vertical gradient from BackColor scaled by 1.3 at the top to
			// BackColor scaled by 0.5 at the bottom.
			if (this.GetCoolBar() == null || !this.GetCoolBar().GetNeedsRedraw())
			{
				using (Brush b = new SolidBrush(this.BackColor))
				{
					e.Graphics.FillRectangle(b, rect);
				}
			}
			else
			{
				// The 90 degree angle runs the gradient downward; the brush rectangle is 16 wide,
				// but because the colors vary only vertically, that width does not change the
				// result on a wider control.
				using (Brush b = new LinearGradientBrush(new Rectangle(0, 0, 16, rect.Height), ColorBuilder.ScaleColor(BackColor, 1.3), ColorBuilder.ScaleColor(BackColor, 0.5), 90)) 
				{
					e.Graphics.FillRectangle( b, rect );
				}
			}

			using (Pen p = new Pen(ControlPaint.Dark(BackColor)))
			{
				// At the default 5 by 16 size, the line is drawn at x 2 from y 2 to y 13, leaving
				// a small margin at both ends.
				int separatorLine = rect.Left + rect.Width / 2;
				e.Graphics.DrawLine(p, separatorLine, 
					this.ClientRectangle.Top + 2,
					separatorLine,
					this.ClientRectangle.Bottom - 2 - 1);
			}
		}
        #endregion
    }
}
