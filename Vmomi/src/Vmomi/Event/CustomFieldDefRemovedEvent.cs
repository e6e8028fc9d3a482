using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class CustomFieldDefRemovedEvent : CustomFieldDefEvent
	{
		/// <summary>
		/// Hides the base factory; inherits FieldKey and Name unchanged.
		/// </summary>
		public static new CustomFieldDefRemovedEvent NewInstance() { return (CustomFieldDefRemovedEvent)New(typeof(CustomFieldDefRemovedEvent)); }

	}
}
