/*
 * Declares GenericVmConfigFault, a VmConfigFault whose one added value is a read-only Reason
 * string, and its typed array.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class GenericVmConfigFault : VmConfigFault
    {
		
		/// <summary>
		/// Unlike the MethodFault Reason of CannotAccessVmConfig, this one is plain text and
		/// defaults to an empty string.
		/// </summary>
		[FilteredAs("reason")]
		public string Reason {
			get {
				return mReason;
			}
		}
		//Members
		protected string mReason = "";

		/// <summary>
		/// Internal, so only the same assembly creates it.
		/// </summary>
		internal GenericVmConfigFault ()
		{}
    }
    
    
    public class GenericVmConfigFaultArray : ArrayObject
    {        
        public new GenericVmConfigFault this[int index]
        {
            get {return (GenericVmConfigFault) GetElement(index);}
        }

        public void Append(GenericVmConfigFault item)
        {
            base.Append(item);
        }
        
        public void Remove(GenericVmConfigFault item)
        {
            base.Remove(item);
        }
	}
}
