/*
 * Typed view of Utils.Map that maps DataObject keys to strings; the getter casts the stored value
 * to String, so a non-string value put in through the base map throws InvalidCastException.
 */
#region using

using System;
using VirtualInfrastructure.Utils;
using VirtualInfrastructure.Vmdb;


#endregion using

namespace VirtualInfrastructure.Vmdb
{
    public class DataObject2String : global::VirtualInfrastructure.Utils.Map
    {
        public String this[DataObject key]
        {
            get { return (String)base[key]; }
            set { base[key] = value; }
        }

        public bool Contains(DataObject key) { return base.Contains(key); }

        public void Remove(DataObject key) { base.Remove(key); }
    }
}
