/*
 * Declares FileFault, a VimFault with a read-only File string, from which FileLocked,
 * FileNotFound, FileNotWritable and IncorrectFileType derive, plus its typed array.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class FileFault : VimFault
    {
		
		/// <summary>
		/// No setter, so the path stays an empty string unless the class or a subclass assigns the
		/// field.
		/// </summary>
		[FilteredAs("file")]
		public string File {
			get {
				return mFile;
			}
		}
		//Members
		protected string mFile = "";

		/// <summary>
		/// Internal, so subclasses and instances must come from the same assembly.
		/// </summary>
		internal FileFault ()
		{}
    }
    
    
    public class FileFaultArray : ArrayObject
    {        
        public new FileFault this[int index]
        {
            get {return (FileFault) GetElement(index);}
        }

        public void Append(FileFault item)
        {
            base.Append(item);
        }
        
        public void Remove(FileFault item)
        {
            base.Remove(item);
        }
	}
}
