using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Action.SendSNMPAction
 *************************************************************************************/
namespace Vmomi.Action {
	public class SendSNMPAction : Action {
		public static new SendSNMPAction NewInstance () {
			return (SendSNMPAction)DataObject.New (typeof(SendSNMPAction));
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Action.SendSNMPAction
	 *************************************************************************************/
	public class SendSNMPActionArray : ArrayObject {
		public SendSNMPAction this[int index] {
			get {
				return (SendSNMPAction)this.GetElement (index);
			}
		}
		public void Append (SendSNMPAction item) {
			base.Append (item);
		}
		public void Remove (SendSNMPAction item) {
			base.Remove (item);
		}
   	}

}
