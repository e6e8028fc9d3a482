/*
 * Declares HostConfigFault, a VimFault without fields of its own, and HostConfigFaultArray for
 * typed access.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class HostConfigFault : VimFault
    {
		/// <summary>
		/// Internal, so creation is confined to the same assembly.
		/// </summary>
		internal HostConfigFault ()
		{}
    }
    
    
    public class HostConfigFaultArray : ArrayObject
    {        
        public new HostConfigFault this[int index]
        {
            // Throws at the cast for any element that is not a HostConfigFault.
            get {return (HostConfigFault) GetElement(index);}
        }

        public void Append(HostConfigFault item)
        {
            base.Append(item);
        }
        
        public void Remove(HostConfigFault item)
        {
            base.Remove(item);
        }
	}
}
