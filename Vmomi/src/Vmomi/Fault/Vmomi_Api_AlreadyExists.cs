/*
 * Declares the AlreadyExists fault, a VimFault with an optional, settable Name, and
 * AlreadyExistsArray for keeping such faults in a typed list.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class AlreadyExists : VimFault
    {
		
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
		protected string mName = null;

		/// <summary>
		/// Internal, so only code in the same assembly can construct this fault.
		/// </summary>
		internal AlreadyExists ()
		{}
    }
    
    
    public class AlreadyExistsArray : ArrayObject
    {        
        /// <summary>
        /// Hides the base indexer and casts each stored element to AlreadyExists.
        /// </summary>
        public new AlreadyExists this[int index]
        {
            get {return (AlreadyExists) GetElement(index);}
        }

        public void Append(AlreadyExists item)
        {
            base.Append(item);
        }
        
        public void Remove(AlreadyExists item)
        {
            base.Remove(item);
        }
	}
}
