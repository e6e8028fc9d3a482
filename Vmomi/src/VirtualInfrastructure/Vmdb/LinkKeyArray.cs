/*
 * Internal typed list of LinkKey over Utils.Array, whose members take object. Each method casts
 * its argument to object, which binds the call to the inherited member instead of back to the
 * LinkKey overload.
 */
#region using

using System;
using VirtualInfrastructure.Utils;
using VirtualInfrastructure.Vmdb;


#endregion using

namespace VirtualInfrastructure.Vmdb
{
    class LinkKeyArray : global::VirtualInfrastructure.Utils.Array
    {
        public LinkKeyArray()
            : base()
        {
        }

        public LinkKeyArray(int capacity)
            : base(capacity)
        {

        }


        public void Append(DataObjectDirectory.LinkKey item)
        {
            base.Append((object)item);
        }

        public new bool Contains(DataObjectDirectory.LinkKey item)
        {
            return base.Contains((object)item);
        }

        public new void Remove(DataObjectDirectory.LinkKey item)
        {
            base.Remove((object)item);
        }


        public new DataObjectDirectory.LinkKey this[Int32 index]
        {
            // The cast fails if the stored value is not a LinkKey, for example one added through
            // the base class's object members.
            get { return (DataObjectDirectory.LinkKey)base[index]; }
            set { base[index] = (object)value; }
        }
    }
}
