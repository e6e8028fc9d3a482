/*
 * Declares DasVmConfigSpec, an ArrayUpdateSpec that carries an optional DasVmConfigInfo in Info,
 * and DasVmConfigSpecArray, which holds such specs in an ArrayObject and hands them back cast.
 */
namespace Vmomi.Cluster
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class DasVmConfigSpec : Vmomi.Option.ArrayUpdateSpec
    {
        public static new DasVmConfigSpec NewInstance()
        {
            return (DasVmConfigSpec)DataObject.New(typeof(DasVmConfigSpec));
		}
		
		[FilteredAs("info")]
        [Optional]
		public DasVmConfigInfo Info {
            get {
                return mInfo;
            }
            set {
                mInfo = value;
            }
        }
		
		/// <summary>
		/// Null until assigned, which matches Info being marked [Optional].
		/// </summary>
		protected DasVmConfigInfo mInfo = null; 
    }
    
    
    public class DasVmConfigSpecArray : ArrayObject
    {        
        public new DasVmConfigSpec this[int index]
        {
            get {return (DasVmConfigSpec) GetElement(index);}
        }

        /// <summary>
        /// Typed overload that restricts callers to DasVmConfigSpec before deferring to the base
        /// Append.
        /// </summary>
        public void Append(DasVmConfigSpec item)
        {
            base.Append(item);
        }
        
        public void Remove(DasVmConfigSpec item)
        {
            base.Remove(item);
        }
	}
}
