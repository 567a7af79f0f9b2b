/*
 * Keeps the ordered list of slots belonging to one cool bar dock and keeps the dock's child
 * controls in step with it. CollectionBase routes every add, insert, set, remove and clear through
 * the hooks below. The before-hooks attach or detach the slot's dock reference and its control
 * parentage, and the after-hooks ask the owning dock to lay out again. List order is the
 * top-to-bottom order the dock uses when stacking slots.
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
    internal sealed class CoolBarSlotCollection : CollectionBase
    {
        /// <summary>
        /// The cool bar dock owner of this collection
        /// </summary>
        [Description("The cool bar dock owner of this collection")]
        private CoolBarDock dock = null;

        /// <summary>
        /// Constructor
        /// </summary>
        [Description("Constructor")]
        public CoolBarSlotCollection( CoolBarDock owner )
        {
            // The owner is fixed for the collection's life, and every hook dereferences it, so a
            // null owner makes any change throw NullReferenceException.
            this.dock = owner;
        }

        /// <summary>
        /// Gets the owner.
        /// </summary>
        /// <value></value>
        private CoolBarDock Owner
        {
            get
            {
                return this.dock;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="CoolBarSlot"/> at the specified index.
        /// </summary>
        /// <value></value>
        public CoolBarSlot this[int index]
        {
            get
            {
                // The as cast returns null for an entry that is not a CoolBarSlot; an index
                // outside 0 to Count-1 throws ArgumentOutOfRangeException.
                return this.List[index] as CoolBarSlot;
            }
            set
            {
                this.List[index] = value;
            }
        }

        #region Collection Methods

        /// <summary>
        /// Adds a cool bar slot to the collection
        /// </summary>
        [Description("Adds a cool bar slot to the collection")]
        public int Add( CoolBarSlot slot )
        {
            // Returns the new slot's index; CollectionBase rejects a null slot with
            // ArgumentNullException before any hook runs.
            return this.List.Add( slot );
        }

        /// <summary>
        /// Inserts a cool bar slot into the collection
        /// </summary>
        [Description("Inserts a cool bar slot into the collection")]
        public void InsertSlot( int index, CoolBarSlot slot )
        {
            this.List.Insert( index, slot );
        }

        /// <summary>
        /// Remove a cool bar slot
        /// </summary>
        [Description("Remove a cool bar slot")]
        public void RemoveSlot( CoolBarSlot slot )
        {
            // CollectionBase throws ArgumentException if the slot is not in the list, before
            // OnRemove runs.
            this.List.Remove( slot );
        }

        /// <summary>
        /// Return index of a cool bar slot
        /// </summary>
        [Description("Return index of a cool bar slot")]
        public int IndexOfSlot( CoolBarSlot slot )
        {
            return this.List.IndexOf( slot );
        }

        /// <summary>
        /// Check for a cool bar slot
        /// </summary>
        [Description("Check for a cool bar slot")]
        public bool ContainsSlot( CoolBarSlot slot )
        {
            return this.List.Contains( slot );
        }

        #endregion

        #region Collection Events

        /// <summary>
        /// Handles the insert event
        /// </summary>
        [Description("Handles the insert event")]
        protected override void OnInsert(int index, object item)
        {
            // Runs before the slot enters the list: the slot learns its dock and becomes a child
            // control of it, so it can be positioned once layout runs.
            CoolBarSlot slot = item as CoolBarSlot;
            if (slot != null)
            {
                slot.SetDock(this.Owner);
                this.Owner.Controls.Add( slot );
            }
            base.OnInsert (index, item);
        }

        /// <summary>
        /// Handles the insert complete event
        /// </summary>
        [Description("Handles the insert complete event")]
        protected override void OnInsertComplete(int index, object item)
        {
            base.OnInsertComplete(index, item);
            // Runs after the list has changed, so the dock's layout already sees the new slot in
            // its stacking order; between BeginLayout and EndLayout, the dock defers this.
            this.Owner.RefreshLayout();
        }

        /// <summary>
        /// Handles the set event
        /// </summary>
        [Description("Handles the set event")]
        protected override void OnSet(int index, object oldItem, object newItem)
        {
            // The replaced slot is detached first, so it stops referring to this dock and leaves
            // its controls before the new slot is added.
            CoolBarSlot slot = oldItem as CoolBarSlot;
			if (slot != null)
			{
				slot.SetDock(null);
				this.Owner.Controls.Remove( slot );
            }

            slot = newItem as CoolBarSlot;
            if (slot != null)
            {
                slot.SetDock(this.Owner);
                this.Owner.Controls.Add( slot );
            }

            base.OnSet (index, oldItem, newItem);
        }

        /// <summary>
        /// Handles the set complete event
        /// </summary>
        [Description("Handles the set complete event")]
        protected override void OnSetComplete(int index, object oldItem, object newItem)
        {
            base.OnSetComplete (index, oldItem, newItem);
            this.Owner.RefreshLayout();
        }

        /// <summary>
        /// Handles the remove event
        /// </summary>
        [Description("Handles the remove event")]
        protected override void OnRemove(int index, object item)
        {
            // Detaches the slot before it leaves the list; the layout refresh waits for
            // OnRemoveComplete.
            CoolBarSlot slot = item as CoolBarSlot;
            if (slot != null)
            {
                slot.SetDock(null);
                this.Owner.Controls.Remove( slot );
            }
            base.OnRemove (index, item);
        }

        /// <summary>
        /// Handles the remove complete event
        /// </summary>
        [Description("Handles the remove complete event")]
        protected override void OnRemoveComplete(int index, object item)
        {
            base.OnRemoveComplete (index, item);
            this.Owner.RefreshLayout();
        }

        /// <summary>
        /// Handles the clear event
        /// </summary>
        [Description("Handles the clear event")]
        protected override void OnClear()
        {
            // Clear does not go through OnRemove, so each slot is detached here; the foreach cast
            // assumes every entry is a CoolBarSlot.
            foreach( CoolBarSlot slot in this.List )
            {
                slot.SetDock(null);
                this.Owner.Controls.Remove( slot );
            }
            base.OnClear ();
        }

        /// <summary>
        /// Handles the clear complete event
        /// </summary>
        [Description("Handles the clear complete event")]
        protected override void OnClearComplete()
        {
            base.OnClearComplete ();
            // A single layout pass runs after all slots are gone, rather than one pass per slot.
            this.Owner.RefreshLayout ();
        }

        #endregion
    }
}
