using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Alarm.AlarmTriggeringAction
 *************************************************************************************/
namespace Vmomi.Alarm {
	public class AlarmTriggeringAction : AlarmAction {
		public static new AlarmTriggeringAction NewInstance () {
			return (AlarmTriggeringAction)DataObject.New (typeof(AlarmTriggeringAction));
		}
		protected Vmomi.Action.Action mAction = null;
		protected bool mGreen2yellow = false;
		protected bool mYellow2red = false;
		protected bool mRed2yellow = false;
		protected bool mYellow2green = false;
		[FilteredAs ("action")]
		public Vmomi.Action.Action Action {
			get {
				return this.mAction;
			}
			set {
				this.mAction = value;
			}
		}
		[FilteredAs ("green2yellow")]
		public /* primitive*/ bool Green2yellow {
			get {
				return this.mGreen2yellow;
			}
			set {
				this.mGreen2yellow = value;
			}
		}
		[FilteredAs ("yellow2red")]
		public /* primitive*/ bool Yellow2red {
			get {
				return this.mYellow2red;
			}
			set {
				this.mYellow2red = value;
			}
		}
		[FilteredAs ("red2yellow")]
		public /* primitive*/ bool Red2yellow {
			get {
				return this.mRed2yellow;
			}
			set {
				this.mRed2yellow = value;
			}
		}
		[FilteredAs ("yellow2green")]
		public /* primitive*/ bool Yellow2green {
			get {
				return this.mYellow2green;
			}
			set {
				this.mYellow2green = value;
			}
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Alarm.AlarmTriggeringAction
	 *************************************************************************************/
	public class AlarmTriggeringActionArray : ArrayObject {
		public AlarmTriggeringAction this[int index] {
			get {
				return (AlarmTriggeringAction)this.GetElement (index);
			}
		}
		public void Append (AlarmTriggeringAction item) {
			base.Append (item);
		}
		public void Remove (AlarmTriggeringAction item) {
			base.Remove (item);
		}
   	}

}
