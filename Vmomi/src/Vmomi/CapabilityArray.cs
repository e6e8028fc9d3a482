using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// Container for zero or more objects of type Capability.
   /// </summary>
   /// <remarks>
   /// Instances of this class are produced when the access path of the that produced the CapabilityArray object's values ends in the property '*', '*[*]', or a *[] reference.
   /// </remarks>
   public class CapabilityArray : VirtualInfrastructure.ArrayObject
   {

      /// <summary>
      /// The cast throws when the stored element is not a Capability.
      /// </summary>
      public Capability this[int index]
      {
         get
         {
            return (Capability)GetElement(index);
         }
      }

      /// <summary>
      /// This overload only narrows the parameter type and then calls the ArrayObject base.
      /// </summary>
      public void Append(Capability item)
      {
         base.Append(item);
      }

      public void Remove(Capability item)
      {
         base.Remove(item);
      }

   }   /// end class CapabilityArray

}   /// end namespace Vmomi
