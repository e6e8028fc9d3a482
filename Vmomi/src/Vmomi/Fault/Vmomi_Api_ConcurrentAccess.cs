/*
 * Declares ConcurrentAccess, a VimFault with no own fields, and a typed ArrayObject wrapper for
 * it.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class ConcurrentAccess : VimFault
    {
		/// <summary>
		/// Internal constructor, so only the same assembly creates this fault.
		/// </summary>
		internal ConcurrentAccess ()
		{}
    }
    
    
    public class ConcurrentAccessArray : ArrayObject
    {        
        public new ConcurrentAccess this[int index]
        {
            get {return (ConcurrentAccess) GetElement(index);}
        }

        /// <summary>
        /// Restricts callers to ConcurrentAccess items before deferring to the base Append.
        /// </summary>
        public void Append(ConcurrentAccess item)
        {
            base.Append(item);
        }
        
        public void Remove(ConcurrentAccess item)
        {
            base.Remove(item);
        }
	}
}
