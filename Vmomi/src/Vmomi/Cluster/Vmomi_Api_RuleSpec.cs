/*
 * Declares RuleSpec, an ArrayUpdateSpec with an optional, settable RuleInfo, and RuleSpecArray, a
 * typed wrapper over ArrayObject for these specs.
 */
namespace Vmomi.Cluster
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class RuleSpec : Vmomi.Option.ArrayUpdateSpec
    {
        public static new RuleSpec NewInstance()
        {
            return (RuleSpec)DataObject.New(typeof(RuleSpec));
		}
		
		[FilteredAs("info")]
		[Optional]
		public RuleInfo Info {
            get {
                return mInfo;
            }
            set {
                mInfo = value;
            }
        }
		
		/// <summary>
		/// Null by default, so Info stays empty unless a caller assigns it.
		/// </summary>
		protected RuleInfo mInfo = null;
    }
    
    
    public class RuleSpecArray : ArrayObject
    {        
        public new RuleSpec this[int index]
        {
            get {return (RuleSpec) GetElement(index);}
        }

        public void Append(RuleSpec item)
        {
            base.Append(item);
        }
        
        public void Remove(RuleSpec item)
        {
            // Accepts only RuleSpec and passes the item on to the base Remove.
            base.Remove(item);
        }
	}
}
