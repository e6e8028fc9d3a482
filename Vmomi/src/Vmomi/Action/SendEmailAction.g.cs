using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using VirtualInfrastructure;


/************************************************************************************
 *  DATA TYPE: Action.SendEmailAction
 *************************************************************************************/
namespace Vmomi.Action {
	public class SendEmailAction : Action {
		public static new SendEmailAction NewInstance () {
			return (SendEmailAction)DataObject.New (typeof(SendEmailAction));
		}
		protected string mToList = "";
		protected string mCcList = "";
		protected string mSubject = "";
		protected string mBody = "";
		[FilteredAs ("toList")]
		public /* primitive*/ string ToList {
			get {
				return this.mToList;
			}
			set {
				this.mToList = value;
			}
		}
		[FilteredAs ("ccList")]
		public /* primitive*/ string CcList {
			get {
				return this.mCcList;
			}
			set {
				this.mCcList = value;
			}
		}
		[FilteredAs ("subject")]
		public /* primitive*/ string Subject {
			get {
				return this.mSubject;
			}
			set {
				this.mSubject = value;
			}
		}
		[FilteredAs ("body")]
		public /* primitive*/ string Body {
			get {
				return this.mBody;
			}
			set {
				this.mBody = value;
			}
		}
	}


	/************************************************************************************
	 *  ARRAY TYPE: Action.SendEmailAction
	 *************************************************************************************/
	public class SendEmailActionArray : ArrayObject {
		public SendEmailAction this[int index] {
			get {
				return (SendEmailAction)this.GetElement (index);
			}
		}
		public void Append (SendEmailAction item) {
			base.Append (item);
		}
		public void Remove (SendEmailAction item) {
			base.Remove (item);
		}
   	}

}
