/*
 * Declares HostConnectFault, a field-less VimFault, and its typed array wrapper over ArrayObject.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class HostConnectFault : VimFault
    {
		/// <summary>
		/// Internal constructor, limiting construction to the same assembly.
		/// </summary>
		internal HostConnectFault ()
		{}
    }
    
    
    public class HostConnectFaultArray : ArrayObject
    {        
        public new HostConnectFault this[int index]
        {
            get {return (HostConnectFault) GetElement(index);}
        }

        /// <summary>
        /// Takes only HostConnectFault and passes it to the base Append.
        /// </summary>
        public void Append(HostConnectFault item)
        {
            base.Append(item);
        }
        
        public void Remove(HostConnectFault item)
        {
            base.Remove(item);
        }
	}
}
