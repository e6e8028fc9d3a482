/*
 * Declares CannotAccessLocalSource, a VimFault with no added fields, and a typed ArrayObject
 * wrapper for it.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class CannotAccessLocalSource : VimFault
    {
		/// <summary>
		/// Internal, so instances can only be made within the same assembly.
		/// </summary>
		internal CannotAccessLocalSource ()
		{}
    }
    
    
    public class CannotAccessLocalSourceArray : ArrayObject
    {        
        public new CannotAccessLocalSource this[int index]
        {
            get {return (CannotAccessLocalSource) GetElement(index);}
        }

        /// <summary>
        /// Takes only CannotAccessLocalSource and forwards it to the base Append.
        /// </summary>
        public void Append(CannotAccessLocalSource item)
        {
            base.Append(item);
        }
        
        public void Remove(CannotAccessLocalSource item)
        {
            base.Remove(item);
        }
	}
}
