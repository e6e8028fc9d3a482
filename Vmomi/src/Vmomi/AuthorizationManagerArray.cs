using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// Container for zero or more objects of type AuthorizationManager.
   /// </summary>
   /// <remarks>
   /// Instances of this class are produced when the access path of the that produced the AuthorizationManagerArray object's values ends in the property '*', '*[*]', or a *[] reference.
   /// </remarks>
   public class AuthorizationManagerArray : VirtualInfrastructure.ArrayObject
   {

      /// <summary>
      /// The cast throws InvalidCastException if an element of another type was stored through the
      /// base class.
      /// </summary>
      public AuthorizationManager this[int index]
      {
         get
         {
            return (AuthorizationManager)GetElement(index);
         }
      }

      /// <summary>
      /// This overload only narrows the element type and then defers to ArrayObject.
      /// </summary>
      public void Append(AuthorizationManager item)
      {
         base.Append(item);
      }

      public void Remove(AuthorizationManager item)
      {
         base.Remove(item);
      }

   }   /// end class AuthorizationManagerArray

}   /// end namespace Vmomi
