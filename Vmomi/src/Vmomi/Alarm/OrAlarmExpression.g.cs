using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Alarm.OrAlarmExpression
 *************************************************************************************/
namespace Vmomi.Alarm {
	public class OrAlarmExpression : AlarmExpression {
		public static new OrAlarmExpression NewInstance () {
			return (OrAlarmExpression)DataObject.New (typeof(OrAlarmExpression));
		}
		protected AlarmExpressionArray mExpression = null;
		[FilteredAs ("expression")]
		public AlarmExpressionArray Expression {
			get {
				return this.mExpression;
			}
			set {
				this.mExpression = value;
			}
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Alarm.OrAlarmExpression
	 *************************************************************************************/
	public class OrAlarmExpressionArray : ArrayObject {
		public OrAlarmExpression this[int index] {
			get {
				return (OrAlarmExpression)this.GetElement (index);
			}
		}
		public void Append (OrAlarmExpression item) {
			base.Append (item);
		}
		public void Remove (OrAlarmExpression item) {
			base.Remove (item);
		}
   	}

}
