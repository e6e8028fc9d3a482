using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Alarm.AlarmAction
 *************************************************************************************/
namespace Vmomi.Alarm {
	public class AlarmAction : DynamicData {
		public static new AlarmAction NewInstance () {
			return (AlarmAction)DataObject.New (typeof(AlarmAction));
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Alarm.AlarmAction
	 *************************************************************************************/
	public class AlarmActionArray : ArrayObject {
		public AlarmAction this[int index] {
			get {
				return (AlarmAction)this.GetElement (index);
			}
		}
		public void Append (AlarmAction item) {
			base.Append (item);
		}
		public void Remove (AlarmAction item) {
			base.Remove (item);
		}
   	}

}
