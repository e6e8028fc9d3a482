using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Alarm.AlarmExpression
 *************************************************************************************/
namespace Vmomi.Alarm {
	public class AlarmExpression : DynamicData {
		public static new AlarmExpression NewInstance () {
			return (AlarmExpression)DataObject.New (typeof(AlarmExpression));
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Alarm.AlarmExpression
	 *************************************************************************************/
	public class AlarmExpressionArray : ArrayObject {
		public AlarmExpression this[int index] {
			get {
				return (AlarmExpression)this.GetElement (index);
			}
		}
		public void Append (AlarmExpression item) {
			base.Append (item);
		}
		public void Remove (AlarmExpression item) {
			base.Remove (item);
		}
   	}

}
