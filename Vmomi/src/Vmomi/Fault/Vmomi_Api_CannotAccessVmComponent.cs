/*
 * Declares CannotAccessVmComponent, a field-less VmConfigFault from which CannotAccessVmConfig and
 * CannotAccessVmDevice derive, along with its typed array.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class CannotAccessVmComponent : VmConfigFault
    {
		/// <summary>
		/// Internal, so subclasses and instances must come from the same assembly.
		/// </summary>
		internal CannotAccessVmComponent ()
		{}
    }
    
    
    public class CannotAccessVmComponentArray : ArrayObject
    {        
        public new CannotAccessVmComponent this[int index]
        {
            get {return (CannotAccessVmComponent) GetElement(index);}
        }

        public void Append(CannotAccessVmComponent item)
        {
            base.Append(item);
        }
        
        public void Remove(CannotAccessVmComponent item)
        {
            base.Remove(item);
        }
	}
}
