/*
 * Typed list of bar and rectangle pairs, used as scratch space by the slot's layout. It adds no
 * hooks to CollectionBase, so entries are stored exactly as given. The slot keeps the list ordered
 * by left edge by choosing the insert positions itself.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace ChartCommands
{
    /// <summary>
    /// CoolBar Rectangle Collection class
    /// </summary>
    [Description("CoolBar Rectangle Collection class")]
    internal sealed class CoolBarRectangleCollection : CollectionBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        [Description("Constructor")]
        public CoolBarRectangleCollection()
        {
        }

        /// <summary>
        /// Gets or sets the <see cref="CoolBarRectangle"/> at the specified index.
        /// </summary>
        /// <value></value>
        public CoolBarRectangle this[int index]
        {
            get
            {
                // An out-of-range index throws ArgumentOutOfRangeException, and an entry of
                // another type comes back as null.
                return this.List[index] as CoolBarRectangle;
            }
            set
            {
                this.List[index] = value;
            }
        }

        #region Collection Methods

        /// <summary>
        /// Add a cool bar rectangle
        /// </summary>
        [Description("Add a cool bar rectangle")]
        public int AddRectangle( CoolBarRectangle rectangle )
        {
            // CollectionBase rejects null with ArgumentNullException.
            return this.List.Add( rectangle );
        }

        /// <summary>
        /// Insert a cool bar rectangle
        /// </summary>
        [Description("Insert a cool bar rectangle")]
        public void InsertRectangle( int index, CoolBarRectangle rectangle )
        {
            // The index may equal Count, which appends; the slot's layout uses this to place a
            // pair before the first one with an equal or greater left edge.
            this.List.Insert( index, rectangle );
        }

        /// <summary>
        /// Remove a cool bar rectangle
        /// </summary>
        [Description("Remove a cool bar rectangle")]
        public void RemoveRectangle( CoolBarRectangle rectangle )
        {
            // Throws ArgumentException when the pair is not present.
            this.List.Remove( rectangle );
        }

        /// <summary>
        /// Return index of a cool bar rectangle
        /// </summary>
        [Description("Return index of a cool bar rectangle")]
        public int IndexOfRectangle( CoolBarRectangle rectangle )
        {
            // Matching uses Equals, which this pair class leaves as reference identity, so only
            // the same instance is found.
            return this.List.IndexOf( rectangle );
        }

        /// <summary>
        /// Check for a cool bar rectangle
        /// </summary>
        [Description("Check for a cool bar rectangle")]
        public bool ContainsRectangle( CoolBarRectangle rectangle )
        {
            return this.List.Contains( rectangle );
        }

        #endregion
    }
}
