/*
 * Maps string keys to cool bar docks so a dock can be found by name, and maps a dock back to its
 * key. It is a thin typed layer over the Hashtable that DictionaryBase keeps, with no hooks, so
 * adding or removing a dock here does not touch the dock itself.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace ChartCommands
{
    /// <summary>
    /// Cool Bar Dock Dictionary class
    /// </summary>
    [Description("Cool Bar Dock Dictionary class")]
    internal sealed class CoolBarDockDictionary : DictionaryBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        [Description("Constructor")]
        public CoolBarDockDictionary()
        {
        }

        /// <summary>
        /// Gets or sets the <see cref="CoolBarDock"/> for the specified key.
        /// </summary>
        /// <value></value>
        public CoolBarDock this[string key]
        {
            get
            {
                // A missing key returns null rather than throwing; the setter adds a new entry or
                // replaces an existing one.
                return this.Dictionary[key] as CoolBarDock;
            }
            set
            {
                this.Dictionary[key] = value;
            }
        }

        #region Collection Methods

        /// <summary>
        /// Add a cool bar dock
        /// </summary>
        [Description("Add a cool bar dock")]
        public void AddDock( string key, CoolBarDock coolBarDock )
        {
            // Throws ArgumentException if the key already exists; use the indexer to replace an
            // entry.
            this.Dictionary.Add( key, coolBarDock );
        }

        /// <summary>
        /// Remove a cool bar dock
        /// </summary>
        [Description("Remove a cool bar dock")]
        public void RemoveDock( string key )
        {
            // Removing a key that is not present does nothing.
            this.Dictionary.Remove( key );
        }

        /// <summary>
        /// Check for a cool bar dock
        /// </summary>
        [Description("Check for a cool bar dock")]
        public bool ContainsDock( string key )
        {
            return this.Dictionary.Contains( key );
        }

        /// <summary>
        /// Find first key for a cool bar dock
        /// </summary>
        [Description("Find first key for a cool bar dock")]
        public string FindDockKey( CoolBarDock value )
        {
            // Linear search that compares by reference and returns null when nothing matches; if
            // one dock is stored under several keys, which key comes back depends on the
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
