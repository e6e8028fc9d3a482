/*
 * Helpers for reading and formatting objects in the VMDB tree through VmdbContext, where every
 * object is addressed by a slash-separated path string. Template sums a template's disk
 * capacities, and Inventory resolves farms, types, unique names and display text for guest OS and
 * power state. VmdbPath splits paths into keys, walks sibling arrays, finds the VM group or host
 * for a selected path, and builds command parameter dictionaries. Most lookups create their own
 * context through Globals.CreateContext; the rest take a caller's context. The public wrappers
 * show failures through Dialogs.ShowException and return an empty or zero value instead of
 * throwing.
 */
namespace Vpx.Util
{
	using System;
	using System.Collections.Specialized;
	using System.Windows.Forms;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Net.NetworkInformation;
	using System.Management;

	using VMDBCOMLib;
	using VMAPPSDKLib;

  	using System.Security.Principal;
	  using System.Windows.Forms.VisualStyles;

	public class Template
	{
		/// <summary>
		/// Adds up the "capacity" value of every entry under the template's conf/virtualDisks
		/// array. The walk starts at the "#" path and moves with get_NextSibling until it gets an
		/// empty string, so an array with no disks gives 0. A capacity that Convert.ToInt32 cannot
		/// parse lands in the catch, which shows the dialog and also returns 0.
		/// </summary>
		public static int GetTemplateSize(string templ)
		{
			try
			{
				VmdbContext ctx = Globals.CreateContext();
				string diskpath;
				int l;
				string path = ctx.get_NextSibling(templ + "conf/virtualDisks/#");

				l = 0;
				while (path != "")
				{
					diskpath = path + "capacity";
					l += Convert.ToInt32((string)ctx.get_Value(diskpath));
					path = ctx.get_NextSibling(path);
				}
				return l;
			}
			catch (System.Exception exc)
			{
				Dialogs.ShowException(exc);
				return 0;
			}
		}
	}

	public class Inventory
	{
		private static Hashtable GuestOsTable;

		/// <summary>
		/// Each sibling after lroXrefPath holds the path of a task record. Entries holding an empty
		/// path are skipped. It returns true as soon as one record's info/type is "lro", and false
		/// once the siblings run out.
		/// </summary>
		public static bool HasLongActiveTask(VmdbContext ctx, string lroXrefPath)
		{
			string taskPath = ctx.get_NextSibling(lroXrefPath);
			while (taskPath != "")
			{
				string lroInfoPath = (string)ctx.get_Value(taskPath);
				if (lroInfoPath != "")
				{
					if ((string)ctx.get_Value(lroInfoPath + "info/type") == "lro")
						return true;
				}
				taskPath = ctx.get_NextSibling(taskPath);
			}
			return false;
		}

		/// <summary>
		/// Returns the host's "parent" value unchanged and does not check its type.
		/// </summary>
		public static string GetHostFarm(string host)
		{
			try
			{
				VmdbContext ctx = Globals.CreateContext();
				// the host's parent should be a farm
				return (string)ctx.get_Value(host + "parent");
			}
			catch (System.Exception exc)
			{
				Dialogs.ShowException(exc);
				return "";
			}
		}

		/// <summary>
		/// Climbs the "parent" chain until a node has a null or empty parent, then returns that
		/// root's "owner". For example, vm to vmgroup to root vmgroup would yield the root
		/// vmgroup's owner.
		/// </summary>
		public static string GetVmFarm(string vm)
		{
			try
			{
				VmdbContext ctx = Globals.CreateContext();
				string root = vm;
				while (!String.IsNullOrEmpty((string)ctx.get_Value(root + "parent")))
					root = (string)ctx.get_Value(root + "parent");
				return (string)ctx.get_Value(root + "owner");
			}
			catch (System.Exception exc)
			{
				Dialogs.ShowException(exc);
				return "";
			}
		}

		/// <summary>
		/// A VM group sits in the same parent chain, so the same climb finds its owner.
		/// </summary>
		public static string GetVmGroupFarm(string vmGroup)
		{
			return GetVmFarm(vmGroup);
		}

		/// <summary>
		/// Splitting "/vpx/vm/#3/" gives "", "vpx", "vm", "#3" and "", so a leading slash puts the
		/// type at index 2. The same path without the leading slash puts it at index 1. Fewer than
		/// three pieces gives "".
		/// </summary>
		public static string PathToType(string path)
		{
			if (path == null || path == "") return "";

			string[] pattern = path.Split(new char[] {'/' });
			if (pattern.Length < 3)
				return "";
			if (path.StartsWith("/"))
				return pattern[2];
			return pattern[1];
		}

		/// <summary>
		/// Works like PathToType, but reports task schedules and triggers and per-object triggers
		/// as their own types. For example, "/vpx/task/trigger/..." gives "trigger", and
		/// "/vpx/vm/#3/trigger/local/..." gives "trigger" rather than "vm". The length checks come
		/// before each index so short paths fall through to the plain type.
		/// </summary>
		public static string PathToTypeEx(string path)
		{
			if (path == null || path == "") return "";

			string[] pattern = path.Split(new char[] { '/' });
			if (pattern.Length < 3)
				return "";
			if (path.StartsWith("/"))
			{
                if (pattern.Length > 3 && pattern[2] == "task")
                {
                    if (pattern[3] == "schedule" || pattern[3] == "trigger")
                        return pattern[3];
                }
                if (pattern.Length > 5 && pattern[4] == "trigger")
                {
                    if (pattern[5] == "local" || pattern[5] == "inherited")
                        return pattern[4];
                }
				return pattern[2];
			}
            else
            {
                if (pattern.Length > 4 && pattern[3] == "trigger")
                {
                    if (pattern[4] == "local" || pattern[4] == "inherited")
                        return pattern[3];
                }
            }
			return pattern[1];
		}

		/// <summary>
		/// An unknown childType leaves typeName empty, so the base becomes "New " with a trailing
		/// space.
		/// </summary>
		public static string GetUniqueName(VmdbContext ctx, string parentPath, string childType)
		{
			string typeName = "";

      switch (childType)
      {
        case "group" : typeName = "Group"; break;
        case "domain" : typeName = "Farm"; break;
        case "host" : typeName = "Host"; break;
        case "vmgroup" : typeName = "Virtual Machine Group"; break;
        case "vm" : typeName = "Virtual Machine"; break;
        case "trigger": typeName = "Alarm"; break;
        default: break;
      }

			return GetUniqueNameFromBase(ctx, "New " + typeName, "", parentPath, childType);
		}

		/// <summary>
		/// Collects the conf/name of every existing child and then numbers the base until it is
		/// free. If "New Host" and "New Host (2)" exist, the result is "New Host (3)". TrimEnd with
		/// an empty array trims white space, so a base of "New " yields "New (2)" rather than "New
		/// (2)".
		/// </summary>
		public static string GetUniqueNameFromBase(VmdbContext ctx, string basePrefix, string baseSuffix, string parentPath, string childType)
		{
			int index = 2;
			ListDictionary keys = new ListDictionary();
			// Under a farm, VMs and VM groups are not direct children; they are counted under the
			// farm's vmgroup node.
			if (PathToType(parentPath) == "domain")
			{
				// try to take children under vmgroup
				// vm and vmgroup are special
				if (childType == "vmgroup" || childType == "vm")
					parentPath = (string)ctx.get_Value(parentPath + "vmgroup");
			}
			string child = ctx.get_FirstChild(parentPath + childType);
			while (child != "")
			{
				// Paths ending in "/#/" are skipped because they are not real child objects to
				// read a name from.
				if (child.EndsWith("/#/") == false)
				{
					string cn = (string)ctx.get_Value(child + "conf/name");
					if (keys.Contains(cn) == false)
						keys.Add(cn, "");
				}
				child = ctx.get_NextSibling(child);
			}
			string name = basePrefix + baseSuffix;
			while (keys.Contains(name))
			{
				name = basePrefix.TrimEnd(new char[]{}) + " (" + (index++) + ")" + baseSuffix;
			}

			return name;
		}

		/// <summary>
		/// Treats s as whole seconds since 1970-01-01. A DateTime with unspecified kind is
		/// converted by ToLocalTime as if it were UTC, so "0" shows as midnight UTC in local short
		/// date and time. A literal "-1" is passed back unchanged, while any other text that parses
		/// to -1 becomes "". Non-numeric text throws from Convert.ToInt32.
		/// </summary>
		public static string FormatTime(string s)
		{
			if (s == "-1") return "-1";
			int t = Convert.ToInt32(s);
			if (t != -1)
			{
				System.DateTime d = new System.DateTime(1970,1,1);
				d = d.AddSeconds(t).ToLocalTime();
				s = d.ToShortDateString() + " " + d.ToShortTimeString();
			}
			else
				s = "";

			return s;
		}

		public static string PrettyPrintGuestOS(string os)
		{
			// The lookup table is built on the first call only and cached in the static field.
			// Names are matched after ToLower, so "WinXPPro" maps the same as "winxppro". Unknown
			// names are returned unchanged, and a null name gives "".
			if (GuestOsTable == null)
			{
				System.Collections.Hashtable guestOsTable = new System.Collections.Hashtable(84, 0.5f);
				guestOsTable.Add("dos", 0);
				guestOsTable.Add("win31", 1);
				guestOsTable.Add("win95", 2);
				guestOsTable.Add("win98", 3);
				guestOsTable.Add("winme", 4);
				guestOsTable.Add("winnt", 5);
				guestOsTable.Add("nt4", 6);
				guestOsTable.Add("win2000pro", 7);
				guestOsTable.Add("win2000", 8);
				guestOsTable.Add("win2000serv", 9);
				guestOsTable.Add("win2000advserv", 10);
				guestOsTable.Add("winxphome", 11);
				guestOsTable.Add("winxppro", 12);
				guestOsTable.Add("winnetweb", 13);
				guestOsTable.Add("winnetstandard", 14);
				guestOsTable.Add("winnetenterprise", 15);
				guestOsTable.Add("longhorn", 16);
				guestOsTable.Add("freebsd", 17);
				guestOsTable.Add("redhat", 18);
				guestOsTable.Add("rhel2", 19);
				guestOsTable.Add("rhel3", 20);
				guestOsTable.Add("suse", 21);
				guestOsTable.Add("sles", 22);
				guestOsTable.Add("mandrake", 23);
				guestOsTable.Add("turbolinux", 24);
				guestOsTable.Add("other", 25);
				guestOsTable.Add("other24xlinux", 26);
				guestOsTable.Add("other26xlinux", 27);
				guestOsTable.Add("otherlinux", 28);
				guestOsTable.Add("linux", 29);
				guestOsTable.Add("netware4", 30);
				guestOsTable.Add("netware5", 31);
				guestOsTable.Add("netware6", 32);
				guestOsTable.Add("solaris", 33);
				guestOsTable.Add("solaris6", 34);
				guestOsTable.Add("solaris7", 35);
				guestOsTable.Add("solaris8", 36);
				guestOsTable.Add("solaris9", 37);
				guestOsTable.Add("solaris10", 38);
				guestOsTable.Add("os2", 39);
				guestOsTable.Add("os2experimental", 40);
				GuestOsTable = guestOsTable;
			}

			if (os == null) return "";

			string lowerCase = os.ToLower ();
			if (lowerCase != null) 
			{ 
				if (GuestOsTable[lowerCase] != null) 
				{ 
					switch ((int)GuestOsTable[lowerCase])
					{
						case 0:  return "DOS";
						case 1:  return "Windows 3.1";
						case 2:  return "Windows 95";
						case 3:  return "Windows 98";
						case 4:  return "Windows Millennium Edition";
						case 5:  return "Windows NT";
						case 6:  return "Windows NT 4.0";
						case 7:  return "Windows 2000 Professional";
						case 8:  return "Windows 2000";
						case 9:  return "Windows 2000 Server";
						case 10:  return "Windows 2000 Advanced Server";
						case 11:  return "Windows XP Home Edition";
						case 12:  return "Windows XP Professional";
						case 13:  return "Windows Server 2003 Web Edition";
						case 14:  return "Windows Server 2003 Standard Edition";
						case 15:  return "Windows Server 2003 Enterprise Edition";
						case 16:  return "Longhorn (experimental)";
						case 17:  return "FreeBSD";
						case 18:  return "Red Hat Linux";
						case 19:  return "Red Hat Enterprise Linux 2";
						case 20:  return "Red Hat Enterprise Linux 3";
						case 21:  return "SUSE Linux";
						case 22:  return "SUSE Linux Enterprise Server";
						case 23:  return "Mandrake Linux";
						case 24:  return "Turbo Linux";
						case 25:  return "Other";
						case 26:  return "Other Linux 2.4.x kernel";
						case 27:  return "Other Linux 2.6.x kernel";
						case 28:  return "Other Linux";
						case 29:  return "GNU/Linux";
						case 30:  return "Novell Netware 4";
						case 31:  return "Novell Netware 5";
						case 32:  return "Novell Netware 6";
						case 33:  return "Sun Solaris x86";
						case 34:  return "Sun Solaris x86";
						case 35:  return "Sun Solaris x86";
						case 36:  return "Sun Solaris x86";
						case 37:  return "Sun Solaris x86";
						case 38:  return "Sun Solaris x86";
						case 39:  return "OS/2";
						case 40:  return "OS/2 Experimental";
					} 
				} 
			} 
			return os;

		}

		/// <summary>
		/// For a VM, a pending question ("1") outranks the stored state text. All other objects go
		/// straight to PrettyPrintStateHelper.
		/// </summary>
		public static string PrettyPrintState(string item)
		{
			try
			{
				VmdbContext ctx = Globals.CreateContext();
				string state = (string)ctx.get_Value(item + "info/state");
				if (PathToType(item) == "vm")
				{
					string pendingQuestion = (string)ctx.get_Value(item + "info/pendingQuestion");
					if (pendingQuestion == "1")
						return "Question Pending";	
				}
				return PrettyPrintStateHelper(state);
			}
			catch (System.Exception exc)
			{
				Dialogs.ShowException(exc);
                return "";
            }
        }

		/// <summary>
		/// A leading underscore marks a transition. A few transitions get fixed text, and the rest
		/// lose the underscore and gain "...", then go through the capitalising default branch. For
		/// example, "_poweringOn" becomes "PoweringOn...". An empty string makes Substring throw,
		/// which shows the dialog and returns "".
		/// </summary>
		public static string PrettyPrintStateHelper(string state)
		{
			string p;
			try
			{
				if (state == null) return "";

				if (state.StartsWith("_"))  
				{
					switch (state)
					{
						case "_beingcreated":
							p = "Creating...";
							return p;
						case "_hotmigrating":
						case "_emigrating":
							p = "Migrating with VMotion...";
							return p;
						case "_coldmigrating":
							p = "Migrating...";
							return p;
						default:
							state = state.Substring(1, state.Length -1);
							state += "...";
							break;
					}
				}

				switch (state)
				{
					case "poweredOff":
						p = "Powered off";
						break;
					case "poweredOn":
						p = "Powered on";
						break;
					case "suspended":
						p = "Suspended";
						break;
					default:
						p = state.Substring(0, 1).ToUpper() + state.Substring(1, state.Length -1);
						break;
				}				
			}
			catch (System.Exception exc)
			{
				Dialogs.ShowException(exc);
				p = "";
			}
			return p;
		}

		/// <summary>
		/// Any host whose EvteTo name starts with "EvteTo GSX" is reported as not capable, and
		/// every other name as capable. There is no catch here, so a missing value surfaces as an
		/// exception to the caller.
		/// </summary>
		public static bool IsHostVMotionCapable(VmdbContext ctx, string path)
		{
			string prof = (string)ctx.get_Value(path + "info/system/EvteTo/name");

			if (prof.StartsWith("EvteTo GSX"))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Only the exact string "1" counts as enabled.
		/// </summary>
		public static bool IsHostVMotionEnabled(VmdbContext ctx, string path)
		{
			string enabled = (string) ctx.get_Value(path + "conf/VMotionEnabled");
			if (enabled == "1")
				return true;
			else
				return false;
		}

		/// <summary>
		/// The same name test as IsHostVMotionCapable with the opposite answer. Here any exception,
		/// such as a null name, is swallowed and reported as not hosted.
		/// </summary>
		public static bool IsHostHosted(VmdbContext ctx, string path)
		{
			try
			{
				string prof = (string)ctx.get_Value(path + "info/system/EvteTo/name");
				if (prof.StartsWith("EvteTo GSX"))
				{
					return true;
				}
				return false;
			} 
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Returns true if the specified vm is located on a hosted host
		/// </summary>
		/// <remarks>
		/// This function possibly shouldn't take a full vm path, but 
		/// rather a host path.  We can adjust this later if it's passed
		/// to this function somewhere where it's more efficient to pass
		/// a host path then a vm path.
		/// </remarks>
		public static bool IsVmHosted(VmdbContext ctx, string path)
		{
			string host = (string)ctx.get_Value(path + "conf/host");
			return IsHostHosted(ctx, host);
		}
	}

	public class VmdbPath
	{
		/// <summary>
		/// Returns the last path segment, ignoring one trailing slash. For example, "/vpx/vm/#5/"
		/// becomes "/vpx/vm/#5" and gives "#5". A path with no slash comes back whole.
		/// </summary>
		public static string GetTupleKey(string path)
		{
			int charPos = path.LastIndexOf('/');

			if (charPos == path.Length - 1) // get rid of trailing slash
			{
				path = path.Remove(charPos, 1);
				charPos = path.LastIndexOf('/');
			}
			charPos++;
			return path.Substring(charPos);
		}

		/// <summary>
		/// The loop starts from the sibling after the given path, so that path itself is never part
		/// of the result.
		/// </summary>
		public static ArrayList ArrayKeys(VmdbContext ctx, string path)
		{
			ArrayList keys = new ArrayList();
			while ((path = ctx.get_NextSibling(path)) != "")
			{
				keys.Add(GetTupleKey(path));
			}
			return keys;
		}

		/// <summary>
		/// Same walk as ArrayKeys, but collects each sibling's stored value instead of its key.
		/// </summary>
		public static ArrayList ArrayValues(VmdbContext ctx, string path)
		{
			ArrayList values = new ArrayList();
			while ((path = ctx.get_NextSibling(path)) != "")
			{
				values.Add(ctx.get_Value(path));
			}
			return values;
		}

		public static string GetTrimPrefixPath(string path, string prefix)
		{
			if (path.StartsWith(prefix))
				path = path.Remove(0, prefix.Length);
			return path;
		}

		/// <summary>
		/// Uses the selection's prefix to trim it to the owning object's path, then maps it to a VM
		/// group. A VM uses its parent, and a host or group uses its parent farm's vmgroup. A farm
		/// uses its own vmgroup, and a vmgroup is returned as is. Any other selection gives "".
		/// </summary>
		public static string GetVmGroupPath(string selection)
		{
			VmdbContext ctx = Globals.CreateContext();
			string vmGroup = "";
			if (selection.StartsWith("/vpx/vm/#"))
			{
				vmGroup = ctx.get_PrefixPath(selection, "/vpx/vm/#/");
				vmGroup = (string)ctx.get_Value(vmGroup + "parent");
			}
			else if (selection.StartsWith("/vpx/host/#"))
			{
				vmGroup = ctx.get_PrefixPath(selection, "/vpx/host/#/");
				vmGroup = (string)ctx.get_Value(vmGroup + "parent");			// parent is the farm
				vmGroup = (string)ctx.get_Value(vmGroup + "vmgroup");
			}
			else if (selection.StartsWith("/vpx/domain/#"))
			{
				vmGroup = ctx.get_PrefixPath(selection, "/vpx/domain/#/");
				vmGroup = (string)ctx.get_Value(vmGroup + "vmgroup");
			}
			else if (selection.StartsWith("/vpx/group/#"))
			{
				vmGroup = ctx.get_PrefixPath(selection, "/vpx/group/#/");
				vmGroup = (string)ctx.get_Value(vmGroup + "parent");			// parent is the farm
				// A group with no parent would otherwise be read as the path "vmgroup", so the
				// lookup is skipped and "" is returned.
				if (vmGroup != "")
				{
					vmGroup = (string)ctx.get_Value(vmGroup + "vmgroup");
				}
			}
			else if (selection.StartsWith("/vpx/vmgroup/#"))
			{
				vmGroup = ctx.get_PrefixPath(selection, "/vpx/vmgroup/#/");
			}
			return vmGroup;
		}

		/// <summary>
		/// A VM maps to its conf/host value and a host to its own path. Every other selection gives
		/// "".
		/// </summary>
		public static string GetHostPath(string selection)
		{
			VmdbContext ctx = Globals.CreateContext();
			string host = "";

			if (selection.StartsWith("/vpx/vm/#"))
			{
				host = ctx.get_PrefixPath(selection, "/vpx/vm/#/");
				host = (string)ctx.get_Value(host + "conf/host");
			}
			else if (selection.StartsWith("/vpx/host/#"))
			{
				host = ctx.get_PrefixPath(selection, "/vpx/host/#/");
			}
			return host;
		}

		/// <summary>
		/// These four overloads differ only in which of prefixPath and TrimPrefix they pass as ""
		/// to addCmdParams.
		/// </summary>
		public static void AddCmdParams(VmdbContext ctx, ref ListDictionary cmdList, string paramPath, string paramValue)
		{
			addCmdParams(ctx, ref cmdList, paramPath, paramValue, "", "");
		}

		public static void AddCmdParamsPrefixPath(VmdbContext ctx, ref ListDictionary cmdList, string paramPath, string paramValue, string prefixPath)
		{
			addCmdParams(ctx, ref cmdList, paramPath, paramValue, prefixPath, "");
		}

		public static void AddCmdParamsTrimPrefix(VmdbContext ctx, ref ListDictionary cmdList, string paramPath, string paramValue, string TrimPrefix)
		{
			addCmdParams(ctx, ref cmdList, paramPath, paramValue, "", TrimPrefix);
		}

		public static void AddCmdParamsPrefixTrimPath(VmdbContext ctx, ref ListDictionary cmdList, string paramPath, string paramValue, string prefixPath, string TrimPrefix)
		{
			addCmdParams(ctx, ref cmdList, paramPath, paramValue, prefixPath, TrimPrefix);
		}

		/// <summary>
		/// Walks paramPath one segment at a time and records every struct segment that is followed
		/// by a named child. The entry maps prefixPath plus the path so far to that child name, and
		/// the final entry maps the full path to paramValue. Keys already in cmdList are never
		/// overwritten, so the first value added wins.
		/// </summary>
		private static void addCmdParams(VmdbContext ctx, ref ListDictionary cmdList, string paramPath, string paramValue, string prefixPath, string TrimPrefix)
		{
			string savePath = ctx.CurrentPath;
			string traveler = null;
			string[] paths = paramPath.Split(new char[] {'/'});

			// The last segment is excluded because it has no following segment. A trailing slash
			// makes that last piece "", which also stops the empty child name from being recorded.
			for (int i = 0; i < paths.Length - 1; i++)
			{
				traveler = traveler + paths[i] + "/";
				// The segment is resolved against the context's current path, which the loop then
				// sets to that segment. The walk therefore descends one level per step, and the
				// saved path is restored after the loop.
				string abspath = ctx.get_AbsPath(paths[i]);
				VmdbDataTypeConstants type = ctx.Database.get_Schema(abspath).DataType;
				if (type == VmdbDataTypeConstants.VMDB_DATA_TYPE_STRUCT && paths[i + 1] != string.Empty)
				{
					// take a dict
					if (TrimPrefix != "") // remove the front part of path
						traveler = GetTrimPrefixPath(traveler, TrimPrefix);
					string arg = prefixPath + traveler;
					if (!cmdList.Contains(arg))
						cmdList.Add(arg, paths[i + 1]);
				}
				ctx.CurrentPath = paths[i];
			}

			if (TrimPrefix != "") // remove the front part of path
				paramPath = GetTrimPrefixPath(paramPath, TrimPrefix);
			string arg2 = prefixPath + paramPath;
			if (!cmdList.Contains(arg2))
				cmdList.Add(arg2, paramValue);
			ctx.CurrentPath = savePath;
		}

	}
}
