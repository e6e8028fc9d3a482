/*
 * Helpers for host storage views: they turn LBA values and block ranges into byte counts and
 * formatted sizes, turn multipath policy and partition type codes into display text, write Fibre
 * Channel port names as colon-separated hex, and collect SAN target identifiers for a LUN or a
 * path. GetSizeOfBlockRange feeds both GetSize overloads, and every formatted size goes through
 * Format.Storage with 1024 as the step. The SAN identifier methods pass a Fibre Channel port name
 * through DecimalToHex and then GetWWPN. All members are static and the class holds no state;
 * ShowDatastoreProperty opens a details form, and it and GetSizeOfPartition show caught exceptions
 * in a dialog.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Security.Principal;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   public class Util
   {

      /// <summary>
      /// Multiplies the block count by the block size, and a block size of 0 counts as 512 bytes;
      /// for example, Block 2048 with BlockSize 0 gives 1,048,576 bytes.
      /// </summary>
      public static long LbaToBytes(Vmomi.Host.DiskDimensions.Lba lba)
      {
         return lba.Block * ((lba.BlockSize == 0) ? 512 : lba.BlockSize);
      }

      public static string LbaToString(Vmomi.Host.DiskDimensions.Lba lba)
      {
         // Passes the byte count from LbaToBytes as a float to Format.Storage, with unit "B" and a
         // step of 1024, which is the same call the first GetSize overload makes.
         return VpxClient.Common.Util.Format.Storage((float)LbaToBytes(lba), 2, null, null, "B", 1024);
      }

      public static long GetSizeOfBlockRange(Vmomi.Host.DiskPartitionInfo.BlockRange blockRange)
      {
         // Counts End minus Start blocks, so the End block is not included, and uses the Start
         // block size, where 0 means 512; Start 0, End 100 and size 512 give 51,200 bytes.
         return (blockRange.End.Block - blockRange.Start.Block) * ((blockRange.Start.BlockSize == 0) ? 512 : blockRange.Start.BlockSize);
      }

      public static long GetSizeOfPartition(Vmomi.Host.DiskPartitionInfo.Layout layout, int nPartitionNumber)
      {
         // Returns the first partition whose number matches. Here End is counted inclusively, so
         // Start 0, End 99 and 512-byte blocks give 100 blocks, or 51,200 bytes. An exception,
         // such as one from a null partition list, is shown in a dialog and the method falls
         // through to 0, the same result as no match.
         try
         {
            // iterate through all the partitions
            foreach (Vmomi.Host.DiskPartitionInfo.BlockRange blockRange in layout.Partition)
            {
               // check if this partition is the partition whoes size need to be returned
               if (blockRange.Partition == nPartitionNumber)
               {
                  // get the size of the partition
                  return (blockRange.End.Block - blockRange.Start.Block + 1) * ((blockRange.Start.BlockSize == 0) ? 512 : blockRange.Start.BlockSize);
               }
            }
         }
         catch (System.Exception e)
         {
            VpxClient.Common.Util.Dialogs.ShowException(e);
         }
         return 0;
      }

      /// <summary>
      /// Fetches the device info on every call and returns the first multipath LUN whose canonical
      /// name equals the given name exactly, or null if none does.
      /// </summary>
      public static Vmomi.Host.MultipathInfo.LogicalUnit GetMPLogicalUnit(Vmomi.Host.StorageSystem storageSystem, string sScsiDiskName)
      {
         foreach (Vmomi.Host.MultipathInfo.LogicalUnit unit in storageSystem.GetStorageDeviceInfo().MultipathInfo.Lun)
         {
            // Check for a match
            if (unit.Lun.CanonicalName == sScsiDiskName)
            {
               return unit;
            }
         }

         return null;
      }

      /// <summary>
      /// Results come back through the ref parameters. Policy matching is exact and case-sensitive,
      /// so "Fixed" falls through to the last branch.
      /// </summary>
      public static void GetMultiPathInfoDescription(string policy, ref string name, ref string desc)
      {
         if (policy == "fixed")
         {
            name = Common.Localization.Resource.GetString("DatastoresAndVolumes.Util.Fixed");
            desc = Common.Localization.Resource.GetString("DatastoresAndVolumes.Util.PreferredPath");
         }
         else if (policy == "rr")
         {
            name = Common.Localization.Resource.GetString("DatastoresAndVolumes.Util.RoundRobin");
            desc = Common.Localization.Resource.GetString("DatastoresAndVolumes.Util.LoadBalance");
         }
         else if (policy == "mru")
         {
            name = Common.Localization.Resource.GetString("DatastoresAndVolumes.Util.MostRecentlyUsed");
            desc = Common.Localization.Resource.GetString("DatastoresAndVolumes.Util.MostRecentlyUsedPath");
         }
         else
         {
            // An unknown policy is shown under its raw name with an empty description.
            name = policy;
            desc = "";
         }
      }

      /// <summary>
      /// "none" maps to localized free-space text, and a value starting with "0x", such as "0x1f",
      /// becomes "typeid = 0x1f". A null type throws at StartsWith.
      /// </summary>
      public static string BlockType2String(string type)
      {
         if (type == "none")
         {
            return Common.Localization.Resource.GetString("DatastoresAndVolumes.Util.FreeSpace");
         }
         else if (type.StartsWith("0x"))
         {
            return "typeid = " + type;
         }
         return type;
      }

      /// <summary>
      /// To convert a decimal number to a hex string
      /// </summary>
      /// <param name="decVal">decimal value</param>
      /// <returns>Hex string of the value</returns>
      public static string DecimalToHex(long decVal)
      {
         // Letters for digit values 10 to 15, looked up by digit % 10, so 10 gives 'a' and 15
         // gives 'f'.
         char[] hex = { 'a', 'b', 'c', 'd', 'e', 'f' };
         string sHexaValue = "";
         // 32 slots exceed the 16 hex digits of any positive long, so idx never drops below 0.
         int[] numTemp = new int[32];
         int idx = 32;        //a new variable with value equal to the length of array
         // Digits are stored from the end of the array backwards, least significant first, so the
         // array reads most significant first. Zero or negative input skips the loop.
         while (decVal > 0)
         {
            int mod = (int)(decVal % 16);
            numTemp[--idx] = mod;
            decVal = (decVal / 16);
         }

         for (int j = 0; j < numTemp.Length; j++)
         {
            // For 255, the last two slots hold 15 and 15, and each becomes 'f', so the string is
            // 30 zeros followed by "ff".
            if ((int)numTemp.GetValue(j) >= 10)
            {
               sHexaValue = sHexaValue + hex[(int)numTemp.GetValue(j) % 10];
            }
            else
            {
               sHexaValue = sHexaValue + numTemp.GetValue(j);
            }
         }

         // trim leading zeros
         sHexaValue = sHexaValue.TrimStart(new char[] { '0' });

         // Trimming turns the 255 example into "ff". For input of 0 or less, only zeros remain, so
         // the result is an empty string.
         return sHexaValue;
      }

      public static string GetWWPN(string hexWWPN)
      {
         string wwpn = "";
         // Odd-length input gets a leading 0 so the digits pair up; "abc" becomes "0abc" and the
         // output is "0a:bc".
         if (hexWWPN.Length % 2 != 0) { hexWWPN = hexWWPN.Insert(0, "0"); }
         for (int i = 0; i < hexWWPN.Length; i += 2)
         {
            wwpn = wwpn + hexWWPN[i] + hexWWPN[i + 1];
            // Puts a colon between pairs only, with none after the last pair.
            if (i + 2 < hexWWPN.Length) { wwpn = wwpn + ":"; }
         }
         return wwpn;
      }

      /// <summary>
      /// A single extent is sized from its one block range, and multiple extents are summed range
      /// by range. Any other info type returns an empty string.
      /// </summary>
      public static string GetSize(Vmomi.Host.VmfsDatastoreOption vmfsOption)
      {
         if (vmfsOption.Info_ is Vmomi.Host.VmfsDatastoreOption.SingleExtentInfo)
         {
            Vmomi.Host.VmfsDatastoreOption.SingleExtentInfo vmfsInfo = (Vmomi.Host.VmfsDatastoreOption.SingleExtentInfo)vmfsOption.Info_;
            long totalSize = GetSizeOfBlockRange(vmfsInfo.VmfsExtent);
            return VpxClient.Common.Util.Format.Storage((float)totalSize, 2, null, null, "B", 1024);
         }
         else if (vmfsOption.Info_ is Vmomi.Host.VmfsDatastoreOption.MultipleExtentInfo)
         {
            Vmomi.Host.VmfsDatastoreOption.MultipleExtentInfo multiVmfsInfo = (Vmomi.Host.VmfsDatastoreOption.MultipleExtentInfo)vmfsOption.Info_;
            long totalSize = 0;
            foreach (Vmomi.Host.DiskPartitionInfo.BlockRange range in multiVmfsInfo.VmfsExtent)
            {
               totalSize += GetSizeOfBlockRange(range);
            }
            return VpxClient.Common.Util.Format.Storage((float)totalSize, 2, null, null, "B", 1024);
         }
         else
         {
            return "";
         }
      }

      /// <summary>
      /// Same as the other overload, except that the caller's unit goes in the fourth argument of
      /// Format.Storage.
      /// </summary>
      public static string GetSize(Vmomi.Host.VmfsDatastoreOption vmfsOption, string unit)
      {
         if (vmfsOption.Info_ is Vmomi.Host.VmfsDatastoreOption.SingleExtentInfo)
         {
            Vmomi.Host.VmfsDatastoreOption.SingleExtentInfo vmfsInfo = (Vmomi.Host.VmfsDatastoreOption.SingleExtentInfo)vmfsOption.Info_;
            long totalSize = GetSizeOfBlockRange(vmfsInfo.VmfsExtent);
            return VpxClient.Common.Util.Format.Storage((float)totalSize, 2, null, unit, "B", 1024);
         }
         else if (vmfsOption.Info_ is Vmomi.Host.VmfsDatastoreOption.MultipleExtentInfo)
         {
            Vmomi.Host.VmfsDatastoreOption.MultipleExtentInfo multiVmfsInfo = (Vmomi.Host.VmfsDatastoreOption.MultipleExtentInfo)vmfsOption.Info_;
            long totalSize = 0;
            foreach (Vmomi.Host.DiskPartitionInfo.BlockRange range in multiVmfsInfo.VmfsExtent)
            {
               totalSize += GetSizeOfBlockRange(range);
            }
            return VpxClient.Common.Util.Format.Storage((float)totalSize, 2, null, unit, "B", 1024);
         }
         else
         {
            return "";
         }
      }

      public static long ConvertGbToBytes(decimal capacityGb)
      {
         // Only values of -1 or less return 0. Values between -1 and 0 go on to the
         // multiplication.
         if (capacityGb <= -1)
         {
            return 0;
         }

         // 1024 cubed is 1,073,741,824, which still fits in the int arithmetic on the right-hand
         // side.
         long gbToBytesValue = 1024 * 1024 * 1024;
         // Multiplies in decimal, and the cast to long truncates toward zero; 1.5 GB gives
         // 1,610,612,736 bytes. A result outside the long range throws OverflowException at the
         // cast.
         decimal capacityBytes = capacityGb * (decimal)gbToBytesValue;

         return (long)capacityBytes;
      }


      public static void ShowDatastoreProperty(Vmomi.Host.DatastoreSystem dSystem, Vmomi.Host.StorageSystem sSystem,
                     DatastoreList.DatastoreItemInfo dsInfo, Vmomi.Host.DiskPartitionInfoArray arrDiskPartitions)
      {
         try
         {
            // The partition array and datastore system are assigned before SetData and ShowDialog
            // run.
            FormDatastoreDetails dlg = new FormDatastoreDetails();
            dlg.ArrDiskPartitions = arrDiskPartitions;
            dlg.DatastoreSystem = dSystem;
            DatastoreList.DatastoreItemInfo item = dsInfo;
            // A null datastore shows nothing at all.
            if (item.datastore != null)
            {
               // Only VMFS volumes get the details form; any other volume type gets an error
               // dialog instead.
               if (item.fsv is Vmomi.Host.VmfsVolume)
               {
                  dlg.SetData(sSystem, item);
                  dlg.Text = string.Format(VpxClient.Common.Localization.Resource.GetString("HostConfig.DatastoresAndVolumes.Properties"), item.summary.Name);
                  dlg.ShowDialog();
               }
               else
               {
                  VpxClient.Common.Util.Dialogs.ShowError("TBD",Common.Localization.Resource.GetString("DatastoresAndVolumes.Util.NFS"));
               }
            }
         }
         catch (System.Exception e)
         {
            // Exceptions from building or showing the form are shown to the user and not rethrown.
            VpxClient.Common.Util.Dialogs.ShowException(e);
         }
      }
      /// <summary>
      /// Walks each adapter's targets for LUNs whose uuid matches. A Fibre Channel target
      /// contributes its port name as colon hex, an iSCSI target contributes its IScsiName, and the
      /// ids are joined with ", ".
      /// </summary>
      public static string GetSANIdentifier(Vmomi.Host.StorageDeviceInfo storageCfg, string uuid)
      {
         Vmomi.Host.ScsiTopology sTopology = storageCfg.ScsiTopology;
         string sanId = "";
         bool bIsLunFound = false;
         foreach (Vmomi.Host.ScsiTopology.Interface iface in sTopology.Adapter)
         {
            foreach (Vmomi.Host.ScsiTopology.Target target in iface.Target)
            {
               #region For Fibre Channel Transport
               if (target.Transport is Vmomi.Host.FibreChannelTargetTransport)
               {
                  foreach (Vmomi.Host.ScsiTopology.Lun lun in target.Lun)
                  {
                     // Search the Lun uuid as what DatastoreSystem.QueryVmfsDatastore5 returned
                     if (lun.ScsiLun.Uuid == uuid)
                     {
                        bIsLunFound = true;
                        // The long port name becomes hex with its leading zeros trimmed, and is
                        // then padded to an even length and split into pairs.
                        string wwpnFC = GetWWPN(DecimalToHex(((Vmomi.Host.FibreChannelTargetTransport)target.Transport).PortWorldWideName));

                        // A new id is skipped only when it equals the whole accumulated string.
                        // With one id collected a repeat is dropped, but once two ids are joined a
                        // repeat is appended again.
                        if (sanId == "")
                        {
                           sanId = wwpnFC;
                        }
                        else if (wwpnFC != sanId)
                        {
                           sanId = sanId + ", " + wwpnFC;
                        }
                     }
                  }
               }
               #endregion
               #region For iSCSI
               if (target.Transport is Vmomi.Host.InternetScsiTargetTransport)
               {
                  foreach (Vmomi.Host.ScsiTopology.Lun lun in target.Lun)
                  {
                     // Search the Lun uuid as what DatastoreSystem.QueryVmfsDatastore5 returned
                     if (lun.ScsiLun.Uuid == uuid)
                     {
                        bIsLunFound = true;
                        string wwpnISCSI = ((Vmomi.Host.InternetScsiTargetTransport)target.Transport).IScsiName;

                        if (sanId == "")
                        {
                           sanId = wwpnISCSI;
                        }
                        else if (wwpnISCSI != sanId)
                        {
                           sanId = sanId + ", " + wwpnISCSI;
                        }
                     }
                  }
               }
               #endregion
            }
            // Stops after the first adapter with a match, once all of its targets are scanned, so
            // later adapters are not searched. If nothing matches, the result is an empty string.
            if (bIsLunFound) { break; }
         }

         return sanId;
      }

      /// <summary>
      /// A Fibre Channel path gives its colon-hex port name, an iSCSI path gives its IScsiName, and
      /// any other transport gives an empty string.
      /// </summary>
      public static string GetSANIdentifierForPath(Vmomi.Host.MultipathInfo.Path path)
      {
         string sanId = "";

         if (path.Transport is Vmomi.Host.FibreChannelTargetTransport)
         {
            sanId = GetWWPN(DecimalToHex(((Vmomi.Host.FibreChannelTargetTransport)path.Transport).PortWorldWideName));
         }
         else if (path.Transport is Vmomi.Host.InternetScsiTargetTransport)
         {
            sanId = ((Vmomi.Host.InternetScsiTargetTransport)path.Transport).IScsiName;
         }
         return sanId;
      }
   }
}
