using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be subclassed
	/// </summary>
	public class CustomFieldEvent : Event
	{
		/// <summary>
		/// Base type with no fields of its own.
		/// </summary>
		public static CustomFieldEvent NewInstance() { return (CustomFieldEvent)New(typeof(CustomFieldEvent)); }
	}
}
