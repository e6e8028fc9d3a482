using System;
using VirtualInfrastructure.Utils;
namespace VpxClient.Common.InventoryData
{
    #region AlarmDataArray

    /// <summary>
    /// Typed wrapper over the untyped array so callers read and write AlarmData without casting;
    /// storage and ordering stay in the base class.
    /// </summary>
    internal class AlarmDataArray : VirtualInfrastructure.Utils.Array
    {
        #region Constructors

        public AlarmDataArray() : base()
        {
        }

        public AlarmDataArray( int capacity ) : base(capacity) 
        {
        }

        #endregion Constructors

        #region KeyedCollection Accessors

        public AlarmData this[int index] 
        {
            // The cast throws if a non-AlarmData element was stored through the base class, so the
            // setter only accepts AlarmData.
            get { return (AlarmData) base[index];  }
            set { base[index] =  value;}
        }

        #endregion KeyedCollection Accessors

        #region Methods

        /// <summary>
        /// Append an element to the end of the array
        /// </summary>
        /// <param name="item">The element to add</param>
        public void Append(AlarmData item) 
		{
            base.Append(item);
		}

        /// <summary>
        /// Check if the array contains an equal element
        /// </summary>
        /// <param name="item">The element to check</param>
        public bool Contains(AlarmData item) 
        {
            // Equality is whatever the base array uses, so an equal but distinct AlarmData may
            // count as present.
            return base.Contains(item);
        }

        /// <summary>
        /// Remove the an element from the array
        /// </summary>
        /// <param name="item">The element to remove</param>
        public void Remove(AlarmData item) 
        {
            base.Remove(item);
        }

        #endregion Methods
    }
	
    #endregion AlarmDataArray
}
