using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// Container for zero or more objects of type AuthorizationDescription.
   /// </summary>
   /// <remarks>
   /// Instances of this class are produced when the access path of the that produced the AuthorizationDescriptionArray object's values ends in the property '*', '*[*]', or a *[] reference.
   /// </remarks>
   public class AuthorizationDescriptionArray : VirtualInfrastructure.ArrayObject
   {

      /// <summary>
      /// The cast throws InvalidCastException when the element stored at the index is not an
      /// AuthorizationDescription.
      /// </summary>
      public AuthorizationDescription this[int index]
      {
         get
         {
            return (AuthorizationDescription)GetElement(index);
         }
      }

      /// <summary>
      /// This overload only restricts the element type and then calls the ArrayObject base.
      /// </summary>
      public void Append(AuthorizationDescription item)
      {
         base.Append(item);
      }

      public void Remove(AuthorizationDescription item)
      {
         base.Remove(item);
      }

   }   /// end class AuthorizationDescriptionArray

}   /// end namespace Vmomi
