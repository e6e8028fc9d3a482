using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// Container for zero or more objects of type AgentManager.
   /// </summary>
   /// <remarks>
   /// Instances of this class are produced when the access path of the that produced the AgentManagerArray object's values ends in the property '*', '*[*]', or a *[] reference.
   /// </remarks>
   public class AgentManagerArray : VirtualInfrastructure.ArrayObject
   {

      /// <summary>
      /// The cast throws InvalidCastException if an element of another type was stored through the
      /// base class.
      /// </summary>
      public AgentManager this[int index]
      {
         get
         {
            return (AgentManager)GetElement(index);
         }
      }

      /// <summary>
      /// This overload only narrows the parameter to AgentManager; storage stays in ArrayObject.
      /// </summary>
      public void Append(AgentManager item)
      {
         base.Append(item);
      }

      public void Remove(AgentManager item)
      {
         base.Remove(item);
      }

   }   /// end class AgentManagerArray

}   /// end namespace Vmomi
