/*
 * Wraps one StringArray, CommandList; Sysprep refers to it through its Optional GuiRunOnce
 * property.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class GuiRunOnce : DynamicData
   {
      public static GuiRunOnce NewInstance()
      {
         return (GuiRunOnce)DataObject.New(typeof(GuiRunOnce));
      }

      /// <summary>
      /// Not marked Optional, yet it stays null until a list is assigned.
      /// </summary>
      protected VirtualInfrastructure.StringArray mCommandList = null;
      [VirtualInfrastructure.FilteredAs("commandList")]
      public VirtualInfrastructure.StringArray CommandList
      {
         get
         {
            return mCommandList;
         }

         set
         {
            mCommandList = value;
         }
      }
   }
}
