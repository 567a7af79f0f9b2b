/*
 * Wraps a fixed-width text box control as a cool bar item and republishes the control's text edits
 * as the item's own TextChanged event. The item creates its CoolBarTextBoxControl once and exposes
 * it through Control. Its size comes from that control's stored width and height. Layout goes to
 * the owning cool bar (GetOwner) when that is not null. The control calls RaiseTextChanged
 * below on each edit made while not populating, and that call raises TextChanged with the item as
 * sender.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ChartCommands
{
	/// <summary>
	/// Cool Bar Text Box class
	/// </summary>
	[DescriptionAttribute("Cool Bar Text Box class.")]
	internal class CoolBarTextBox : CoolBarItem
	{
		#region Text Box Control Objects

		/// <summary>
		/// The text box behind the cool bar item
		/// </summary>
		[DescriptionAttribute("The text box behind the cool bar item.")]
		private CoolBarTextBoxControl textBox						        = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		[DescriptionAttribute("Constructor.")]
		public CoolBarTextBox(int textWidth) : base()
		{
			// The control keeps a reference back to this item so that its text edits can raise
			// TextChanged here.
			textBox = new CoolBarTextBoxControl(this, textWidth);
		}

		#endregion

		#region Base Overrides

		/// <summary>
		/// The Control inside the cool bar item
		/// </summary>
		[BrowsableAttribute(true)]
		[CategoryAttribute("Data.")]
		[DescriptionAttribute("The Control inside the cool bar item.")]
		public override Control Control
		{
			get { return textBox; }
		}

		#endregion

		#region Single Text Box Methods

        /// <summary>
        /// Recalculates the size of the text box contents
        /// </summary>
        [DescriptionAttribute("Recalculates the size of the text box contents.")]
        public override Size RecalcSize()
        {
            return textBox.GetContentSize();
        }

        /// <summary>
        /// Recalculate the layout of the text box contents
        /// </summary>
        [DescriptionAttribute("Recalculate the layout of the text box contents.")]
        public override void RecalcLayout()
        {
            // When the item has an owning bar, the bar refreshes the layout and this item does not
            // resize itself. Only when it is null does the control get its stored size.
            if (base.GetOwner() != null)
            {
                base.GetOwner().RefreshLayout();
                return;
            }

    	    ResizeContent(RecalcSize());
        }

        /// <summary>
        /// Resize the contents of the text box to a given size
        /// </summary>
        [DescriptionAttribute("Resize the contents of the text box to a given size.")]
        public override void ResizeContent(Size size)
        {
            textBox.Size = size;
        }

		#endregion

		#region Single Text Box Events

		/// <summary>
		/// Text Changed Event
		/// </summary>
		private EventHandler textChanged             = null;

		/// <summary>
		/// Add/Remove Text Changed Delegate methods
		/// </summary>
		public event EventHandler TextChanged
		{
			add		{ textChanged += value;	}
			remove	{ textChanged -= value;	}
		}

		/// <summary>
		/// Raises the TextChanged event
		/// </summary>
		[DescriptionAttribute("Raises the TextChanged event.")]
		public void RaiseTextChanged()
		{
			OnTextChanged(System.EventArgs.Empty);
		}

		/// <summary>
		/// Handles the TextChanged event
		/// </summary>
		[DescriptionAttribute("Handles the TextChanged event.")]
		protected virtual void OnTextChanged(System.EventArgs e)
		{
			// Handlers receive this item as sender, not the inner text box control.
			if ((object) textChanged != null)
				textChanged((object) this, e);
		}

		#endregion
	}
}
