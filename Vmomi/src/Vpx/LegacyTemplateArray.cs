/*
 * Typed list of LegacyTemplate values; GetLegacyTemplates casts its result to this type.
 */
using VirtualInfrastructure;

namespace Vpx {
   public class LegacyTemplateArray : ArrayObject {
      new public LegacyTemplate this[int index] {
         get {return (LegacyTemplate) GetElement(index);}
      }
      public void Append(LegacyTemplate item) {
         base.Append(item);
      }
      public void Remove(LegacyTemplate item) {
         base.Remove(item);
      }
   }

}
