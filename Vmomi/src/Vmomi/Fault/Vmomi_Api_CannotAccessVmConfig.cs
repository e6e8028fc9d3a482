/*
 * Declares CannotAccessVmConfig, a CannotAccessVmComponent that exposes a nested MethodFault as a
 * read-only Reason, plus CannotAccessVmConfigArray for typed storage.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class CannotAccessVmConfig : CannotAccessVmComponent
    {
		
		/// <summary>
		/// Get-only, so the nested fault can be set only by the class or a subclass and stays null
		/// otherwise.
		/// </summary>
		[FilteredAs("reason")]
		public VirtualInfrastructure.MethodFault Reason {
			get {
				return mReason;
			}
		}
		//Members
		protected VirtualInfrastructure.MethodFault mReason = null;

		/// <summary>
		/// Internal constructor, limiting creation to the same assembly.
		/// </summary>
		internal CannotAccessVmConfig ()
		{}
    }
    
    
    public class CannotAccessVmConfigArray : ArrayObject
    {        
        public new CannotAccessVmConfig this[int index]
        {
            get {return (CannotAccessVmConfig) GetElement(index);}
        }

        public void Append(CannotAccessVmConfig item)
        {
            base.Append(item);
        }
        
        public void Remove(CannotAccessVmConfig item)
        {
            base.Remove(item);
        }
	}
}
