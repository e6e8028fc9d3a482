using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using Vmomi.Alarm;
using VpxClient.Common;
using VpxClient.Common.InventoryData;
namespace VpxClient.Common.InventoryData
{
    #region Alarm2AlarmData

    /// <summary>
    /// Keys are alarm definitions and values their AlarmData; each definition maps to at most one
    /// record.
    /// </summary>
    internal class Alarm2AlarmData : Map, Alarm2AlarmDataIMap
	{
        #region Constructors

        public Alarm2AlarmData() : base()
        {
        }

        public Alarm2AlarmData( int capacity ) : base(capacity) 
        {
        }

		#endregion Constructors

        #region Map Accessors

        /// <summary>
        /// This hides the untyped base indexer for Alarm keys and is read-only, so inserts and
        /// updates go through SetKeyedValue.
        /// </summary>
        public new AlarmData this[ Vmomi.Alarm.Alarm key ]
        {
            // The cast throws if another type was stored under this key through the base map.
            get { return (AlarmData)base[key];  }
        }

        #endregion Map Accessors

        #region Methods

        /// <summary>
        /// Set a key/value pair.  If the key does not exist, it will be inserted, 
        /// otherwise the value will be updated for that key.
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="val">The value</param>
        internal void SetKeyedValue( Vmomi.Alarm.Alarm key, AlarmData val ) 
        {
            // Assigning an existing key replaces its value, so duplicates never accumulate.
            base[key] = val;
        }

        /// <summary>
        /// Check if the map contains a key/value pair with the specified key
        /// </summary>
        /// <param name="key">The key</param>
        public bool Contains( Vmomi.Alarm.Alarm key ) 
        {
            return base.Contains(key);
        }

        /// <summary>
        /// Remove a key/value pair with the specified key from the map.  Do nothing
        /// if the key does not exist.
        /// </summary>
        /// <param name="key">The key</param>
        public void Remove( Vmomi.Alarm.Alarm key ) 
        {
            base.Remove(key);
        }

		#endregion Methods
	}

	#endregion Alarm2AlarmData
}
