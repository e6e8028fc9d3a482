/*
 * Declares CannotAccessVmDisk, which keeps the Connected, Backing and Device values of
 * CannotAccessVmDevice and adds a nested MethodFault, plus its typed array.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class CannotAccessVmDisk : CannotAccessVmDevice
    {
		
		/// <summary>
		/// Read-only from outside. The nested fault is null until the class or a subclass sets it.
		/// </summary>
		[FilteredAs("fault")]
		public VirtualInfrastructure.MethodFault Fault {
			get {
				return mFault;
			}
		}
		//Members
		protected VirtualInfrastructure.MethodFault mFault = null;

		/// <summary>
		/// Internal, so creation is limited to the same assembly.
		/// </summary>
		internal CannotAccessVmDisk ()
		{}
    }
    
    
    public class CannotAccessVmDiskArray : ArrayObject
    {        
        public new CannotAccessVmDisk this[int index]
        {
            get {return (CannotAccessVmDisk) GetElement(index);}
        }

        public void Append(CannotAccessVmDisk item)
        {
            base.Append(item);
        }
        
        public void Remove(CannotAccessVmDisk item)
        {
            base.Remove(item);
        }
	}
}
