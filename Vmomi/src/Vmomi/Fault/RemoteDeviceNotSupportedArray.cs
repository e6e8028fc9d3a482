/*
 * Typed list of RemoteDeviceNotSupported faults; Append and Remove take only that type, and the
 * indexer casts GetElement's result and fails on a mismatched element.
 */
namespace Vmomi.Fault {
   public class RemoteDeviceNotSupportedArray : VirtualInfrastructure.ArrayObject {
      public RemoteDeviceNotSupported this[int index] {
         get {
            return (RemoteDeviceNotSupported) GetElement(index);
         }
      }

      public void Append(RemoteDeviceNotSupported item) {
         base.Append(item);
      }

      public void Remove(RemoteDeviceNotSupported item) {
         base.Remove(item);
      }
   }
}
