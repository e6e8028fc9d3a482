/*
 * Declares DasConfigFault, a VimFault with no added fields, and its typed array wrapper.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class DasConfigFault : VimFault
    {
		/// <summary>
		/// The internal constructor keeps creation inside the same assembly.
		/// </summary>
		internal DasConfigFault ()
		{}
    }
    
    
    public class DasConfigFaultArray : ArrayObject
    {        
        public new DasConfigFault this[int index]
        {
            get {return (DasConfigFault) GetElement(index);}
        }

        public void Append(DasConfigFault item)
        {
            base.Append(item);
        }
        
        public void Remove(DasConfigFault item)
        {
            // Accepts only DasConfigFault and forwards it to the base Remove.
            base.Remove(item);
        }
	}
}
