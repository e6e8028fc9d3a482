/*
 * Declares InvalidDatastorePath, an InvalidDatastore that adds a settable path string to the
 * inherited Datastore and Name, and its typed array wrapper.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class InvalidDatastorePath : InvalidDatastore
    {
		
		/// <summary>
		/// Not marked [Optional], unlike the inherited members. It defaults to an empty string
		/// rather than null.
		/// </summary>
		[FilteredAs("datastorePath")]
		public string DatastorePath {
			get {
				return mDatastorePath;
			}
            set {
                mDatastorePath = value;
            }
		}
		//Members
		protected string mDatastorePath = "";

		/// <summary>
		/// Internal, so only the same assembly constructs it.
		/// </summary>
		internal InvalidDatastorePath ()
		{}
    }
    
    
    public class InvalidDatastorePathArray : ArrayObject
    {        
        public new InvalidDatastorePath this[int index]
        {
            get {return (InvalidDatastorePath) GetElement(index);}
        }

        public void Append(InvalidDatastorePath item)
        {
            base.Append(item);
        }
        
        public void Remove(InvalidDatastorePath item)
        {
            base.Remove(item);
        }
	}
}
