/*
 * Declares IncorrectFileType, a FileFault that adds nothing beyond the inherited File, and its
 * typed array.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class IncorrectFileType : FileFault
    {
		/// <summary>
		/// Internal, so instances can be made only within the same assembly.
		/// </summary>
		internal IncorrectFileType ()
		{}
    }
    
    
    public class IncorrectFileTypeArray : ArrayObject
    {        
        public new IncorrectFileType this[int index]
        {
            get {return (IncorrectFileType) GetElement(index);}
        }

        public void Append(IncorrectFileType item)
        {
            base.Append(item);
        }
        
        public void Remove(IncorrectFileType item)
        {
            base.Remove(item);
        }
	}
}
