/*
 * Declares InvalidFolder, a VimFault that exposes a read-only ManagedEntity as Target, and
 * InvalidFolderArray for typed storage.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class InvalidFolder : VimFault
    {
		
		/// <summary>
		/// No setter, so Target is null unless the class or a subclass assigns it.
		/// </summary>
		[FilteredAs("target")]
		public ManagedEntity Target {
			get {
				return mTarget;
			}
		}
		//Members
		protected ManagedEntity mTarget = null;

		/// <summary>
		/// Internal constructor, limiting creation to the same assembly.
		/// </summary>
		internal InvalidFolder ()
		{}
    }
    
    
    public class InvalidFolderArray : ArrayObject
    {        
        public new InvalidFolder this[int index]
        {
            get {return (InvalidFolder) GetElement(index);}
        }

        public void Append(InvalidFolder item)
        {
            base.Append(item);
        }
        
        public void Remove(InvalidFolder item)
        {
            base.Remove(item);
        }
	}
}
