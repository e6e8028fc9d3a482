/*
 * Declares DrsVmConfigSpec, an ArrayUpdateSpec whose one settable, optional field is a
 * DrsVmConfigInfo, together with DrsVmConfigSpecArray for keeping these specs in a typed list.
 */
namespace Vmomi.Cluster
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class DrsVmConfigSpec : Vmomi.Option.ArrayUpdateSpec
    {
        public static new DrsVmConfigSpec NewInstance()
        {
            return (DrsVmConfigSpec)DataObject.New(typeof(DrsVmConfigSpec));
		}
		
		[FilteredAs("info")]
		[Optional]
		public DrsVmConfigInfo Info {
            get {
                return mInfo;
            }
            set {
                mInfo = value;
            }
        }
		
		/// <summary>
		/// Starts null, so an unfilled spec carries no info.
		/// </summary>
		protected DrsVmConfigInfo mInfo = null; 
    }
    
    
    public class DrsVmConfigSpecArray : ArrayObject
    {        
        /// <summary>
        /// The cast returns null for a null element and throws when the stored element is not a
        /// DrsVmConfigSpec.
        /// </summary>
        public new DrsVmConfigSpec this[int index]
        {
            get {return (DrsVmConfigSpec) GetElement(index);}
        }

        public void Append(DrsVmConfigSpec item)
        {
            base.Append(item);
        }
        
        public void Remove(DrsVmConfigSpec item)
        {
            base.Remove(item);
        }
	}
}
