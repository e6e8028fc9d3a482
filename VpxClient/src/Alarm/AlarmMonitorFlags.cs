/*
 * Defines alarm monitoring bit flags and a struct of four bool colour-transition switches.
 */
using System;
using System.Windows.Forms;
using VmomiA = Vmomi.Alarm;
using VmomiE = Vmomi.Event;
using VpxClient.Common;

namespace VpxClient.Alarm
{
   /// <summary>
   /// Each member after None is a distinct power of two up to 0x8000, so members combine with |;
   /// for example VM | CPU is 0x0012.
   /// </summary>
   public enum AlarmMonitorFlags
   {
      None = 0x0000,
      Host = 0x0001,
      VM = 0x0002,
      Event = 0x0004,
      Metric = 0x0008,
      CPU = 0x0010,
      Memory = 0x0020,
      Network = 0x0040,
      Disk = 0x0080,
      State = 0x0100,

      Email = 0x0200,
      SNMPTrap = 0x0400,
      RunScript = 0x0800,
      PowerOn = 0x1000,
      PowerOff = 0x2000,
      Suspend = 0x4000,
      Reset = 0x8000,
   } ;

   public struct TransitionAction
   {
      public bool Y2G;
      public bool R2Y;
      public bool Y2R;
      public bool G2Y;
   }
}
