namespace VpxClient.VMConfig
{
   /// <summary>
   /// Help topics of the hardware pages that name theirs rather than give the number. The numbers
   /// sit with those of the other hardware pages (memory 1086 ... SCSI controller 1095).
   /// </summary>
   public enum HelpIDs
   {
      hwGenericSCSIDeviceAdd = 1096
   }
}
