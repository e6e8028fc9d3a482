/*
 * Reads console hotkey preferences and identifies the local machine for the console view.
 * GetHotKey creates its own data context on each call and joins the modifier flags into one
 * string. GetLocalHostUUID queries the machine UUID through WMI once, caches it in a static field
 * and rewrites it into a spaced byte form. CheckSelfReference compares that form with a virtual
 * machine's BIOS UUID, and warns and refuses when they match.
 */
using System;
using System.Management;
using VMDBCOMLib;

namespace Vpx.Util
{
	public class MKS
	{
		// Get hotkey for view mouse / keyboard.
      // hotkey = key1 + key2 + .. + keyn (key = CTRL | ALT | SHIFT)
      public static string GetHotKey() {
         // Each modifier whose preference reads "down" is added in CTRL, ALT, SHIFT order, with
         // "+" only between parts; for example, ctrl and shift down gives "CTRL+SHIFT", and none
         // down gives "".
         string hotkey = "";
         VmdbContext ctx = Globals.CreateContext();
         if (((string)ctx.get_Value("/user/prefState/val/mks/hotkey/ctrl")) == "down")
         {
            hotkey += "CTRL";
         }
         if (((string)ctx.get_Value("/user/prefState/val/mks/hotkey/alt")) == "down")
         {
            if (hotkey != "") hotkey += "+";
            hotkey += "ALT";
         }
         if (((string)ctx.get_Value("/user/prefState/val/mks/hotkey/shift")) == "down")
         {
            if (hotkey != "") hotkey += "+";
            hotkey += "SHIFT";
         }
         return hotkey;
      }
      
      // get local host UUID
		private static string myUUID = null;
		public static string GetLocalHostUUID()
		{
			if (myUUID != null)
				return myUUID;

			// The cache is set before the query, so a failed or empty WMI result leaves "" cached
			// and later calls return it without querying again.
			myUUID = "";
			try {
				ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\cimv2",
				                                                               "SELECT * FROM Win32_ComputerSystemProduct");
				foreach(ManagementObject queryObj in searcher.Get()) 
				{
					myUUID = queryObj["UUID"].ToString();
					break;
				}
			} catch (Exception ) {
				return myUUID;
			}
			
			// A 36-character UUID has its first three groups byte-reversed and every byte spaced
			// apart; for example, "00112233-4455-6677-8899-AABBCCDDEEFF" becomes "33 22 11 00 55
			// 44 77 66-88 99 aa bb cc dd ee ff". Any other length is returned unchanged.
			if (myUUID.Length == 36) {
				// name/name1/name2/name3/name4/data1-data2
				// 06500807 04030201 0a090b0c 0d0e0f10
				// 0807 0605 04030201 0a090b0c 0d0e0f10
				myUUID =  (myUUID.Substring(6,2) + " " + myUUID.Substring(4,2) + " "
				         + myUUID.Substring(2,2) + " " + myUUID.Substring(0,2) + " "
				         + myUUID.Substring(11,2) + " " + myUUID.Substring(9,2) + " "
				         + myUUID.Substring(16,2) + " " + myUUID.Substring(14,2) + "-"
				         + myUUID.Substring(19,2) + " " + myUUID.Substring(21,2) + " "
				         + myUUID.Substring(24,2) + " " + myUUID.Substring(26,2) + " "
				         + myUUID.Substring(28,2) + " " + myUUID.Substring(30,2) + " "
				         + myUUID.Substring(32,2) + " " + myUUID.Substring(34,2)).ToLower();
			}

			return myUUID;
		}

		// check whether the target vm and local machine are on the same machine
		public static bool CheckSelfReference(string vmPath)
		{
			VmdbContext ctx = Globals.CreateContext();
			string hostID = GetLocalHostUUID();
		   // vmPath must end with a slash. The match is exact string equality, so the stored BIOS
		   // UUID only matches if it uses the same spaced lowercase form.
		   string vmID = (string)ctx.get_Value(vmPath + "info/uuid/bios");

			if(hostID != null && vmID != null && hostID == vmID)
			{
				System.Windows.Forms.MessageBox.Show("Cannot show console:\nTarget is the same machine as the local host.", 
				                                     "Console",
				                                     System.Windows.Forms.MessageBoxButtons.OK, 
				                                     System.Windows.Forms.MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}
	}
}
