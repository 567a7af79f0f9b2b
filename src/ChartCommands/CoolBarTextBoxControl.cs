/*
 * TextBox subclass that sits behind a CoolBarTextBox item. It reports a fixed size: the width
 * given at construction and the height it had then. It forwards each text change to the item
 * unless the populating flag is set, so code that fills the text can call SetPopulating(true)
 * first to keep the item's TextChanged from firing, and clear it afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ChartCommands
{
	/// <summary>
	/// Cool Bar Text Box Control class
	/// </summary>
	[DescriptionAttribute("Cool Bar Text Box Control class.")]
	internal class CoolBarTextBoxControl : TextBox
	{
		#region Text Box Data Members

		/// <summary>
		/// The outer text box item for this control
		/// </summary>
		[DescriptionAttribute("The outer text box item for this control.")]
		private CoolBarTextBox textBoxItem					    = null;

		/// <summary>
		/// The width of the text box
		/// </summary>
		[DescriptionAttribute("The width of the text box.")]
		private int textWidth					    = 0;

		/// <summary>
		/// The height of the text box
		/// </summary>
		[DescriptionAttribute("The height of the text box.")]
		private int textHeight					    = 0;

		/// <summary>
		/// The in-population semaphore
		/// </summary>
		[DescriptionAttribute("The in-population semaphore.")]
		private bool populating                     = false;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		[DescriptionAttribute("Constructor.")]
		public CoolBarTextBoxControl(CoolBarTextBox textBox, int textWidth)
		{
			textBoxItem = textBox;
			this.textWidth = textWidth;
			// Height is read once, after the TextBox base constructor has run, so later changes to
			// Height do not alter GetContentSize.
			textHeight = this.Height;

			// With Selectable cleared and TabStop off, keyboard tab navigation skips this box.
			SetStyle(ControlStyles.Selectable, false);
		    this.TabStop = false;
		}

		#endregion

		#region Data Members Access Methods

        /// <summary>
		/// Gets the parent organizer object
		/// </summary>
		public CoolBar GetContainer()
		{
			return ((CoolBarItem) this.GetItem()).GetOwner();
		}

		/// <summary>
		/// Gets the cool bar item for this control
		/// </summary>
		public CoolBarTextBox GetItem()
		{
			return textBoxItem;
		}

		/// <summary>
		/// Gets the flag for population type
		/// </summary>
		public bool IsPopulating()
		{
			return populating;
		}

		/// <summary>
		/// Sets the flag for population type
		/// </summary>
		public void SetPopulating(bool value)
		{
			populating = value;
		}

		#endregion

		#region Text Box Method

        /// <summary>
        /// Recalculates the size of the text box contents
        /// </summary>
        [DescriptionAttribute("Recalculates the size of the text box contents.")]
        public Size GetContentSize()
        {
            // For example, built with width 120 while Height was 20, this returns 120 x 20
            // whatever the current text is.
            return new Size(textWidth, textHeight);
        }

		#endregion

		#region Text Box Event Handlers

		/// <summary>
		/// Handles the text changed event
		/// </summary>
		[DescriptionAttribute("Handles the text changed event.")]
		protected override void OnTextChanged(System.EventArgs e)
		{
			// The item's event fires before the base raises this control's own TextChanged. While
			// populating, only the control's own event fires.
			if (!IsPopulating())
			    GetItem().RaiseTextChanged();
	
			base.OnTextChanged(e);
		}

		#endregion
	}
}
