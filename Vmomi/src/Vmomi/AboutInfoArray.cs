using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// Container for zero or more objects of type AboutInfo.
   /// </summary>
   /// <remarks>
   /// Instances of this class are produced when the access path of the that produced the AboutInfoArray object's values ends in the property '*', '*[*]', or a *[] reference.
   /// </remarks>
   public class AboutInfoArray : VirtualInfrastructure.ArrayObject
   {

      /// <summary>
      /// The cast throws InvalidCastException if a non-AboutInfo element was added through the base
      /// class.
      /// </summary>
      public AboutInfo this[int index]
      {
         get
         {
            return (AboutInfo)GetElement(index);
         }
      }

      /// <summary>
      /// This overload only restricts the element type to AboutInfo and then defers to ArrayObject.
      /// </summary>
      public void Append(AboutInfo item)
      {
         base.Append(item);
      }

      public void Remove(AboutInfo item)
      {
         base.Remove(item);
      }

   }   /// end class AboutInfoArray

}   /// end namespace Vmomi
