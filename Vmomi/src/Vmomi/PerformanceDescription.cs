/*
 * Holds two ElementDescriptionArray lists, counter types and stats types, exposed read-only, plus
 * PerformanceDescriptionArray, a typed wrapper over ArrayObject; instances come from NewInstance
 * through DataObject.New.
 */
using VirtualInfrastructure;

namespace Vmomi {
	public class PerformanceDescription : DynamicData {
		public static PerformanceDescription NewInstance()
		{
			return (PerformanceDescription) DataObject.New(typeof(PerformanceDescription));
		}
		[FilteredAs("counterType")]
		public ElementDescriptionArray CounterType {
			get { return mCounterType; }
		}
		[FilteredAs("statsType")]
		public ElementDescriptionArray StatsType {
			get { return mStatsType; }
		}
		/// <summary>
		/// Neither list has a setter, so both stay null unless set from inside this class
		/// hierarchy.
		/// </summary>
		protected ElementDescriptionArray mCounterType = null;
		protected ElementDescriptionArray mStatsType = null;
	}
	
	public class PerformanceDescriptionArray : ArrayObject {
		public PerformanceDescription this[int index] {
			get {
				// The cast fails if the base holds an element of another type.
				return (PerformanceDescription)GetElement(index);
			}
		}
		public void Append(PerformanceDescription item)
		{
			base.Append(item);
		}
		public void Remove(PerformanceDescription item)
		{
			base.Remove(item);
		}
	}
}
