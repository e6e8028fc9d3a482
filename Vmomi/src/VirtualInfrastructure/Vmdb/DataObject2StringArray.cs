/*
 * Internal typed view of Utils.Map from DataObject to the Utils StringArray, which is a different
 * type from the VirtualInfrastructure StringArray; the getter casts the stored value to that Utils
 * type.
 */
#region using

using System;
using VirtualInfrastructure.Utils;
using VirtualInfrastructure.Vmdb;


#endregion using

namespace VirtualInfrastructure.Vmdb
{
    class DataObject2StringArray : global::VirtualInfrastructure.Utils.Map
    {
        public global::VirtualInfrastructure.Utils.StringArray this[DataObject key]
        {
            get { return (global::VirtualInfrastructure.Utils.StringArray)base[key]; }
            set { base[key] = value; }
        }

        public bool Contains(DataObject key) { return base.Contains(key); }

        public void Remove(DataObject key) { base.Remove(key); }
    }
}
