/*
 * Declares a parameterless callback type and a struct that holds a SCSI device's fields as display
 * strings.
 */
using Vmomi = Vmomi.Host.ScsiLun;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   public delegate void PopulateDatastoresList();

   public struct ScsiDevice
   {
      public string Device;
      public string Capacity;
      public string Available;
      public string ID;
      public string Lun;
   }
}
