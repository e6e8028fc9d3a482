using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// Container for zero or more objects of type CustomFieldsManager.
   /// </summary>
   /// <remarks>
   /// Instances of this class are produced when the access path of the that produced the CustomFieldsManagerArray object's values ends in the property '*', '*[*]', or a *[] reference.
   /// </remarks>
   public class CustomFieldsManagerArray : VirtualInfrastructure.ArrayObject
   {

      /// <summary>
      /// The cast throws InvalidCastException if an element of another type was stored through the
      /// base class.
      /// </summary>
      public CustomFieldsManager this[int index]
      {
         get
         {
            return (CustomFieldsManager)GetElement(index);
         }
      }

      /// <summary>
      /// This overload only restricts the element type and then calls ArrayObject.
      /// </summary>
      public void Append(CustomFieldsManager item)
      {
         base.Append(item);
      }

      public void Remove(CustomFieldsManager item)
      {
         base.Remove(item);
      }

   }   /// end class CustomFieldsManagerArray

}   /// end namespace Vmomi
