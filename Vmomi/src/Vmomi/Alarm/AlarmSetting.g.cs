using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Alarm.AlarmSetting
 *************************************************************************************/
namespace Vmomi.Alarm {
	public class AlarmSetting : DynamicData {
		public static new AlarmSetting NewInstance () {
			return (AlarmSetting)DataObject.New (typeof(AlarmSetting));
		}
		protected /* primitive*/ int mToleranceRange = -1;
		protected /* primitive*/ int mReportingFrequency = -1;
		[FilteredAs ("toleranceRange")]
		public /* primitive*/ int ToleranceRange {
			get {
				return this.mToleranceRange;
			}
			set {
				this.mToleranceRange = value;
			}
		}
		[FilteredAs ("reportingFrequency")]
		public /* primitive*/ int ReportingFrequency {
			get {
				return this.mReportingFrequency;
			}
			set {
				this.mReportingFrequency = value;
			}
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Alarm.AlarmSetting
	 *************************************************************************************/
	public class AlarmSettingArray : ArrayObject {
		public AlarmSetting this[int index] {
			get {
				return (AlarmSetting)this.GetElement (index);
			}
		}
		public void Append (AlarmSetting item) {
			base.Append (item);
		}
		public void Remove (AlarmSetting item) {
			base.Remove (item);
		}
   	}

}
