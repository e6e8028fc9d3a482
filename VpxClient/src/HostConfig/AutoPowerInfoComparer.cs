/*
 * Sort comparer for host auto-start entries that orders them by ascending StartOrder; both
 * arguments are cast to AutoPowerInfo, so any other type throws InvalidCastException.
 */
using System;
using System.Collections;

namespace VpxClient.HostConfig
{
   /// <summary>
   /// Orders AutoPowerInfo entries by ascending start order.
   /// </summary>
   public class AutoPowerInfoComparer : IComparer
   {
      public int Compare(object x, object y)
      {
         Vmomi.Host.AutoStartManager.AutoPowerInfo api1 = (Vmomi.Host.AutoStartManager.AutoPowerInfo)x;
         Vmomi.Host.AutoStartManager.AutoPowerInfo api2 = (Vmomi.Host.AutoStartManager.AutoPowerInfo)y;
         return api1.StartOrder.CompareTo(api2.StartOrder);
      }
   }
}
