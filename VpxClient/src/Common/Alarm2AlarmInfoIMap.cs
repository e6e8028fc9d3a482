/*
 * Read-only lookup from an Alarm to its AlarmInfo, with a membership test.
 */
using VmomiA = Vmomi.Alarm;


namespace VpxClient.Common
{
   public interface Alarm2AlarmInfoIMap
   {
      bool Contains(VmomiA.Alarm key);
      VmomiA.AlarmInfo this[VmomiA.Alarm key]
      {
         get;
      }
   }
}
