/*
 * Keeps the cool bars of one slot and keeps three other things in step with that list: each bar's
 * slot owner, the slot's child controls and the slot's draw-order collection. CollectionBase sends
 * every change through the hooks below. They attach or detach the bar before the list changes and
 * ask the slot to lay out after it. As a result, a bar added or removed here joins or leaves the
 * controls and the draw order at the same time.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ChartCommands
{
    /// <summary>
    /// Cool Bar Collection class
    /// </summary>
    [Description("Cool Bar Collection class")]
    internal sealed class CoolBarCollection2 : CollectionBase
    {
        /// <summary>
        /// The owner of this collection
        /// </summary>
        [Description("The owner of this collection")]
        private CoolBarSlot slot = null;

        /// <summary>
        /// Constructor
        /// </summary>
        [Description("Constructor")]
        public CoolBarCollection2( CoolBarSlot owner )
        {
            // The owner is fixed for the collection's life, and every hook dereferences it.
            this.slot = owner;
        }

        /// <summary>
        /// Gets the owner.
        /// </summary>
        public CoolBarSlot GetOwner()
        {
            return this.slot;
        }

        /// <summary>
        /// Gets or sets the <see cref="CoolBar"/> at the specified index.
        /// </summary>
        /// <value></value>
        public CoolBar this[int index]
        {
            get
            {
                // The as cast returns null for an entry that is not a CoolBar; an index outside 0
                // to Count-1 throws ArgumentOutOfRangeException.
                return this.List[index] as CoolBar;
            }
            set
            {
                this.List[index] = value;
            }
        }

        #region Collection Methods

        /// <summary>
        /// Add a cool bar
        /// </summary>
        [Description("Add a cool bar")]
        public int Add( CoolBar coolBar )
        {
            // Returns the list index; CollectionBase rejects null with ArgumentNullException
            // before OnInsert runs.
            return this.List.Add( coolBar );
        }

        /// <summary>
        /// Insert a cool bar
        /// </summary>
        [Description("Insert a cool bar")]
        public void InsertCoolBar( int index, CoolBar coolBar )
        {
            this.List.Insert( index, coolBar );
        }

        /// <summary>
        /// Remove a cool bar
        /// </summary>
        [Description("Remove a cool bar")]
        public void RemoveCoolBar( CoolBar coolBar )
        {
            // CollectionBase throws ArgumentException when the bar is not in the list, before any
            // detaching happens.
            this.List.Remove( coolBar );
        }

        /// <summary>
        /// Return index of a cool bar
        /// </summary>
        [Description("Return index of a cool bar")]
        public int IndexOfCoolBar( CoolBar coolBar )
        {
            return this.List.IndexOf( coolBar );
        }

        /// <summary>
        /// Check for a cool bar
        /// </summary>
        [Description("Check for a cool bar")]
        public bool ContainsCoolBar( CoolBar coolBar )
        {
            return this.List.Contains( coolBar );
        }

        #endregion

        #region Collection Events

        /// <summary>
        /// Handle the insert event
        /// </summary>
        [Description("Handle the insert event")]
        protected override void OnInsert(int index, object item)
        {
            CoolBar coolBar = item as CoolBar;
            if (coolBar != null)
            {
                coolBar.SetSlotOwner(this.GetOwner());
                this.GetOwner().Controls.Add(coolBar);
                // New bars always go to the end of the draw order, whatever index they are
                // inserted at, so list order and draw order can differ.
                this.GetOwner().GetDrawOrder().AddBar(coolBar);
            }
            base.OnInsert (index, item);
        }

        /// <summary>
        /// Handle the insert complete event
        /// </summary>
        [Description("Handle the insert complete event")]
        protected override void OnInsertComplete(int index, object item)
        {
            base.OnInsertComplete (index, item);
            // The slot lays out again after the list has changed; a docked slot passes this on to
            // its dock.
            this.GetOwner().RefreshLayout();
        }

        /// <summary>
        /// Handle the set event
        /// </summary>
        [Description("Handle the set event")]
        protected override void OnSet(int index, object oldItem, object newItem)
        {
            // The old bar is fully detached before the new one is attached; setting the same bar
            // again leaves it at the end of the draw order.
            CoolBar coolBar = oldItem as CoolBar;
			if (coolBar != null)
			{
				coolBar.SetSlotOwner(null);
				this.GetOwner().Controls.Remove(coolBar);
				this.GetOwner().GetDrawOrder().RemoveBar(coolBar);
			}

            coolBar = newItem as CoolBar;
            if (coolBar != null)
            {
                coolBar.SetSlotOwner(this.GetOwner());
                this.GetOwner().Controls.Add(coolBar);
                this.GetOwner().GetDrawOrder().AddBar(coolBar);
            }

            base.OnSet (index, oldItem, newItem);
        }

        /// <summary>
        /// Handle the set complete event
        /// </summary>
        [Description("Handle the set complete event")]
        protected override void OnSetComplete(int index, object oldItem, object newItem)
        {
            base.OnSetComplete (index, oldItem, newItem);
            this.GetOwner().RefreshLayout();
        }

        /// <summary>
        /// Handle the remove event
        /// </summary>
        [Description("Handle the remove event")]
        protected override void OnRemove(int index, object item)
        {
            // The bar leaves the controls and the draw order before it leaves the list; layout
            // follows in OnRemoveComplete.
            CoolBar coolBar = item as CoolBar;
            if (coolBar != null)
            {
                coolBar.SetSlotOwner(null);
                this.GetOwner().Controls.Remove(coolBar);
                this.GetOwner().GetDrawOrder().RemoveBar(coolBar);
            }
            base.OnRemove (index, item);
        }

        /// <summary>
        /// Handle the remove complete event
        /// </summary>
        [Description("Handle the remove complete event")]
        protected override void OnRemoveComplete(int index, object item)
        {
            base.OnRemoveComplete (index, item);
            this.GetOwner().RefreshLayout();
        }

        /// <summary>
        /// Handle the clear event
        /// </summary>
        [Description("Handle the clear event")]
        protected override void OnClear()
        {
            // Clear bypasses OnRemove, so every bar is detached here, and a single layout pass
            // follows in OnClearComplete.
            foreach( CoolBar bar in this.List )
            {
                bar.SetSlotOwner(null);
                this.GetOwner().Controls.Remove(bar);
                this.GetOwner().GetDrawOrder().RemoveBar(bar);
            }
            base.OnClear ();
        }

        /// <summary>
        /// Handle the clear complete event
        /// </summary>
        [Description("Handle the clear complete event")]
        protected override void OnClearComplete()
        {
            base.OnClearComplete ();
            // Runs once after the list is empty, so the slot lays out with no bars left.
            this.GetOwner().RefreshLayout ();
        }

        #endregion
    }
}
