/*
 * Public typed view of Utils.Map from string keys to DataObject values; the getter casts the
 * stored value to DataObject.
 */
#region using

using System;
using VirtualInfrastructure.Utils;

#endregion using

namespace VirtualInfrastructure.Vmdb
{
    public class String2DataObject : global::VirtualInfrastructure.Utils.Map
    {
        public DataObject this[String key]
        {
            get { return (DataObject)base[key]; }
            set { base[key] = value; }
        }

        public bool Contains(String key) { return base.Contains(key); }

        public void Remove(String key) { base.Remove(key); }
    }

}
