/*
 * Internal typed set of LinkKey over Utils.Set. Each method casts its key to object so the call
 * reaches the inherited object-taking member rather than this class's own overload.
 */
#region using

using System;
using VirtualInfrastructure.Utils;
using VirtualInfrastructure.Vmdb;


#endregion using

namespace VirtualInfrastructure.Vmdb
{
    class LinkKeySet : Set
    {

        public LinkKeySet() : base() { }

        public LinkKeySet(int capacity) : base(capacity) { }

        public void Add(DataObjectDirectory.LinkKey item)
        {
            base.Add((object)item);
        }

        public new bool Contains(DataObjectDirectory.LinkKey item)
        {
            return base.Contains((object)item);
        }

        public void Remove(DataObjectDirectory.LinkKey item)
        {
            base.Remove((object)item);
        }
    }
}
