/*
 * Declares FileLocked, a FileFault that adds nothing to the inherited File value, and its typed
 * array.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class FileLocked : FileFault
    {
		/// <summary>
		/// Internal constructor, which confines creation to the same assembly.
		/// </summary>
		internal FileLocked ()
		{}
    }
    
    
    public class FileLockedArray : ArrayObject
    {        
        public new FileLocked this[int index]
        {
            get {return (FileLocked) GetElement(index);}
        }

        public void Append(FileLocked item)
        {
            base.Append(item);
        }
        
        public void Remove(FileLocked item)
        {
            base.Remove(item);
        }
	}
}
