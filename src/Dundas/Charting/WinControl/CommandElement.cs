using System;
using System.Windows.Forms;
using ChartCommands;

namespace Dundas.Charting.WinControl
{
	/// <summary>
	/// Base class for all hit test based commands.
	/// Some of the command need to be placed in the command
	/// list, so they can register for events.
	/// </summary>
	public class CommandElement : ChartElement2, IDisposable
	{
		#region Fields

        // Parent object.
        private ChartElement2 parent = null;

        // Reference to the chart picture object.
        private ChartPicture chartPicture = null;

		/// <summary>
		/// Flag: Has Dispose already been called?
		/// </summary>
		protected internal bool disposed = false;

        #endregion // Fields

        #region Constructors

        /// <summary>
		/// Main constructor
		/// </summary>
		public CommandElement()
		{
		}

        #endregion // Constructors

		#region Properties

        /// <summary>
        /// Parent object.
        /// </summary>
        ChartElement2 ChartElement2.Parent
        {
            get
            {
                return this.parent;
            }
            set
            {
                this.parent = value;
            }
        }

        /// <summary>
        /// Gets or sets reference to the chart picture object
        /// </summary>
        ChartPicture ChartElement2.Chart
        {
            get
            {
                return this.chartPicture;
            }
            set
            {
                if (this.chartPicture != value)
                {
                    if (value == null)
                    {
                        if (this.chartPicture != null)
                        {
                            this.OnRemove();
                        }
                        this.chartPicture = value;
                        return;
                    }

                    this.chartPicture = value;
                    this.OnAdded();
                }
            }
        }

        /// <summary>
        /// ChartUI reference.
        /// </summary>
        internal virtual ChartUI ChartUI
        {
            get
            {
                if (this.chartPicture != null)
                {
                    return this.chartPicture.ChartUI;
                }
                return null;
            }
        }

        /// <summary>
        /// Indicates that the ChartUI is initialized
        /// </summary>
        internal bool IsChartUIReady()
        {
            return (this.ChartUI != null && this.ChartUI.isReady);
        }

        /// <summary>
        /// Parent collection
        /// </summary>
        internal virtual CommandElementCollection Collection
        {
            get
            {
                // Get parent as CommandElementCollection
                if ((object)this.parent is CommandElementCollection)
                {
                    return (CommandElementCollection)((object)parent);
                }
                return null;
            }
        }

		#endregion Properties

		#region Virtual Methods

        /// <summary>
        /// Indicates if the object can be removed.
        /// </summary>
        /// <returns>True if can be removed</returns>
        internal virtual bool CanRemove()
        {
            return true;
        }

        /// <summary>
        /// Called when the object is removed.
        /// </summary>
        internal virtual void OnRemove()
        {
            if (this.IsChartUIReady())
            {
                this.ChartUI.DispatchCommandMessage(CommandMessage.CommandElementRemoved, this, this.Collection.isAddingDefaults);
            }
        }

        /// <summary>
        /// Called when the object is added.
        /// </summary>
        internal virtual void OnAdded()
        {
            if (this.IsChartUIReady())
            {
                this.ChartUI.DispatchCommandMessage(CommandMessage.CommandElementAdded, this, this.Collection.isAddingDefaults);
            }
        }

        /// <summary>
        /// Called when command is changed and chart is not updated.
        /// </summary>
        /// <param name="msg">Command message</param>
        /// <param name="sender">Message sender</param>
        /// <param name="parameters">Message parameters</param>
        internal virtual void OnCommandMessage(CommandMessage msg, object sender, object parameters)
        {
        }

        #endregion // Virtual Methods

		#region UI Methods

		/// <summary>
		/// Tells the parent to refresh itself
		/// </summary>
		internal virtual void Invalidate()
		{
            if (this.ChartUI != null)
            {
                this.ChartUI.Refresh();
            }
		}

        #endregion // UI Methods

		#region IDisposable Members

		/// <summary>
		/// Public dispose method
		/// </summary>
		public void Dispose() 
		{
			// Dispose of the managed and unmanaged resources
			Dispose(true);

			// Take yourself off of the finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Virtual dispose method
		/// </summary>
		/// <param name="disposing"></param>
        internal virtual void Dispose(bool disposing)
		{
			// Check to see if Dispose has already been called.
			if(!this.disposed)
			{
				// If disposing equals true, dispose all managed 
				// and unmanaged resources.
				if(disposing)
				{
					// Call virtual method to dispose of managed resources
					OnDispose();
				}
			}
		
			// Note disposing has been done.
			disposed = true;
		}

		/// <summary>
		/// Called when Dispose method has been called
		/// </summary>
        internal virtual void OnDispose()
		{
		}
		
		#endregion
	}
}
