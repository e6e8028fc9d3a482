/*
 * Base data type with no fields, extended by CancelAction, CrashAction and ExceptionAction;
 * NewInstance builds one through DataObject.New.
 */
using System;
using VirtualInfrastructure;

namespace Vpx.FaultInjector {

   public class Action : Vmomi.DynamicData {
      static public new Action NewInstance() {
         return (Action) DataObject.New(typeof(Action));
      }
   }

}
