using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Action.RunScriptAction
 *************************************************************************************/
namespace Vmomi.Action {
	public class RunScriptAction : Action {
		public static new RunScriptAction NewInstance () {
			return (RunScriptAction)DataObject.New (typeof(RunScriptAction));
		}
		protected string mScript = "";
		[FilteredAs ("script")]
		public /* primitive*/ string Script {
			get {
				return this.mScript;
			}
			set {
				this.mScript = value;
			}
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Action.RunScriptAction
	 *************************************************************************************/
	public class RunScriptActionArray : ArrayObject {
		public RunScriptAction this[int index] {
			get {
				return (RunScriptAction)this.GetElement (index);
			}
		}
		public void Append (RunScriptAction item) {
			base.Append (item);
		}
		public void Remove (RunScriptAction item) {
			base.Remove (item);
		}
   	}

}
