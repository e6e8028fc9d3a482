/*
 * Declares CustomizationFault, a field-less VimFault, and CustomizationFaultArray for handing such
 * faults back already cast.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class CustomizationFault : VimFault
    {
		/// <summary>
		/// Internal, so only code in the same assembly may instantiate it.
		/// </summary>
		internal CustomizationFault ()
		{}
    }
    
    
    public class CustomizationFaultArray : ArrayObject
    {        
        public new CustomizationFault this[int index]
        {
            // Throws at the cast if a stored element is not a CustomizationFault.
            get {return (CustomizationFault) GetElement(index);}
        }

        public void Append(CustomizationFault item)
        {
            base.Append(item);
        }
        
        public void Remove(CustomizationFault item)
        {
            base.Remove(item);
        }
	}
}
