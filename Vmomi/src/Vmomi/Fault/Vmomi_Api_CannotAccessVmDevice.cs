/*
 * Declares CannotAccessVmDevice, a CannotAccessVmComponent with read-only Connected, Backing and
 * Device values, and its typed array. CannotAccessVmDisk builds on it. All three backing fields
 * are protected, so only the class or a subclass sets them.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class CannotAccessVmDevice : CannotAccessVmComponent
    {
		
		/// <summary>
		/// Defaults to false, because the bool field starts unset.
		/// </summary>
		[FilteredAs("connected")]
		public bool Connected {
			get {
				return mConnected;
			}
		}
		[FilteredAs("backing")]
		public string Backing {
			get {
				return mBacking;
			}
		}
		[FilteredAs("device")]
		public string Device {
			get {
				return mDevice;
			}
		}
		//Members
		protected bool mConnected = false;
		/// <summary>
		/// Backing and Device start as empty strings rather than null, so reading them never yields
		/// null unless a subclass assigns null.
		/// </summary>
		protected string mBacking = "";
		protected string mDevice = "";

		/// <summary>
		/// Internal, so only the same assembly can construct it or a subclass.
		/// </summary>
		internal CannotAccessVmDevice ()
		{}
    }
    
    
    public class CannotAccessVmDeviceArray : ArrayObject
    {        
        public new CannotAccessVmDevice this[int index]
        {
            get {return (CannotAccessVmDevice) GetElement(index);}
        }

        public void Append(CannotAccessVmDevice item)
        {
            base.Append(item);
        }
        
        public void Remove(CannotAccessVmDevice item)
        {
            base.Remove(item);
        }
	}
}
