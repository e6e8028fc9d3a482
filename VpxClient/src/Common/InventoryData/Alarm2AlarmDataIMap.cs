/*
 * Read-only lookup from an Alarm to its AlarmData, with a membership test.
 */
using VmomiA = Vmomi.Alarm;

namespace VpxClient.Common.InventoryData
{
   public interface Alarm2AlarmDataIMap
   {
      bool Contains(VmomiA.Alarm key);
      AlarmData this[VmomiA.Alarm key]
      {
         get;
      }
   }
}
