/*
 * Base for custom field definition events, keeping a field key that starts at -1 and a name that
 * starts empty, both readable only through getters.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be subclassed
	/// </summary>
	public class CustomFieldDefEvent : CustomFieldEvent
	{
		public static CustomFieldDefEvent NewInstance() { return (CustomFieldDefEvent)New(typeof(CustomFieldDefEvent)); }

		protected int mFieldKey = -1;
		[FilteredAs("fieldKey")]
		public int FieldKey { get { return mFieldKey; }}

		protected string mName = "";
		[FilteredAs("name")]
		public string Name { get { return mName; }}
	}
}
