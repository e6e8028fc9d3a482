using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Alarm.StateAlarmExpression
 *************************************************************************************/
namespace Vmomi.Alarm {
	public class StateAlarmExpression : AlarmExpression {
		public static new StateAlarmExpression NewInstance () {
			return (StateAlarmExpression)DataObject.New (typeof(StateAlarmExpression));
		}
		public enum StateOperator {
			IsEqual,
			IsUnequal,
		}
		protected StateOperator mOperator = StateOperator.IsEqual;
		protected System.Type mType = null;
		protected PropertyPath mStatePath = null;
		protected string mYellow = null;
		protected string mRed = null;
		[FilteredAs ("operator")]
		public StateOperator Operator {
			get {
				return this.mOperator;
			}
			set {
				this.mOperator = value;
			}
		}
		[FilteredAs ("type")]
		public /* abstract type*/ System.Type Type {
			get {
				return this.mType;
			}
			set {
				this.mType = value;
			}
		}
		[FilteredAs ("statePath")]
		public PropertyPath StatePath {
			get {
				return this.mStatePath;
			}
			set {
				this.mStatePath = value;
			}
		}
		[FilteredAs ("yellow")]
		[Optional]
		public /* primitive*/ string Yellow {
			get {
				return this.mYellow;
			}
			set {
				this.mYellow = value;
			}
		}
		[FilteredAs ("red")]
		[Optional]
		public /* primitive*/ string Red {
			get {
				return this.mRed;
			}
			set {
				this.mRed = value;
			}
		}
		public class StateOperatorOptional : OptionalValue {
			internal StateOperatorOptional () {}
			private StateOperatorOptional (StateOperator val) : base (val) {}
			public static implicit operator StateOperator (StateOperatorOptional obj) {
				return (StateOperator)obj.mValue;
			}
			public static implicit operator StateOperatorOptional (StateOperator val) {
				return new StateOperatorOptional (val);
			}
			public static bool operator == (StateOperatorOptional obj,
					 StateOperator val) {
				return (object)obj != null && object.Equals ((object)obj.mValue, (object)val);
			}
			public static bool operator != (StateOperatorOptional obj,
					 StateOperator val) {
				return !(obj == val);
			}
	      public override bool Equals (object other) {
				return object.Equals (mValue, other);
			}
	      public override int GetHashCode () {
				return mValue.GetHashCode ();
			}
		}
		public class StateOperatorArray : ArrayObject {
			public StateOperator this[int index] {
				get {
					return (StateOperator)this.GetElement (index);
				}
			}
			public void Append (StateOperator item) {
				base.Append ((object)item);
			}
			public void Remove (StateOperator item) {
				base.Remove ((object)item);
			}
   		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Alarm.StateAlarmExpression
	 *************************************************************************************/
	public class StateAlarmExpressionArray : ArrayObject {
		public StateAlarmExpression this[int index] {
			get {
				return (StateAlarmExpression)this.GetElement (index);
			}
		}
		public void Append (StateAlarmExpression item) {
			base.Append (item);
		}
		public void Remove (StateAlarmExpression item) {
			base.Remove (item);
		}
   	}

}
