/*
 * Builds property-collector ObjectUpdate and Change objects locally by setting their properties
 * directly. It also applies a changed value to a data or fault object. EmulatedUpdate creates the
 * update, and EmulateChangeForUpdate then appends changes to it. The apply methods pass the
 * property path's text to PropertyOps with read-only checks turned off.
 */
namespace VirtualInfrastructure.Utils {
   using System;           // ArgumentException

   using static Vmomi.Core.PropertyCollector;

   public class PropertyCollectorOps {
      public static ObjectUpdate EmulatedUpdate(ManagedObject obj, ObjectUpdate.Kind kind) {
         ObjectUpdate update = ObjectUpdate.NewInstance();
         update.SetProperty("Obj", obj);
         update.SetProperty("Kind_", kind);
         return update;
      }


      public static void EmulateChangeForUpdate(PropertyPath prop,
                                             Change.Op op,
                                             Object val,
                                             ObjectUpdate emulatedUpdate) {
         Change change = Change.NewInstance();
         change.SetProperty("Name", prop);
         change.SetProperty("Op_", op);

         change.SetProperty("Val", val);
         // Appends to the given update's existing ChangeSet, so the update must come from
         // EmulatedUpdate or already have one.
         emulatedUpdate.ChangeSet.Append(change);
      }

      public static void ApplyChangeToDataObject(PropertyPath pp, object val, DataObject dao) {
         ApplyChangeToPropertyOwner(pp, val, dao);
      }

      public static void ApplyChangeToFaultObject(PropertyPath pp, object val, FaultObject fao){
         ApplyChangeToPropertyOwner(pp, val, fao);
      }

      static void ApplyChangeToPropertyOwner(PropertyPath pp, object val, object propOwner) {
         // The path text may contain dots. If a property on the way is null, PropertyOps returns
         // without setting anything.
         string propName = pp.Value;

         PropertyOps.SetValueByServerGivenPropertyName(propOwner, propName, val, true);
      }
   }
}
