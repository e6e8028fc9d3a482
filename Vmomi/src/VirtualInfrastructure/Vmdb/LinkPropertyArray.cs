/*
 * Internal typed list of LinkProperty over Utils.Array, built the same way as LinkKeyArray: each
 * method casts to object to reach the inherited member, and the indexer casts stored values back
 * to LinkProperty.
 */
#region using

using System;
using VirtualInfrastructure.Utils;
using VirtualInfrastructure.Vmdb;

#endregion using

namespace VirtualInfrastructure.Vmdb
{
    class LinkPropertyArray : global::VirtualInfrastructure.Utils.Array
    {
        public LinkPropertyArray()
            : base()
        {

        }

        public LinkPropertyArray(int capacity)
            : base(capacity)
        {

        }

        public void Append(DataObjectDirectory.LinkProperty item)
        {
            base.Append((object)item);
        }

        public new bool Contains(DataObjectDirectory.LinkProperty item)
        {
            return base.Contains((object)item);
        }

        public new void Remove(DataObjectDirectory.LinkProperty item)
        {
            base.Remove((object)item);
        }

        public new DataObjectDirectory.LinkProperty this[Int32 index]
        {
            // A stored value that is not a LinkProperty makes this cast fail.
            get { return (DataObjectDirectory.LinkProperty)base[index]; }
            set { base[index] = (object)value; }
        }
    }
}
