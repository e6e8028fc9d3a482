using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class CustomFieldDefRenamedEvent : CustomFieldDefEvent
	{
		/// <summary>
		/// Hides the base factory; adds NewName beside the inherited Name.
		/// </summary>
		public static new CustomFieldDefRenamedEvent NewInstance() { return (CustomFieldDefRenamedEvent)New(typeof(CustomFieldDefRenamedEvent)); }

		/// <summary>
		/// Empty string by default; Name holds the other name.
		/// </summary>
		protected string mNewName = "";
		[FilteredAs("newName")]
		public string NewName { get { return mNewName; }}

	}
}
