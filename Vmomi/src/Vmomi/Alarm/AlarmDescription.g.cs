using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Alarm.AlarmDescription
 *************************************************************************************/
namespace Vmomi.Alarm {
	public class AlarmDescription : DynamicData {
		public static new AlarmDescription NewInstance () {
			return (AlarmDescription)DataObject.New (typeof(AlarmDescription));
		}
		protected TypeDescriptionArray mExpr = null;
		protected ElementDescriptionArray mStateOperator = null;
		protected ElementDescriptionArray mMetricOperator = null;
		protected ElementDescriptionArray mHostSystemConnectionState = null;
		protected ElementDescriptionArray mVirtualMachinePowerState = null;
		protected ElementDescriptionArray mEntityStatus = null;
		protected TypeDescriptionArray mAction = null;
		[FilteredAs ("expr")]
		public TypeDescriptionArray Expr {
			get {
				return this.mExpr;
			}
		}
		[FilteredAs ("stateOperator")]
		public ElementDescriptionArray StateOperator {
			get {
				return this.mStateOperator;
			}
		}
		[FilteredAs ("metricOperator")]
		public ElementDescriptionArray MetricOperator {
			get {
				return this.mMetricOperator;
			}
		}
		[FilteredAs ("hostSystemConnectionState")]
		public ElementDescriptionArray HostSystemConnectionState {
			get {
				return this.mHostSystemConnectionState;
			}
		}
		[FilteredAs ("virtualMachinePowerState")]
		public ElementDescriptionArray VirtualMachinePowerState {
			get {
				return this.mVirtualMachinePowerState;
			}
		}
		[FilteredAs ("entityStatus")]
		public ElementDescriptionArray EntityStatus {
			get {
				return this.mEntityStatus;
			}
		}
		[FilteredAs ("action")]
		public TypeDescriptionArray Action {
			get {
				return this.mAction;
			}
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Alarm.AlarmDescription
	 *************************************************************************************/
	public class AlarmDescriptionArray : ArrayObject {
		public AlarmDescription this[int index] {
			get {
				return (AlarmDescription)this.GetElement (index);
			}
		}
		public void Append (AlarmDescription item) {
			base.Append (item);
		}
		public void Remove (AlarmDescription item) {
			base.Remove (item);
		}
   	}

}
