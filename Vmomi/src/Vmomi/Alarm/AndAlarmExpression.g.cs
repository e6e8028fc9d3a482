using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Alarm.AndAlarmExpression
 *************************************************************************************/
namespace Vmomi.Alarm {
	public class AndAlarmExpression : AlarmExpression {
		public static new AndAlarmExpression NewInstance () {
			return (AndAlarmExpression)DataObject.New (typeof(AndAlarmExpression));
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
	 *  ARRAY TYPE: Alarm.AndAlarmExpression
	 *************************************************************************************/
	public class AndAlarmExpressionArray : ArrayObject {
		public AndAlarmExpression this[int index] {
			get {
				return (AndAlarmExpression)this.GetElement (index);
			}
		}
		public void Append (AndAlarmExpression item) {
			base.Append (item);
		}
		public void Remove (AndAlarmExpression item) {
			base.Remove (item);
		}
   	}

}
