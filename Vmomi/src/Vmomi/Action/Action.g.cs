using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Action.Action
 *************************************************************************************/
namespace Vmomi.Action {
	public class Action : DynamicData {
		public static new Action NewInstance () {
			return (Action)DataObject.New (typeof(Action));
		}
		public enum ActionParameter {
			TargetName,
			AlarmName,
			OldStatus,
			NewStatus,
			TriggeringSummary,
			DeclaringSummary,
			EventDescription,
			Target,
			Alarm,
		}


		public class ActionParameterOptional : OptionalValue {
			internal ActionParameterOptional () {}
			private ActionParameterOptional (ActionParameter val) : base (val) {}
			public static implicit operator ActionParameter (ActionParameterOptional obj) {
				return (ActionParameter)obj.mValue;
			}
			public static implicit operator ActionParameterOptional (ActionParameter val) {
				return new ActionParameterOptional (val);
			}
			public static bool operator == (ActionParameterOptional obj,
					 ActionParameter val) {
				return (object)obj != null && object.Equals ((object)obj.mValue, (object)val);
			}
			public static bool operator != (ActionParameterOptional obj,
					 ActionParameter val) {
				return !(obj == val);
			}
	      public override bool Equals (object other) {
				return object.Equals (mValue, other);
			}
	      public override int GetHashCode () {
				return mValue.GetHashCode ();
			}
		}
		public class ActionParameterArray : ArrayObject {
			public ActionParameter this[int index] {
				get {
					return (ActionParameter)this.GetElement (index);
				}
			}
			public void Append (ActionParameter item) {
				base.Append ((object)item);
			}
			public void Remove (ActionParameter item) {
				base.Remove ((object)item);
			}
   		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Action
	 *************************************************************************************/
	public class ActionArray : ArrayObject {
		public Action this[int index] {
			get {
				return (Action)this.GetElement (index);
			}
		}
		public void Append (Action item) {
			base.Append (item);
		}
		public void Remove (Action item) {
			base.Remove (item);
		}
   	}

}
