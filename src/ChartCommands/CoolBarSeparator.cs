/*
 * Provides a cool bar item that shows a thin vertical divider. The item owns a
 * CoolBarSeparatorControl and reports that control's fixed size. It lays out either through the
 * cool bar that owns it (GetOwner) or by sizing the control directly.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;


namespace ChartCommands
{
    /// <summary>
    /// Cool Bar Separator class
    /// </summary>
	[Description("Cool Bar Separator class")]
	internal class CoolBarSeparator : CoolBarItem
	{
		/// <summary>
		/// The separator control behind the cool bar item
		/// </summary>
        [Description("The separator control behind the cool bar item")]
        private CoolBarSeparatorControl sep = null;

		/// <summary>
		/// Constructor
		/// </summary>
        [Description("Constructor")]
        public CoolBarSeparator()
		{
			// The control keeps a reference back to this item so it can reach the item's
			// owning bar when painting.
			this.sep = new CoolBarSeparatorControl(this);
		}

		/// <summary>
		/// The Control inside the cool bar item
		/// </summary>
		[Category("Data"),
		Browsable(true),
		Description("The Control inside the cool bar item")]
		public override Control Control
		{
			get
			{
				return this.sep;
			}
		}

		/// <summary>
		/// Recalculate the size of the contents
		/// </summary>
        [Description("Recalculate the size of the contents")]
        public override Size RecalcSize()
		{
			return this.sep.CalculateSize();
		}

		/// <summary>
		/// Recalculate the layout of the contents
		/// </summary>
        [Description("Recalculate the layout of the contents")]
        public override void RecalcLayout()
		{
			// When the item has an owning bar, layout is left to it; otherwise the divider takes
			// its own 5 by 16 size.
			if (this.GetOwner() != null)
            {
                this.GetOwner().RefreshLayout();
            }
			else
			{
				this.ResizeContent(this.RecalcSize());
			}
		}

		/// <summary>
		/// Resize the contents to a given size
		/// </summary>
        [Description("Resize the contents to a given size")]
        public override void ResizeContent(System.Drawing.Size size)
		{
			this.sep.Size = size;
		}
	}
}
