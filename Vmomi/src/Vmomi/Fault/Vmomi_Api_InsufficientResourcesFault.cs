/*
 * Declares InsufficientResourcesFault, a VimFault with no own fields, and
 * InsufficientResourcesFaultArray, which returns its elements already cast.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class InsufficientResourcesFault : VimFault
    {
		/// <summary>
		/// Only code in the same assembly can call this constructor.
		/// </summary>
		internal InsufficientResourcesFault ()
		{}
    }
    
    
    public class InsufficientResourcesFaultArray : ArrayObject
    {        
        public new InsufficientResourcesFault this[int index]
        {
            get {return (InsufficientResourcesFault) GetElement(index);}
        }

        public void Append(InsufficientResourcesFault item)
        {
            base.Append(item);
        }
        
        /// <summary>
        /// Narrows the argument type and delegates to the base Remove.
        /// </summary>
        public void Remove(InsufficientResourcesFault item)
        {
            base.Remove(item);
        }
	}
}
