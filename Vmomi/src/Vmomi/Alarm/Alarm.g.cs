using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;

using VirtualInfrastructure;


/************************************************************************************
 *  MANAGED TYPE: Alarm.Alarm
 *************************************************************************************/
namespace Vmomi.Alarm {
	public class Alarm : ManagedObject {
		internal Alarm () {}
		[PropertyAccessor("info")]
		[RequiresPrivilege("System.View")]
		public /* data*/ AlarmInfo GetInfo () {
			object ret;
			object[] args = new object[] {
			};
			ret = this.InvokeMethod ("GetInfo", args);
			return (AlarmInfo)ret;
		}
		[Async]
		[RequiresPrivilege("System.View")]
		[PropertyAccessor("info")]
		public /* data*/ MethodInvocation GetInfo (MethodInvocationReturnHandler h) {
			object[] args = new object[] {
			};
			return  this.InvokeMethod (h, "GetInfo", args);
		}
		[RequiresPrivilege("Alarm.Delete")]
		public /* void*/ void Remove () {
			object[] args = new object[] {
			};
			this.InvokeMethod ("Remove", args);
		}
		[Async]
		[RequiresPrivilege("Alarm.Delete")]
		public /* void*/ MethodInvocation Remove (MethodInvocationReturnHandler h) {
			object[] args = new object[] {
			};
			return  this.InvokeMethod (h, "Remove", args);
		}
		[RequiresPrivilege("Alarm.Edit")]
		public /* void*/ void Reconfigure (AlarmSpec spec) {
			object[] args = new object[] {
				 spec,
			};
			this.InvokeMethod ("Reconfigure", args);
		}
		[Async]
		[RequiresPrivilege("Alarm.Edit")]
		public /* void*/ MethodInvocation Reconfigure (AlarmSpec spec, MethodInvocationReturnHandler h) {
			object[] args = new object[] {
				 spec,
			};
			return  this.InvokeMethod (h, "Reconfigure", args);
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Alarm.Alarm
	 *************************************************************************************/
	public class AlarmArray : ArrayObject {
		public Alarm this[int index] {
			get {
				return (Alarm)this.GetElement (index);
			}
		}
		public void Append (Alarm item) {
			base.Append (item);
		}
		public void Remove (Alarm item) {
			base.Remove (item);
		}
   	}

}
