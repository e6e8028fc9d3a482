using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Action.MethodActionArgument
 *************************************************************************************/
namespace Vmomi.Action {
	public class MethodActionArgument : DynamicData {
		public static new MethodActionArgument NewInstance () {
			return (MethodActionArgument)DataObject.New (typeof(MethodActionArgument));
		}
		protected object mValue = null;
		[FilteredAs ("value")]
		[Optional]
		public /* abstract type*/ object Value {
			get {
				return this.mValue;
			}
			set {
				this.mValue = value;
			}
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Action.MethodActionArgument
	 *************************************************************************************/
	public class MethodActionArgumentArray : ArrayObject {
		public MethodActionArgument this[int index] {
			get {
				return (MethodActionArgument)this.GetElement (index);
			}
		}
		public void Append (MethodActionArgument item) {
			base.Append (item);
		}
		public void Remove (MethodActionArgument item) {
			base.Remove (item);
		}
   	}


	/************************************************************************************
	 *  DATA TYPE: Action.MethodAction
	 *************************************************************************************/
	public class MethodAction : Action {
		public static new MethodAction NewInstance () {
			return (MethodAction)DataObject.New (typeof(MethodAction));
		}
		protected MethodName mName = null;
		protected MethodActionArgumentArray mArgument = null;
		[FilteredAs ("name")]
		public MethodName Name {
			get {
				return this.mName;
			}
			set {
				this.mName = value;
			}
		}
		[FilteredAs ("argument")]
		[Optional]
		public MethodActionArgumentArray Argument {
			get {
				return this.mArgument;
			}
			set {
				this.mArgument = value;
			}
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Action.MethodAction
	 *************************************************************************************/
	public class MethodActionArray : ArrayObject {
		public MethodAction this[int index] {
			get {
				return (MethodAction)this.GetElement (index);
			}
		}
		public void Append (MethodAction item) {
			base.Append (item);
		}
		public void Remove (MethodAction item) {
			base.Remove (item);
		}
   	}

}
