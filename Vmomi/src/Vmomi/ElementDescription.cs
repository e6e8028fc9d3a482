/*
 * Extends Description with a Key string that defaults to empty, and adds ElementDescriptionArray,
 * whose indexer casts each ArrayObject element back to ElementDescription.
 */
using VirtualInfrastructure;
namespace Vmomi {
   public class ElementDescription : Description {
      /// <summary>
      /// The new modifier hides the inherited NewInstance so this factory returns an
      /// ElementDescription without a cast at the call site.
      /// </summary>
      public static new ElementDescription NewInstance() {
             return (ElementDescription)DataObject.New(typeof(ElementDescription));
      }

      [FilteredAs("key")]
      public string Key {
         get {
            return mKey;
         }
         set {
            mKey = value;
         }
      }

      protected string mKey = "";
   }

    public class ElementDescriptionArray : ArrayObject {
      public new ElementDescription this [int index] {
         get {
                return (ElementDescription)GetElement(index);
         }
      }

      public void Append(ElementDescription item) {
         base.Append(item);
      }

      public void Remove(ElementDescription item) {
         base.Remove(item);
      }
   }
}
