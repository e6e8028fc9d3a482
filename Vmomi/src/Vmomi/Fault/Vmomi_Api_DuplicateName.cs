/*
 * Declares DuplicateName, a VimFault exposing a read-only ManagedObject and name, and
 * DuplicateNameArray for typed storage of such faults.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class DuplicateName : VimFault
    {
		
		/// <summary>
		/// The property is named Object, so inside the class the bare word object still means the
		/// built-in type.
		/// </summary>
		[FilteredAs("object")]
		public VirtualInfrastructure.ManagedObject Object {
			get {
				return mObject;
			}
		}
		[FilteredAs("name")]
		public string Name {
			get {
				return mName;
			}
		}
		//Members
		protected VirtualInfrastructure.ManagedObject mObject = null;
		/// <summary>
		/// Starts as an empty string, while mObject starts null.
		/// </summary>
		protected string mName = "";

		/// <summary>
		/// Internal, so only the same assembly constructs this fault.
		/// </summary>
		internal DuplicateName ()
		{}
    }
    
    
    public class DuplicateNameArray : ArrayObject
    {        
        public new DuplicateName this[int index]
        {
            get {return (DuplicateName) GetElement(index);}
        }

        public void Append(DuplicateName item)
        {
            base.Append(item);
        }
        
        public void Remove(DuplicateName item)
        {
            base.Remove(item);
        }
	}
}
