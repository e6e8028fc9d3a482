/*
 * Internal typed view of Utils.Map from LinkKey to DataObject. Casting the key to object makes
 * each accessor bind to the inherited object-keyed member rather than to this class's LinkKey
 * indexer, which would call itself.
 */
#region using

using System;
using VirtualInfrastructure.Utils;
using VirtualInfrastructure.Vmdb;


#endregion using

namespace VirtualInfrastructure.Vmdb
{
    class LinkKey2DataObject : global::VirtualInfrastructure.Utils.Map
    {
        public DataObject this[DataObjectDirectory.LinkKey key]
        {
            get { return (DataObject)this[(object)key]; }
            set { this[(object)key] = value; }
        }

        public bool Contains(DataObjectDirectory.LinkKey key) { return base.Contains((object)key); }

        public void Remove(DataObjectDirectory.LinkKey key) { base.Remove((object)key); }
    }
}
