using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Alarm.GroupAlarmAction
 *************************************************************************************/
namespace Vmomi.Alarm {
	public class GroupAlarmAction : AlarmAction {
		public static new GroupAlarmAction NewInstance () {
			return (GroupAlarmAction)DataObject.New (typeof(GroupAlarmAction));
		}
		protected AlarmActionArray mAction = null;
		[FilteredAs ("action")]
		public AlarmActionArray Action {
			get {
				return this.mAction;
			}
			set {
				this.mAction = value;
			}
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Alarm.GroupAlarmAction
	 *************************************************************************************/
	public class GroupAlarmActionArray : ArrayObject {
		public GroupAlarmAction this[int index] {
			get {
				return (GroupAlarmAction)this.GetElement (index);
			}
		}
		public void Append (GroupAlarmAction item) {
			base.Append (item);
		}
		public void Remove (GroupAlarmAction item) {
			base.Remove (item);
		}
   	}

}
