using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be subclassed
	/// </summary>
	public class AlarmEvent : Event
	{
		/// <summary>
		/// Base for alarm events; subclasses hide this factory with their own typed one.
		/// </summary>
		public static AlarmEvent NewInstance() { return (AlarmEvent)New(typeof(AlarmEvent)); }

		/// <summary>
		/// Null until set; every alarm subclass inherits it.
		/// </summary>
		protected AlarmEventArgument mAlarm = null;
		[FilteredAs("alarm")]
		public AlarmEventArgument Alarm { get { return mAlarm; }}
	}
}
