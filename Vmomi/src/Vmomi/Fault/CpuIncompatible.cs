using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when the virtual machine contains configuration features that are not
   /// compatible with the new host's resources.</summary>
   public class CpuIncompatible : VirtualHardwareCompatibilityIssue
   {

      /// <summary>Level of the cpuId "register" that contains the incompatibility
      /// detected.</summary>
      /// <remarks>level values are not zero-based.
      /// </remarks>
      [FilteredAs("level")]
      public int Level
      {
         set
         {
            mLevel = value;
         }
         get
         {
            return mLevel;
         }
      }
      /// <summary>
      /// Starts at -1, outside the valid range because levels are not zero-based, so an unset level
      /// cannot be mistaken for a real one.
      /// </summary>
      protected int mLevel = -1;

      /// <summary>Name of the cpuId "register" that contains the incompatibility detected</summary>
      [FilteredAs("registerName")]
      public string RegisterName
      {
         set
         {
            mRegisterName = value;
         }
         get
         {
            return mRegisterName;
         }
      }
      /// <summary>
      /// Starts as an empty string when no register name was reported.
      /// </summary>
      protected string mRegisterName = "";

      internal CpuIncompatible()
      {
      }
   }

   /// <summary>An array of CpuIncompatible</summary>
   public class CpuIncompatibleArray : ArrayObject
   {
      public CpuIncompatible this[int index]
      {
         get
         {
            return (CpuIncompatible)GetElement(index);
         }
      }
      public void Append(CpuIncompatible item)
      {
         base.Append(item);
      }
      public void Remove(CpuIncompatible item)
      {
         base.Remove(item);
      }
   }
}
