/*
 * Declares InvalidDatastore, a VimFault with an optional Datastore reference and an optional name,
 * which InvalidDatastorePath extends, plus its typed array. Only Name can be set from outside.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class InvalidDatastore : VimFault
    {
		
		/// <summary>
		/// Get-only, so the reference stays null unless the class or a subclass assigns it.
		/// </summary>
		[FilteredAs("datastore")]
		[Optional]
		public Datastore Datastore {
			get {
				return mDatastore;
			}
		}
		[FilteredAs("name")]
		[Optional]
		public string Name {
			get {
				return mName;
			}
            set {
                mName = value;
            }
		}
		//Members
		protected Datastore mDatastore = null;
		/// <summary>
		/// Defaults to null, not an empty string, which matches its [Optional] mark.
		/// </summary>
		protected string mName = null;

		/// <summary>
		/// Internal, so subclasses and instances must come from the same assembly.
		/// </summary>
		internal InvalidDatastore ()
		{}
    }
    
    
    public class InvalidDatastoreArray : ArrayObject
    {        
        public new InvalidDatastore this[int index]
        {
            get {return (InvalidDatastore) GetElement(index);}
        }

        public void Append(InvalidDatastore item)
        {
            base.Append(item);
        }
        
        public void Remove(InvalidDatastore item)
        {
            base.Remove(item);
        }
	}
}
