/*
 * Declares FileNotFound, a FileFault with no added fields that inherits its read-only File, and a
 * typed array for it.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class FileNotFound : FileFault
    {
		/// <summary>
		/// Only code in the same assembly can construct it.
		/// </summary>
		internal FileNotFound ()
		{}
    }
    
    
    public class FileNotFoundArray : ArrayObject
    {        
        public new FileNotFound this[int index]
        {
            get {return (FileNotFound) GetElement(index);}
        }

        public void Append(FileNotFound item)
        {
            base.Append(item);
        }
        
        public void Remove(FileNotFound item)
        {
            base.Remove(item);
        }
	}
}
