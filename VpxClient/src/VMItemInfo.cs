using EvteTo.CustomControls;

namespace VpxClient
{
   /// <summary>
   /// Entry for a virtual machine in a VMList; keeps the CPU and host memory usage from the last
   /// quick stats so the list can scale the usage meters of all rows to the largest value.
   /// </summary>
   public class VMItemInfo : ItemInfo
   {
      private int mOverallCpu = 0;
      public int OverallCpu
      {
         get { return mOverallCpu; }
         set { mOverallCpu = value; }
      }

      private int mOverallMem = 0;
      public int OverallMem
      {
         get { return mOverallMem; }
         set { mOverallMem = value; }
      }
   }

   /// <summary>
   /// Column positions of a VMList row; the order must match the columns of VMView.
   /// </summary>
   public enum VMSubItemIndex
   {
      NameIndex,
      StateIndex,
      StatusIndex,
      HostIndex,
      TotalCPUIndex,
      TotalMemoryIndex,
      GuestMemoryIndex,
      GuestOsIndex,
      MemorySizeIndex,
      NumCpuIndex,
      NumNicIndex,
      UpTimeIndex,
      GuestIpIndex,
      GuestStatusIndex,
      GuestHostNameIndex,
      UuidIndex,
      ConfigNotesIndex
   }

   /// <summary>
   /// Image positions in the State column's image strip.
   /// </summary>
   public enum VMStateImageIndex
   {
      StatePoweredOn,
      StateSuspended,
      StatePoweredOff,
      StateMigrating
   }

   /// <summary>
   /// Image positions in the Status column's image strip.
   /// </summary>
   public enum VMStatusImageIndex
   {
      StatusGreen,
      StatusYellow,
      StatusRed,
      StatusGrey
   }

   /// <summary>
   /// Item positions in the menu a VMList shows when no row is clicked.
   /// </summary>
   public enum VMListDefaultContextMenuIndex
   {
      NewVmIndex
   }
}
