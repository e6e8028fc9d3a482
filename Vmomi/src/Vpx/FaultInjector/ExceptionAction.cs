/*
 * Action subtype that carries one MethodFault, exposed as Fault and filtered under the name
 * "fault"; it is null until set.
 */
using System;
using VirtualInfrastructure;

namespace Vpx.FaultInjector {

   public class ExceptionAction : Action {
      static public new ExceptionAction NewInstance() {
         return (ExceptionAction) DataObject.New(typeof(ExceptionAction));
      }
      [FilteredAs("fault")]
      public MethodFault Fault {
         get {return mFault;}
         set {mFault = value;}
      }

      protected MethodFault mFault = null;
   }

}
