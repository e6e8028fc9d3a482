using VirtualInfrastructure;

namespace Vmomi.Core
{
   /// <summary>
   /// Container for zero or more objects of type PropertyCollector.
   /// </summary>
   /// <remarks>
   /// Instances of this class are produced when the access path of the that produced the PropertyCollectorArray object's values ends in the property '*', '*[*]', or a *[] reference.
   /// </remarks>
   public class PropertyCollectorArray : VirtualInfrastructure.ArrayObject
   {

      /// <summary>
      /// The cast in the getter throws InvalidCastException if an element of another type was
      /// stored through the base class.
      /// </summary>
      public PropertyCollector this[int index]
      {
         get
         {
            return (PropertyCollector)GetElement(index);
         }
      }

      /// <summary>
      /// The typed Append and Remove only narrow the parameter type and leave storage to
      /// ArrayObject.
      /// </summary>
      public void Append(PropertyCollector item)
      {
         base.Append(item);
      }

      public void Remove(PropertyCollector item)
      {
         base.Remove(item);
      }

   }   /// end class PropertyCollectorArray

}   /// end namespace Vmomi.Core
