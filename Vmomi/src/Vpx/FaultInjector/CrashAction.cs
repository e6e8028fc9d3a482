/*
 * Action subtype with no fields; NewInstance asks DataObject.New for a CrashAction and casts the
 * result.
 */
using System;
using VirtualInfrastructure;

namespace Vpx.FaultInjector {

   public class CrashAction : Action {
      static public new CrashAction NewInstance() {
         return (CrashAction) DataObject.New(typeof(CrashAction));
      }
   }

}
