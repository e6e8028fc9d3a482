/*
 * Extends Description with a MethodName key settable by callers, and adds MethodDescriptionArray,
 * whose indexer and Append and Remove pass typed items to the ArrayObject base.
 */
using VirtualInfrastructure;

namespace Vmomi {
	public class MethodDescription : Description {
		public static MethodDescription NewInstance()
		{
			return (MethodDescription) DataObject.New(typeof(MethodDescription));
		}
		[FilteredAs("key")]
		public MethodName Key {
			get { return mKey; }
			set { mKey = value; }
		}
		/// <summary>
		/// The key starts null, so read Key as unset until a value is assigned.
		/// </summary>
		protected MethodName mKey = null;
	}

	public class MethodDescriptionArray : ArrayObject {
		public MethodDescription this[int index] {
			get {
				return (MethodDescription)GetElement(index);
			}
		}
		public void Append(MethodDescription item)
		{
			base.Append(item);
		}
		public void Remove(MethodDescription item)
		{
			base.Remove(item);
		}
	}
}
