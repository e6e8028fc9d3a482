/*
 * Device change kinds; Nop is 0, so default(DeviceOp) is Nop.
 */
using VmomiV = Vmomi.Vm;
using VmomiDev = Vmomi.Vm.Device;
using Vmomi;

namespace VpxClient.VMConfig
{
   public enum DeviceOp
   {
      Nop = 0,
      Edited,
      Added,
      Removed,
      Replaced,
      Replacement,
   }
}
