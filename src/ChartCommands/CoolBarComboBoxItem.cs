/*
 * Wraps a combo box so it can sit on a cool bar as an item, and lets callers subscribe to its
 * selection and text changes. The item owns a CoolBarComboBox created with the requested width.
 * That inner control forwards its own change notifications back here, where they reach handlers
 * kept in two private delegate fields. Sizing comes from the inner control's fixed content size.
 * Layout is either handed to the owning cool bar (GetOwner) or applied directly to
 * the combo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ChartCommands
{
    /// <summary>
    /// Cool Bar Combo Box class
    /// </summary>
	[Description("Cool Bar Combo Box class")]
	internal class CoolBarComboBoxItem : CoolBarItem
	{
		/// <summary>
		/// Handlers of the selected index changed notification
		/// </summary>
		private EventHandler selectedIndexChanged;

		/// <summary>
		/// Handlers of the text changed notification
		/// </summary>
		private EventHandler textChanged;

		/// <summary>
		/// The combo box behind the cool bar item
		/// </summary>
        [Description("The combo box behind the cool bar item")]
        private CoolBarComboBox comboBox = null;

		/// <summary>
		/// Constructor
		/// </summary>
        [Description("Constructor")]
        public CoolBarComboBoxItem(int comboWidth)
		{
			// The inner control keeps a back reference to this item so its change notifications
			// can be routed to the handlers below.
			this.comboBox = new CoolBarComboBox(this, comboWidth);
		}

		/// <summary>
		/// The Control inside the cool bar item
		/// </summary>
		[Category("Data")]
		[Browsable(true)]
		[Description("The Control inside the cool bar item")]
		public override Control Control
		{
			get
			{
				return this.comboBox;
			}
		}


		/// <summary>
		/// Recalculates the size of the combo box contents
		/// </summary>
        [Description("Recalculates the size of the combo box contents")]
        public override Size RecalcSize()
		{
			// Returns the width given to the constructor and the height the combo box had when it
			// was created, so repeated calls always give the same size.
			return this.comboBox.CalculateContentSize();
		}

		/// <summary>
		/// Recalculate the layout of the combo box contents
		/// </summary>
        [Description("Recalculate the layout of the combo box contents")]
        public override void RecalcLayout()
		{
			// When the item has an owning bar, layout is delegated to it; otherwise the combo is
			// resized to its own content size.
			if(base.GetOwner() != null)
			{
				base.GetOwner().RefreshLayout();
			}
			else
			{
				this.ResizeContent(this.RecalcSize());
			}
		}
		
		/// <summary>
		/// Resize the contents of the combo box to a given size
		/// </summary>
        [Description("Resize the contents of the combo box to a given size")]
        public override void ResizeContent(Size size)
		{
			this.comboBox.Size = size;
		}

        #region Events
        /// <summary>
        /// Adds a handler that is called when the selected index changes
        /// </summary>
        public void AddSelectedIndexChanged(EventHandler handler)
        {
            // Delegate combination allows the same handler to be added more than once; it is then
            // invoked once per addition, and each removal takes off one instance.
            this.selectedIndexChanged += handler;
        }

        /// <summary>
        /// Removes a handler of the selected index change
        /// </summary>
        public void RemoveSelectedIndexChanged(EventHandler handler)
        {
            this.selectedIndexChanged -= handler;
        }

        /// <summary>
        /// Raises the SelectedIndexChanged event
        /// </summary>
        [Description("Raises the SelectedIndexChanged event")]
        public void RaiseSelectedIndexChanged()
        {
            // Called by the inner combo box when its selection changes while it is not populating.
            this.OnSelectedIndexChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event
        /// </summary>
        [Description("Handles the SelectedIndexChanged event")]
        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            // The null check covers the case where no handler was ever added, or all of them were
            // removed.
            if (this.selectedIndexChanged != null)
            {
                this.selectedIndexChanged(this, e);
            }
        }

        /// <summary>
        /// Adds a handler that is called when the text changes
        /// </summary>
        public void AddTextChanged(EventHandler handler)
        {
            this.textChanged += handler;
        }

        /// <summary>
        /// Removes a handler of the text change
        /// </summary>
        public void RemoveTextChanged(EventHandler handler)
        {
            this.textChanged -= handler;
        }

        /// <summary>
        /// Raises the TextChanged event
        /// </summary>
        [Description("Raises the TextChanged event")]
        public void RaiseTextChanged()
        {
            // Called by the inner combo box when its text changes while it is not populating.
            this.OnTextChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Handles the TextChanged event
        /// </summary>
        [Description("Handles the TextChanged event")]
        protected virtual void OnTextChanged(EventArgs e)
        {
            if (this.textChanged != null)
            {
                this.textChanged(this, e);
            }
        } 
        #endregion
    }
}
