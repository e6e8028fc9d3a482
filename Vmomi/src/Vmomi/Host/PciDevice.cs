/*
 * Describes one PCI device of a host as a read-only record. It holds an id, class, bus, slot and
 * function position, vendor and device ids with their sub ids, and vendor and device names.
 * NewInstance creates the record through DataObject.New. No property has a setter, so values reach
 * the protected fields only from within the class or a subclass. A fresh instance reads -1 for
 * each number and an empty string for each text member.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    using Vmomi.Host;
   /// <remarks remarks="true">
   /// Key hardware features in a host by class Id's.
   /// </remarks>
		public class PciDevice : Vmomi.DynamicData
		{
			public static PciDevice NewInstance()
			{
				return (PciDevice)VirtualInfrastructure.DataObject.New(typeof(PciDevice));
			}

            [FilteredAs("id")]
			public string Id
         	{
				get { return mId; }
			}
            [FilteredAs("classId")]
			public short ClassId
         	{
				get { return mClassId; }
			}
            /// <summary>
            /// Bus, Slot and Function are sbyte, so each spans -128 to 127. A reading of -1 is the
            /// starting value, not a position that was set.
            /// </summary>
            [FilteredAs("bus")]
			public sbyte Bus
         	{
				get { return mBus; }
			}
            [FilteredAs("slot")]
			public sbyte Slot
         	{
				get { return mSlot; }
			}
            [FilteredAs("function")]
			public sbyte Function
         	{
				get { return mFunction; }
			}
            /// <summary>
            /// The id members are short, spanning -32768 to 32767. -1 is their starting value, just
            /// as for the position members.
            /// </summary>
            [FilteredAs("vendorId")]
			public short VendorId
         	{
				get { return mVendorId; }
			}
            [FilteredAs("subVendorId")]
			public short SubVendorId
         	{
				get { return mSubVendorId; }
			}
            [FilteredAs("vendorName")]
			public string VendorName
         	{
				get { return mVendorName; }
			}
            [FilteredAs("deviceId")]
			public short DeviceId
         	{
				get { return mDeviceId; }
			}
            [FilteredAs("subDeviceId")]
			public short SubDeviceId
         	{
				get { return mSubDeviceId; }
			}
            [FilteredAs("deviceName")]
			public string DeviceName
         	{
				get { return mDeviceName; }
			}

			/*****
			 * datafields
			 *****/
			protected string mId = "";
			protected short mClassId = -1;
			protected sbyte mBus = -1;
			protected sbyte mSlot = -1;
			protected sbyte mFunction = -1;
			protected short mVendorId = -1;
			protected short mSubVendorId = -1;
			protected string mVendorName = "";
			protected short mDeviceId = -1;
			protected short mSubDeviceId = -1;
			protected string mDeviceName = "";
		}
		public class PciDeviceArray : ArrayObject
   	    {
			public Vmomi.Host.PciDevice this [int index] {
				get {  return (Vmomi.Host.PciDevice)GetElement(index); }
			}
			public void Append(Vmomi.Host.PciDevice item) {
				base.Append(item); 
			}
			public void Remove(Vmomi.Host.PciDevice item) {
				base.Remove(item); 
			}
	    }
}
