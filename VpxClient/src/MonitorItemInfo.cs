using EvteTo.CustomControls;

namespace VpxClient
{
	/// <summary>
	/// Per-row data for the trigger and action lists of the alarm editor: Tag holds the row's
	/// AlarmExpression or AlarmTriggeringAction, AlarmMonitorFlags what the row monitors or does.
	/// </summary>
	public class MonitorItemInfo : ItemInfo
	{
		private Alarm.AlarmMonitorFlags mAlarmMonitorFlags = Alarm.AlarmMonitorFlags.None;

		public MonitorItemInfo() : base()
		{
		}

		public Alarm.AlarmMonitorFlags AlarmMonitorFlags
		{
			get { return mAlarmMonitorFlags; }
			set { mAlarmMonitorFlags = value; }
		}
	}
}
