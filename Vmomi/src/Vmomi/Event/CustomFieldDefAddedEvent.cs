using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class CustomFieldDefAddedEvent : CustomFieldDefEvent
	{
		/// <summary>
		/// Hides the base factory; adds no fields of its own.
		/// </summary>
		public static new CustomFieldDefAddedEvent NewInstance() { return (CustomFieldDefAddedEvent)New(typeof(CustomFieldDefAddedEvent)); }

	}
}
