/*
 * Declares FileNotWritable, a FileFault that adds no fields to the inherited File, plus its typed
 * ArrayObject wrapper.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class FileNotWritable : FileFault
    {
		/// <summary>
		/// Internal, so construction is limited to the same assembly.
		/// </summary>
		internal FileNotWritable ()
		{}
    }
    
    
    public class FileNotWritableArray : ArrayObject
    {        
        public new FileNotWritable this[int index]
        {
            get {return (FileNotWritable) GetElement(index);}
        }

        public void Append(FileNotWritable item)
        {
            base.Append(item);
        }
        
        public void Remove(FileNotWritable item)
        {
            base.Remove(item);
        }
	}
}
