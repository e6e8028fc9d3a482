/*
 * Declares AlreadyUpgraded, a VimFault with no fields of its own, and its typed array wrapper.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class AlreadyUpgraded : VimFault
    {
		/// <summary>
		/// Internal constructor, which limits construction to the same assembly.
		/// </summary>
		internal AlreadyUpgraded ()
		{}
    }
    
    
    public class AlreadyUpgradedArray : ArrayObject
    {        
        /// <summary>
        /// Casting throws when the stored element is not an AlreadyUpgraded.
        /// </summary>
        public new AlreadyUpgraded this[int index]
        {
            get {return (AlreadyUpgraded) GetElement(index);}
        }

        public void Append(AlreadyUpgraded item)
        {
            base.Append(item);
        }
        
        public void Remove(AlreadyUpgraded item)
        {
            base.Remove(item);
        }
	}
}
