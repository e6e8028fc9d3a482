/*
 * Disk mode families and wizard modes; NoModes and Normal are their 0 defaults.
 */
namespace VpxClient.VMConfig
{
   public enum DiskModeSet
   {
      NoModes,
      Modern,
      OldGSX,
      OldESX
   }

   public enum NWzModes
   {
      Normal,
      Deploy,
      Clone
   }
}
