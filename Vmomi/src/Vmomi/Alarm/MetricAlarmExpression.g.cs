using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Alarm.MetricAlarmExpression
 *************************************************************************************/
namespace Vmomi.Alarm {
	public class MetricAlarmExpression : AlarmExpression {
		public static new MetricAlarmExpression NewInstance () {
			return (MetricAlarmExpression)DataObject.New (typeof(MetricAlarmExpression));
		}
		public enum MetricOperator {
			IsAbove,
			IsBelow,
		}
		protected MetricOperator mOperator = MetricOperator.IsAbove;
		protected System.Type mType = null;
		protected PerformanceManager.MetricId mMetric = null;
		protected IntOptional mYellow = null;
		protected IntOptional mRed = null;
		[FilteredAs ("operator")]
		public MetricOperator Operator {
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
		[FilteredAs ("metric")]
		public PerformanceManager.MetricId Metric {
			get {
				return this.mMetric;
			}
			set {
				this.mMetric = value;
			}
		}
		[FilteredAs ("yellow")]
		[Optional]
		public IntOptional Yellow {
			get {
				return this.mYellow;
			}
			set {
				this.mYellow = value;
			}
		}
		[FilteredAs ("red")]
		[Optional]
		public IntOptional Red {
			get {
				return this.mRed;
			}
			set {
				this.mRed = value;
			}
		}
		public class MetricOperatorOptional : OptionalValue {
			internal MetricOperatorOptional () {}
			private MetricOperatorOptional (MetricOperator val) : base (val) {}
			public static implicit operator MetricOperator (MetricOperatorOptional obj) {
				return (MetricOperator)obj.mValue;
			}
			public static implicit operator MetricOperatorOptional (MetricOperator val) {
				return new MetricOperatorOptional (val);
			}
			public static bool operator == (MetricOperatorOptional obj,
					 MetricOperator val) {
				return (object)obj != null && object.Equals ((object)obj.mValue, (object)val);
			}
			public static bool operator != (MetricOperatorOptional obj,
					 MetricOperator val) {
				return !(obj == val);
			}
	      public override bool Equals (object other) {
				return object.Equals (mValue, other);
			}
	      public override int GetHashCode () {
				return mValue.GetHashCode ();
			}
		}
		public class MetricOperatorArray : ArrayObject {
			public MetricOperator this[int index] {
				get {
					return (MetricOperator)this.GetElement (index);
				}
			}
			public void Append (MetricOperator item) {
				base.Append ((object)item);
			}
			public void Remove (MetricOperator item) {
				base.Remove ((object)item);
			}
   		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Alarm.MetricAlarmExpression
	 *************************************************************************************/
	public class MetricAlarmExpressionArray : ArrayObject {
		public MetricAlarmExpression this[int index] {
			get {
				return (MetricAlarmExpression)this.GetElement (index);
			}
		}
		public void Append (MetricAlarmExpression item) {
			base.Append (item);
		}
		public void Remove (MetricAlarmExpression item) {
			base.Remove (item);
		}
   	}

}
