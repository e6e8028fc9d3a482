/*
 * Action subtype with no fields; NewInstance asks DataObject.New for a CancelAction and casts the
 * result.
 */
using System;
using VirtualInfrastructure;

namespace Vpx.FaultInjector {

   public class CancelAction : Action {
      static public new CancelAction NewInstance() {
         return (CancelAction) DataObject.New(typeof(CancelAction));
      }
   }

}
