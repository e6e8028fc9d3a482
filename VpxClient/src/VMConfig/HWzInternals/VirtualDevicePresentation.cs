/*
 * Supplies display data for device option types in the hardware wizard: a localized name per type,
 * an icon per type, and debug-only text dumps built by reflection. The static constructor fills
 * the name table once from localized resource strings before any member is used, and
 * LookupDisplayName reads it. Icons come from a chain of type comparisons instead of the table.
 * The debug helpers build their text through AppendPropertyList, which formats each property value
 * with ObjectToString, one "Type::Property = value" line per property.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using VirtualInfrastructure;
using Vm = Vmomi.Vm;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals
{
	/// <summary>
	/// Information that can be used to load data about a Device Type
	/// </summary>
	internal class VirtualDevicePresentation
	{
		#region Constructor

		//---------------------------------------------
		//
		//	Constructor
		//
		//---------------------------------------------
		static VirtualDevicePresentation()
		{
			// The runtime runs a static constructor once, before the first use of any static
			// member. That matters because Hashtable.Add throws on a duplicate key, so a second
			// LoadStrings call would fail.
			LoadStrings();
		}

		#endregion		// Constructor

		/// <summary>
		/// Looks up the exact type only, so a subclass with no entry of its own gets its class
		/// name. For example, VirtualUSBControllerOption returns the "HWz.DeviceType.USBController"
		/// string, while an unlisted type T logs a trace and returns "T".
		/// </summary>
		public static string LookupDisplayName(System.Type type)
		{
			bool b;

			// Ensure that the type is derived from VirtualDeviceOption
			b = true;

			// b is always true, so this asserts the type derives from VirtualDeviceOption.
			// IsSubclassOf is false for VirtualDeviceOption itself.
			VpxDebug.Assert( b == type.IsSubclassOf(typeof(Vm.Device.VirtualDeviceOption)));

			string s;
			if (mDeviceNameTable.ContainsKey(type))
				s = mDeviceNameTable[type] as string;
			else
			{
				VirtualInfrastructure.Utils.Log.Trace("HWz LookupDisplayName: no entry for '" + type.Name + "'");
				s = type.Name;
			}

			return s;
		}

		#region Members

		//---------------------------------------------
		//
		//	Members
		//
		//---------------------------------------------
		private static System.Collections.Hashtable		mDeviceNameTable
			= Hashtable.Synchronized(new Hashtable());

		#endregion		// Members

		#region Methods

		//---------------------------------------------
		//
		//	Methods
		//
		//---------------------------------------------
		private static void LoadStrings()
		{
			// Four Ethernet option types share one string, so every NIC variant listed here shows
			// the same name.
			mDeviceNameTable.Add(typeof(Vm.Device.VirtualCdromOption),	
				Resource.GetString("HWz.DeviceType.Cdrom"));

			mDeviceNameTable.Add(typeof(Vm.Device.VirtualPCNet32Option),
				Resource.GetString("HWz.DeviceType.Ethernet"));
			mDeviceNameTable.Add(typeof(Vm.Device.VirtualVmxnetOption),	
				Resource.GetString("HWz.DeviceType.Ethernet"));	
			mDeviceNameTable.Add(typeof(Vm.Device.VirtualE1000Option),		
				Resource.GetString("HWz.DeviceType.Ethernet"));							
			mDeviceNameTable.Add(typeof(Vm.Device.VirtualEthernetCardOption),
				Resource.GetString("HWz.DeviceType.Ethernet"));

			mDeviceNameTable.Add(typeof(Vm.Device.VirtualFloppyOption),	
				Resource.GetString("HWz.DeviceType.Floppy"));
			mDeviceNameTable.Add(typeof(Vm.Device.VirtualDiskOption),		
				Resource.GetString("HWz.DeviceType.HardDisk"));
			mDeviceNameTable.Add(typeof(Vm.Device.VirtualParallelPortOption),				
				Resource.GetString("HWz.DeviceType.ParallelPort"));
			mDeviceNameTable.Add(typeof(Vm.Device.VirtualSCSIPassthroughOption),	
				Resource.GetString("HWz.DeviceType.ScsiDevice"));
			mDeviceNameTable.Add(typeof(Vm.Device.VirtualSerialPortOption),			
				Resource.GetString("HWz.DeviceType.SerialPort"));

			mDeviceNameTable.Add(typeof(Vm.Device.VirtualUSBControllerOption),		
                Resource.GetString("HWz.DeviceType.USBController"));
		}

		/// <summary>
		/// Returns null for any type not matched below, so callers must handle a missing image.
		/// </summary>
		public static Image GetDeviceIcon(System.Type type)
		{
			if (type == typeof(Vm.Device.VirtualCdromOption))
				return Resource.GetImage("devices/cdrom");

			// This catches every NIC option derived from VirtualEthernetCardOption. The exact
			// checks that follow cover types this test misses, including the base type itself, for
			// which IsSubclassOf is false.
			if (type.IsSubclassOf(typeof(Vm.Device.VirtualEthernetCardOption)))
				return Resource.GetImage("devices/nic");

			if (type == typeof(Vm.Device.VirtualPCNet32Option))
				return Resource.GetImage("devices/nic");

			if (type == typeof(Vm.Device.VirtualEthernetCardOption))
				return Resource.GetImage("devices/nic");

			if (type == typeof(Vm.Device.VirtualFloppyOption))
				return Resource.GetImage("devices/floppy");

			if (type == typeof(Vm.Device.VirtualParallelPortOption))
				return Resource.GetImage("devices/parallel");

			if (type == typeof(Vm.Device.VirtualSerialPortOption))
				return Resource.GetImage("devices/serial");

			if (type == typeof(Vm.Device.VirtualSCSIPassthroughOption))
				return Resource.GetImage("devices/scsi");

			if (type == typeof(Vm.Device.VirtualDiskOption))
				return Resource.GetImage("devices/disk");

			if (type == typeof(Vm.Device.VirtualUSBControllerOption))
				return Resource.GetImage("icons/usb");

			if (type == typeof(Vm.Device.VirtualSoundBlaster16))
				return Resource.GetImage("icons/sound");
			
			return null;
		}

		/// <summary>
		/// With Conditional("DEBUG"), calls to this method, argument evaluation included, are
		/// removed from non-DEBUG builds. It collects the property lists of the device, its backing
		/// and its connectable info, then the operation values.
		/// </summary>
		[Conditional("DEBUG")]
		public static void ShowSpecSummary(Vm.Device.VirtualDeviceSpec spec)
		{
			if (spec == null)
				return;

			string s1;

			// ControllerKey is an optional wrapper, and a null reference means it is unset, so it
			// is cast to int only when present.
			if (!object.ReferenceEquals(null, spec.Device.ControllerKey))
				s1 = ((int) spec.Device.ControllerKey).ToString();
			else
				s1 = String.Empty;


			string message = "";
			AppendPropertyList(spec.Device, ref message);

			if (spec.Device.Backing != null)
				AppendPropertyList(spec.Device.Backing, ref message);

			if (spec.Device.Connectable != null)
				AppendPropertyList(spec.Device.Connectable, ref message);

			AppendPropertyList(spec.Operation_, ref message);

			if (spec.Device != null && spec.Device.Backing != null)
			{
				message += "\nVirtualDeviceSpec.Operation = ";
				// The enum is read only when the optional operation holds a value; otherwise
				// "(null)" is written.
				if ((Vm.Device.VirtualDeviceSpec.OperationOptional) null
					!= (Vm.Device.VirtualDeviceSpec.Operation) spec.Operation_)
				{
					Vm.Device.VirtualDeviceSpec.Operation o;
					o = (Vm.Device.VirtualDeviceSpec.Operation) spec.Operation_;
					message += o.ToString() + "\n";
				}
				else
					message += "(null)";

				message += "\nVirtualDeviceSpec.FileOperation = ";
				if (!object.ReferenceEquals(null, spec.FileOperation_))
				{
					Vm.Device.VirtualDeviceSpec.FileOperation o;
					o = (Vm.Device.VirtualDeviceSpec.FileOperation) spec.FileOperation_;
					message += o.ToString();
				}
				else
					message += "(null)";
			}
		}

		/// <summary>
		/// Lists every public property of the object's runtime type: a newline, then one line per
		/// property. For an object Foo whose property Bar is 3, it appends "Foo::Bar = 3". obj must
		/// not be null, since GetType is called on it.
		/// </summary>
		protected static void AppendPropertyList(Object obj, ref string message)
		{
			Type t = obj.GetType();
			PropertyInfo[] properties = t.GetProperties();
			message += "\n";

			string sPropName;
			object oPropVal;

			foreach (PropertyInfo p in properties)
			{		
				sPropName = p.Name;
				oPropVal = p.GetValue(obj, null);

				string sPropVal = ObjectToString(oPropVal);
				
				message += String.Format("{0}::{1} = {2}\n",
					t.Name,
					sPropName,
					sPropVal);
			}
		}

		/// <summary>
		/// A null value becomes "&lt;undefined&gt;". IntOptional and BoolOptional are unwrapped by
		/// explicit conversion, so an IntOptional holding 5 prints "5" instead of the wrapper's
		/// ToString.
		/// </summary>
		private static string ObjectToString(Object propVal)
		{
			string val = String.Empty;
			if (!object.ReferenceEquals(null, propVal))
			{
				if (propVal.GetType() == typeof(VirtualInfrastructure.IntOptional))
					val = ((int) (VirtualInfrastructure.IntOptional) propVal).ToString();
				else if (propVal.GetType() == typeof(VirtualInfrastructure.BoolOptional))
					val = ((bool) (VirtualInfrastructure.BoolOptional) propVal).ToString();
				else
					val = propVal.ToString();
			}
			else
				val = "<undefined>";

			return val;
		}

		/// <summary>
		/// Shows the item's property list in a modal box owned by the active form, with the item's
		/// full type name as the title.
		/// </summary>
		[Conditional("DEBUG")]
		public void ShowDebugInfoBox(object item)
		{			
			string message = String.Empty;
			AppendPropertyList(item, ref message);
			MessageBox.Show(Form.ActiveForm, message, item.GetType().ToString(), 
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		#endregion		// Methods
	}
}
