/*
 * Maps string keys to cool bar items so an item can be found by name, and maps an item back to its
 * key. It is a thin typed layer over the Hashtable that DictionaryBase keeps, with no hooks, so
 * adding or removing an item here does not attach it to or detach it from any cool bar.
 */
using System;
using System.Collections;
using System.ComponentModel;


namespace ChartCommands
{
    /// <summary>
    /// Cool Bar Item Dictionary class
    /// </summary>
    [Description("Cool Bar Item Dictionary class")]
    internal sealed class CoolBarItemDictionary : DictionaryBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        [Description("Constructor")]
        public CoolBarItemDictionary()
        {
        }

        /// <summary>
        /// Gets or sets the <see cref="CoolBarItem"/> for the specified key.
        /// </summary>
        /// <value></value>
        public CoolBarItem this[string key]
        {
            get
            {
                // A missing key returns null rather than throwing; the setter adds a new entry or
                // replaces an existing one.
                return this.Dictionary[key] as CoolBarItem;
            }
            set
            {
                this.Dictionary[key] = value;
            }
        }

        #region Collection Methods

        /// <summary>
        /// Add a cool item bar
        /// </summary>
        [Description("Add a cool item bar")]
        public void AddItem( string key, CoolBarItem coolBarItem )
        {
            // Throws ArgumentException if the key already exists; use the indexer to replace an
            // entry.
            this.Dictionary.Add( key, coolBarItem );
        }

        /// <summary>
        /// Remove a cool bar item
        /// </summary>
        [Description("Remove a cool bar item")]
        public void RemoveItem( string key )
        {
            // Removing a key that is not present does nothing.
            this.Dictionary.Remove( key );
        }

        /// <summary>
        /// Check for a cool bar item
        /// </summary>
        [Description("Check for a cool bar item")]
        public bool ContainsItem( string key )
        {
            return this.Dictionary.Contains( key );
        }

        /// <summary>
        /// Find first key for a cool bar item
        /// </summary>
        [Description("Find first key for a cool bar item")]
        public string FindItemKey( CoolBarItem value )
        {
            // Linear search that compares by reference and returns null when nothing matches; if
            // one item is stored under several keys, which key comes back depends on the
            // hashtable's enumeration order.
            foreach (DictionaryEntry de in this.Dictionary)
            {
                if (de.Value == value)
                {
                    return de.Key as string;
                }
            }
            return null;
        }

        #endregion
    }
}
