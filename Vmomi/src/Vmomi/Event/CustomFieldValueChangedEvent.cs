/*
 * Custom field event recording a value change on an entity: it holds the entity, field key, field
 * name and value behind getters. When unset, FieldKey reads -1, Entity reads null, and Name and
 * Value read as empty strings.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class CustomFieldValueChangedEvent : CustomFieldEvent
	{
		public static new CustomFieldValueChangedEvent NewInstance() { return (CustomFieldValueChangedEvent)New(typeof(CustomFieldValueChangedEvent)); }

		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}

		protected int mFieldKey = -1;
		[FilteredAs("fieldKey")]
		public int FieldKey { get { return mFieldKey; }}

		protected string mName = "";
		[FilteredAs("name")]
		public string Name { get { return mName; }}

		protected string mValue = "";
		[FilteredAs("value")]
		public string Value { get { return mValue; }}

	}
}
