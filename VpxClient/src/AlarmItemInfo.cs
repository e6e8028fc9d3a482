/*
 * Per-row tag that holds the row's AlarmInfo, while the inherited Tag carries its AlarmState.
 */
using Vmomi;
using Vmomi.Alarm;
using EvteTo.CustomControls;

namespace VpxClient
{
	public class AlarmItemInfo : ItemInfo
	{
		public AlarmItemInfo() : base()
		{
		}

		private AlarmInfo mAlarmInfo = null;

		public AlarmInfo AlarmInfo
		{
			get { return mAlarmInfo; }
			set { mAlarmInfo = value; }
		}
	}
}
