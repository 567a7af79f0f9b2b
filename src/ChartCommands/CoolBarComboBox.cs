/*
 * Supplies the Windows Forms combo box behind a CoolBarComboBoxItem and relays its selection and
 * text changes to that item. Its reported content size is fixed at construction. A populating flag
 * lets callers fill the list without those changes reaching the item's handlers, while the
 * control's own ComboBox events are raised either way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ChartCommands
{
    /// <summary>
    /// Cool Bar Combo Box Control class
    /// </summary>
	[Description("Cool Bar Combo Box Control class")]
	internal class CoolBarComboBox : ComboBox
	{
		/// <summary>
		/// The outer combo box item for this control
		/// </summary>
		[Description("The outer combo box item for this control")]
		private CoolBarComboBoxItem coolBarItem = null;
		
		/// <summary>
		/// The width of the combo box
		/// </summary>
        [Description("The width of the combo box")]
        private int width = 0;

		/// <summary>
		/// The height of the combo box
		/// </summary>
        [Description("The height of the combo box")]
        private int height = 0;

		/// <summary>
		/// The in-population semaphore.
		/// </summary>
        [Description("The in-population semaphore.")]
        private bool inPopulate = false;

		/// <summary>
		/// Constructor
		/// </summary>
        [Description("Constructor")]
        public CoolBarComboBox(CoolBarComboBoxItem comboBox, int comboWidth)
		{
			this.coolBarItem = comboBox;
			this.width = comboWidth;
			// Captures the default height before any resize, so CalculateContentSize keeps
			// returning it even after ResizeContent has changed Size.
			this.height = this.Height;

			// Keeps the combo box out of the tab order and off the standard selection rules.
			this.SetStyle(ControlStyles.Selectable, false);
			this.TabStop = false;
		}


        /// <summary>
        /// Gets the cool bar.
        /// </summary>
        public CoolBar GetCoolBar()
        {
            return ((CoolBarItem)this.GetComboBoxItem()).GetOwner();
        }

		/// <summary>
		/// Gets the coolbar item.
		/// </summary>
		public CoolBarComboBoxItem GetComboBoxItem()
        {
            return this.coolBarItem;
        }

		/// <summary>
		/// Gets a value indicating whether the combo box is being populated.
		/// </summary>
		public bool IsPopulating()
		{
			return this.inPopulate;
		}

		/// <summary>
		/// Sets a value indicating whether the combo box is being populated.
		/// </summary>
		public void SetPopulating(bool value)
		{
			this.inPopulate = value;
		}

		/// <summary>
		/// Recalculates the size of the combo box contents
		/// </summary>
        [Description("Recalculates the size of the combo box contents")]
        public Size CalculateContentSize()
		{
			// Returns the constructor width with the captured default height, whatever size the
			// control currently has.
			return new Size(this.width, this.height);
		}

        #region Event Handlers

        /// <summary>
        /// Handles the selected index changed event
        /// </summary>
        [Description("Handles the selected index changed event")]
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // While populating, the item's handlers are skipped; the base call still runs, so the
            // ComboBox's own SelectedIndexChanged subscribers are notified either way.
            if (!this.IsPopulating())
            {
                this.GetComboBoxItem().RaiseSelectedIndexChanged();
            }
            base.OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// Handles the text changed event
        /// </summary>
        [Description("Handles the text changed event")]
        protected override void OnTextChanged(EventArgs e)
        {
            if (!this.IsPopulating())
            {
                this.GetComboBoxItem().RaiseTextChanged();
            }
            base.OnTextChanged(e);
        } 
        #endregion
    }
}
