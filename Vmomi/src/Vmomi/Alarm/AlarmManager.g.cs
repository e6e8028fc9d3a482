using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;

using VirtualInfrastructure;


/************************************************************************************
 *  MANAGED TYPE: Alarm.AlarmManager
 *************************************************************************************/
namespace Vmomi.Alarm {
	public class AlarmManager : ManagedObject {
		internal AlarmManager () {}
		[RequiresPrivilege("System.View")]
		[PropertyAccessor("defaultExpression")]
		[Optional]
		public /* data*/ AlarmExpressionArray GetDefaultExpression () {
			object ret;
			object[] args = new object[] {
			};
			ret = this.InvokeMethod ("GetDefaultExpression", args);
			return (AlarmExpressionArray)ret;
		}
		[Optional]
		[Async]
		[RequiresPrivilege("System.View")]
		[PropertyAccessor("defaultExpression")]
		public /* data*/ MethodInvocation GetDefaultExpression (MethodInvocationReturnHandler h) {
			object[] args = new object[] {
			};
			return  this.InvokeMethod (h, "GetDefaultExpression", args);
		}
		[RequiresPrivilege("System.View")]
		[PropertyAccessor("description")]
		public /* data*/ AlarmDescription GetDescription () {
			object ret;
			object[] args = new object[] {
			};
			ret = this.InvokeMethod ("GetDescription", args);
			return (AlarmDescription)ret;
		}
		[RequiresPrivilege("System.View")]
		[PropertyAccessor("description")]
		[Async]
		public /* data*/ MethodInvocation GetDescription (MethodInvocationReturnHandler h) {
			object[] args = new object[] {
			};
			return  this.InvokeMethod (h, "GetDescription", args);
		}
		public Alarm Create ([RequiresPrivilege("Alarm.Create")] ManagedEntity entity,
				 AlarmSpec spec) {
			object ret;
			object[] args = new object[] {
				 entity,
				 spec,
			};
			ret = this.InvokeMethod ("Create", args);
			return (Alarm)ret;
		}
		[Async]
		public MethodInvocation Create ([RequiresPrivilege("Alarm.Create")] ManagedEntity entity,
				 AlarmSpec spec,
				 MethodInvocationReturnHandler h) {
			object[] args = new object[] {
				 entity,
				 spec,
			};
			return  this.InvokeMethod (h, "Create", args);
		}
		[RequiresPrivilege("System.View")]
		public AlarmArray GetAlarm ([Optional] ManagedEntity entity) {
			object ret;
			object[] args = new object[] {
				 entity,
			};
			ret = this.InvokeMethod ("GetAlarm", args);
			return (AlarmArray)ret;
		}
		[RequiresPrivilege("System.View")]
		[Async]
		public MethodInvocation GetAlarm ([Optional] ManagedEntity entity,
				 MethodInvocationReturnHandler h) {
			object[] args = new object[] {
				 entity,
			};
			return  this.InvokeMethod (h, "GetAlarm", args);
		}
		public AlarmStateArray GetAlarmState ([RequiresPrivilege("System.Read")] ManagedEntity entity) {
			object ret;
			object[] args = new object[] {
				 entity,
			};
			ret = this.InvokeMethod ("GetAlarmState", args);
			return (AlarmStateArray)ret;
		}
		[Async]
		public MethodInvocation GetAlarmState ([RequiresPrivilege("System.Read")] ManagedEntity entity,
				 MethodInvocationReturnHandler h) {
			object[] args = new object[] {
				 entity,
			};
			return  this.InvokeMethod (h, "GetAlarmState", args);
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Alarm.AlarmManager
	 *************************************************************************************/
	public class AlarmManagerArray : ArrayObject {
		public AlarmManager this[int index] {
			get {
				return (AlarmManager)this.GetElement (index);
			}
		}
		public void Append (AlarmManager item) {
			base.Append (item);
		}
		public void Remove (AlarmManager item) {
			base.Remove (item);
		}
   	}

}
