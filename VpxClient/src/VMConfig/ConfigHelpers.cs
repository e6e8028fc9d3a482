using System;
using System.Data;
using System.Reflection;
using Vmomi;
using Vmomi.Host;
using Vmomi.Option;
using Vmomi.Vm;
using Vmomi.Vm.Device;
using VpxClient.Common;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

using VpxClient.Common.Localization;
using ConfigInfo = Vmomi.Vm.ConfigInfo;
using NetworkInfo = Vmomi.Vm.NetworkInfo;

//
// This file contains static methods that abstract out some of the details
// of handling the complex parameters needed by the server APIs.
//
namespace VpxClient.VMConfig
{
	/// <remarks>
	/// Static helpers for handling virtual machine configuration parameters.
	/// </remarks>
	internal class ConfigHelpers
    {
        protected static bool CheckEnum(string s, Type e, Object v)
        {
            // The input is compared case-insensitively with the enum member's name, not a
            // localized form. A null input never matches a defined member.
            int res = string.Compare(s, Enum.GetName(e, v), true);
            return (0 == res);
        }

		///
		/// We special case files on VMFS as needing 256GB block size
		///
		public static Int64 SmallestValidMaxFileSize
		{
			// The result is in bytes only if Constants.Gigabyte is a byte count, and it is
			// computed on every read.
			get { return 256 * Constants.Gigabyte; }
		}

        //
        // Given an enum, turn it into a "standard" language string representation
        // for common serialization.
        //
        public static string StringifyEnum(Object enumval)
        {
        	return TypeOps.ServerGivenEnumName(enumval);
        }

		///
		/// Given a device backing info, summarize it into a display string
		///
		public static string SummarizeDeviceBacking(VirtualDevice.BackingInfo back)
		{
			if (back is VirtualDevice.RemoteDeviceBackingInfo)
			{
				return(Resource.GetString(
					"CfgEdit.DeviceSummary.Client"));
			}
			else if (back is VirtualDevice.FileBackingInfo)
			{
				VirtualDevice.FileBackingInfo fb =
					back as VirtualDevice.FileBackingInfo;
				// Only an exactly empty file name gets the generic image-file label. A null name
				// is returned as it is.
				if (fb.FileName == string.Empty)
				{
					return(Resource.GetString(
						"CfgEdit.DeviceSummary.ImageFile"));
				}
				else
				{
					return(fb.FileName);
				}
			}
			else if (back is VirtualDevice.DeviceBackingInfo)
			{
				VirtualDevice.DeviceBackingInfo db =
					back as VirtualDevice.DeviceBackingInfo;
				return(db.DeviceName);
			}
			else if (back is VirtualDevice.PipeBackingInfo)
			{
				VirtualDevice.PipeBackingInfo pb =
					back as VirtualDevice.PipeBackingInfo;
				return(pb.PipeName);
			}
			// Backing types not listed here summarize as an empty string.
			return(string.Empty);
		}

        //
        // Given a string, try to turn it into a guest OS family
        //
        public static GuestOsDescriptor.GuestOsFamily FamilyFromString(string s)
        {
            // NOTE: Due to locatization issues, we use CheckEnum, which does
            // a non-localized check against the enum name, rather than the
            // serialized form.  For now, they are supposed to match, but
            // if they ever start using localized string for keys, this will
            // start breaking

            if (CheckEnum(s, typeof(GuestOsDescriptor.GuestOsFamily),
                GuestOsDescriptor.GuestOsFamily.WindowsGuest))
            {
                return GuestOsDescriptor.GuestOsFamily.WindowsGuest;
            }
            else if (CheckEnum(s, typeof(GuestOsDescriptor.GuestOsFamily),
                GuestOsDescriptor.GuestOsFamily.LinuxGuest))
            {
                return GuestOsDescriptor.GuestOsFamily.LinuxGuest;
            }
            else if (CheckEnum(s, typeof(GuestOsDescriptor.GuestOsFamily),
                GuestOsDescriptor.GuestOsFamily.NetwareGuest))
            {
                return GuestOsDescriptor.GuestOsFamily.NetwareGuest;
            }
            else if (CheckEnum(s, typeof(GuestOsDescriptor.GuestOsFamily),
                GuestOsDescriptor.GuestOsFamily.SolarisGuest))
            {
                return GuestOsDescriptor.GuestOsFamily.SolarisGuest;
            }
            else if (CheckEnum(s, typeof(GuestOsDescriptor.GuestOsFamily),
                GuestOsDescriptor.GuestOsFamily.OtherGuestFamily) ||
                0 == String.Compare(s, "other", true))
            {
                return GuestOsDescriptor.GuestOsFamily.OtherGuestFamily;
            }
            else
            {
                Log.Trace("FamilyFromString: Unrecognized GOS family '" +
                    s + "' treated as 'other'.");
                // The assertion fires only the first time in a process; every unrecognized value
                // is still traced and mapped to other.
                if (!sAssertedGOSFamily)
                {
                    VpxDebug.Assert(false,
                    "Unrecognized GOS family(s) encountered");
                    sAssertedGOSFamily = true;
                }
                return GuestOsDescriptor.GuestOsFamily.OtherGuestFamily;
            }
        }

        //
        // Given a guest OS family, turn it into a user-presentable string
        // It turns out to get the localized string that we need, we can just
        // call StringifyEnum
        //
        public static string FamilyToString(GuestOsDescriptor.GuestOsFamily f)
        {
            return StringifyEnum(f);
        }

        //
        // Given a string, try to turn it into a power operation type
        //
        public static DefaultPowerOpInfo.PowerOpType PowerOpFromString(string s)
        {
            // NOTE: Due to locatization issues, we use CheckEnum, which does
            // a non-localized check against the enum name, rather than the
            // serialized form.  For now, they are supposed to match, but
            // if they ever start using localized string for keys, this will
            // start breaking

            if (CheckEnum(s, typeof(DefaultPowerOpInfo.PowerOpType),
                DefaultPowerOpInfo.PowerOpType.Preset))
            {
                return DefaultPowerOpInfo.PowerOpType.Preset;
            }
            else if (CheckEnum(s, typeof(DefaultPowerOpInfo.PowerOpType),
                DefaultPowerOpInfo.PowerOpType.Hard))
            {
                return DefaultPowerOpInfo.PowerOpType.Hard;
            }
            else if (CheckEnum(s, typeof(DefaultPowerOpInfo.PowerOpType),
                DefaultPowerOpInfo.PowerOpType.Soft))
            {
                return DefaultPowerOpInfo.PowerOpType.Soft;
            }
            else
            {
                // A null input falls back to soft. Any other unrecognized string asserts in debug
                // builds and also yields soft.
                VpxDebug.Assert(s == null);
                return DefaultPowerOpInfo.PowerOpType.Soft;
            }
        }

        //
        // Given a power op type turn it into a user-presentable string
        //
        public static string PowerOpToString(DefaultPowerOpInfo.PowerOpType p)
        {
            return StringifyEnum(p);
        }

        //
        // Given a string, try to turn it into a standby action
        //
        public static DefaultPowerOpInfo.StandbyActionType StandbyActionFromString(string s)
        {
            // NOTE: Due to locatization issues, we use CheckEnum, which does
            // a non-localized check against the enum name, rather than the
            // serialized form.  For now, they are supposed to match, but
            // if they ever start using localized string for keys, this will
            // start breaking

            if (CheckEnum(s, typeof(DefaultPowerOpInfo.StandbyActionType),
                DefaultPowerOpInfo.StandbyActionType.PowerOnSuspend))
            {
                return DefaultPowerOpInfo.StandbyActionType.PowerOnSuspend;
            }
            else
            {
                // Null, checkpoint and anything unrecognized all yield checkpoint. Only the
                // unrecognized case asserts.
                VpxDebug.Assert(s == null ||
					CheckEnum(s, typeof(DefaultPowerOpInfo.StandbyActionType),
                    DefaultPowerOpInfo.StandbyActionType.Checkpoint),
					"Unrecognized StandbyAction '" + s + "'");
                return DefaultPowerOpInfo.StandbyActionType.Checkpoint;
            }
        }

        //
        // Given a standby action turn it into a user-presentable string
        //
        public static string StandbyActionToString(DefaultPowerOpInfo.StandbyActionType s)
        {
           return StringifyEnum(s);
        }

        //
        // Given a string, try to turn it into a disk mode
        //
        public static VirtualDiskOption.DiskMode DiskModeFromString(string s)
        {
            // NOTE: Due to locatization issues, we use CheckEnum, which does
            // a non-localized check against the enum name, rather than the
            // serialized form.  For now, they are supposed to match, but
            // if they ever start using localized string for keys, this will
            // start breaking

            if (CheckEnum(s, typeof(VirtualDiskOption.DiskMode),
                VirtualDiskOption.DiskMode.Persistent))
            {
                return VirtualDiskOption.DiskMode.Persistent;
            }
            if (CheckEnum(s, typeof(VirtualDiskOption.DiskMode),
                VirtualDiskOption.DiskMode.Nonpersistent))
            {
                return VirtualDiskOption.DiskMode.Nonpersistent;
            }
            else if (CheckEnum(s, typeof(VirtualDiskOption.DiskMode),
                VirtualDiskOption.DiskMode.Undoable))
            {
                return VirtualDiskOption.DiskMode.Undoable;
            }
            if (CheckEnum(s, typeof(VirtualDiskOption.DiskMode),
                VirtualDiskOption.DiskMode.Append))
            {
                return VirtualDiskOption.DiskMode.Append;
            }
            else if (CheckEnum(s, typeof(VirtualDiskOption.DiskMode),
                VirtualDiskOption.DiskMode.Independent_persistent))
            {
                return VirtualDiskOption.DiskMode.Independent_persistent;
            }
            else if (0 == String.Compare(s, "independent-persistent", true))
            {
				return VirtualDiskOption.DiskMode.Independent_persistent;
            }
            else if (0 == String.Compare(s, "independent-nonpersistent", true))
            {
				return VirtualDiskOption.DiskMode.Independent_nonpersistent;
            }
            else
            {
                // Anything that did not match earlier, including null, ends up as
                // independent_nonpersistent.
                VpxDebug.Assert(CheckEnum(s, typeof(VirtualDiskOption.DiskMode),
                    VirtualDiskOption.DiskMode.Independent_nonpersistent));
                return VirtualDiskOption.DiskMode.Independent_nonpersistent;
            }
        }

        //
        // Given a disk mode turn it into a user-presentable string
        //
        public static string DiskModeToString(VirtualDiskOption.DiskMode m)
        {
            return StringifyEnum(m);
        }

        //
        // Given a string, try to turn it into a compatibility mode
        //
        public static VirtualDiskOption.CompatibilityMode RDMModeFromString(string s)
        {
            if (CheckEnum(s, typeof(VirtualDiskOption.CompatibilityMode),
                VirtualDiskOption.CompatibilityMode.PhysicalMode))
            {
                return VirtualDiskOption.CompatibilityMode.PhysicalMode;
            }
            else
            {
                // Anything other than physicalMode, including null, is treated as virtualMode.
                VpxDebug.Assert(CheckEnum(s,
                    typeof(VirtualDiskOption.CompatibilityMode),
                    VirtualDiskOption.CompatibilityMode.VirtualMode),
                    "Unrecognized RDM compatibility mode '" + s + "'");
                return VirtualDiskOption.CompatibilityMode.VirtualMode;
            }
        }

        //
        // Given a RDM compatibility mode mode turn it into a user-presentable string
        //
        public static string RDMModeToString(VirtualDiskOption.CompatibilityMode m)
        {
            return StringifyEnum(m);
        }

        //
        // Given a BackingOption, decide what the DiskMode.Choice tells you
        //
        public static DiskModeSet GetDiskModeSet(VirtualDeviceOption.BackingOption backingOption)
        {
            DiskModeSet r = DiskModeSet.NoModes;

            // Only FileBackingOptions class has a DiskMode.Choice,
            // though it is inherited downwards.
            Type bot = backingOption.GetType();
            // The DiskMode property is found by reflection because only some backing option types
            // declare it. Types without it, or with a null value, give NoModes.
            PropertyInfo dmField = bot.GetProperty("DiskMode");
            if (dmField != null)
            {
                Object o = dmField.GetValue(backingOption, null);
                if (o != null)
                {
                    ChoiceOption modes = (ChoiceOption)o;
                    r = InterpretModes(modes);
                }
            }
            return r;
        }

        //
        // Given a set of disk modes, detect which bucket it falls into
        //
        public static DiskModeSet InterpretModes(ChoiceOption modes)
        {
			bool persistent = false;
			bool nonpersistent = false;
			bool undoable = false;
			bool append = false;
			bool independent_persistent = false;
			bool independent_nonpersistent = false;

            foreach (ElementDescription s in modes.ChoiceInfo)
            {
                if (CheckEnum(s.Key, typeof(VirtualDiskOption.DiskMode),
                    VirtualDiskOption.DiskMode.Persistent))
				{
					persistent = true;
				}
                else if (CheckEnum(s.Key, typeof(VirtualDiskOption.DiskMode),
                    VirtualDiskOption.DiskMode.Nonpersistent))
				{
					nonpersistent = true;
				}
                else if (CheckEnum(s.Key, typeof(VirtualDiskOption.DiskMode),
                    VirtualDiskOption.DiskMode.Undoable))
				{
					undoable = true;
				}
                else if (CheckEnum(s.Key, typeof(VirtualDiskOption.DiskMode),
                    VirtualDiskOption.DiskMode.Append))
				{
					append = true;
				}
                else if (CheckEnum(s.Key, typeof(VirtualDiskOption.DiskMode),
                    VirtualDiskOption.DiskMode.Independent_persistent))
				{
					independent_persistent = true;
				}
                else if (CheckEnum(s.Key, typeof(VirtualDiskOption.DiskMode),
                    VirtualDiskOption.DiskMode.Independent_nonpersistent))
				{
					independent_nonpersistent = true;
				}
                else if (0 == String.Compare(s.Key, "independent-persistent", true))
				{
					independent_persistent = true;
				}
                else if (0 == String.Compare(s.Key, "independent-nonpersistent", true))
				{
					independent_nonpersistent = true;
				}
				else
				{
                	VpxDebug.Assert(false,
                	    "Unrecognized Disk Mode choice");
				}
			}

			//
			// Look at what's set to decide how we're structured
			//
			if (modes.ChoiceInfo.Count == 4)
			{
				// VC 2.5 attempt at unification
				// If found, assume these are the only four possible
                VpxDebug.Assert(persistent && nonpersistent && undoable &&
					append);
				return DiskModeSet.OldESX;
			}
			else if (modes.ChoiceInfo.Count == 3)
			{
				// For VC 2.0, look at its names to decide old/modern
				bool modern = false;
                // With three choices, the first key that is an independent mode, or is
                // nonpersistent or undoable, decides the result. A set holding only other keys
                // counts as not modern.
                foreach (ElementDescription s in modes.ChoiceInfo)
                {
                    if (CheckEnum(s.Key, typeof(VirtualDiskOption.DiskMode),
                        VirtualDiskOption.DiskMode.Independent_persistent) ||
                        CheckEnum(s.Key, typeof(VirtualDiskOption.DiskMode),
                        VirtualDiskOption.DiskMode.Independent_nonpersistent))
    				{
                        modern = true;
                        break;
    				}
                    else if (0 == String.Compare(s.Key, "independent-persistent", true) ||
                             0 == String.Compare(s.Key, "independent-nonpersistent", true))
                    {
                        modern = true;
                        break;
                    }
                    else if (CheckEnum(s.Key, typeof(VirtualDiskOption.DiskMode),
                        VirtualDiskOption.DiskMode.Nonpersistent) ||
                        CheckEnum(s.Key, typeof(VirtualDiskOption.DiskMode),
                        VirtualDiskOption.DiskMode.Undoable))
    				{
                        modern = false;
                        break;
    				}
				}

				if (modern)
				{
					VpxDebug.Assert(persistent && independent_persistent &&
						independent_nonpersistent);
					return DiskModeSet.Modern;
				}
				else
				{
					VpxDebug.Assert(persistent && nonpersistent && undoable);
					return DiskModeSet.OldGSX;
				}
			}
			else if (modes.ChoiceInfo.Count == 0)
			{
				// Some tests (FSMgrTest, for example) have no disk mode
				// information.
				return DiskModeSet.NoModes;
			}
			VpxDebug.Assert(false, "Unexpected disk mode options set");
			return DiskModeSet.Modern;
       	}

        //
        // Given the server info about how disk modes and file types relate to one another,
        // return whether a disk mode should be allowed
        //
        public static bool DiskModeAllowed(DiskModeSet s, VirtualDiskOption.DiskMode m)
        {
            // With no mode information nothing is restricted, and persistent is allowed in every
            // set. The independent modes need Modern, append needs OldESX, and nonpersistent and
            // undoable need one of the two old sets.
            if (s == DiskModeSet.NoModes)
            {
                return true;
            }
            if (m == VirtualDiskOption.DiskMode.Persistent)
            {
                return true;
            }
            if (VirtualDiskOption.DiskMode.Independent_persistent == m ||
                VirtualDiskOption.DiskMode.Independent_nonpersistent == m)
            {
                return DiskModeSet.Modern == s;
            }
            if (VirtualDiskOption.DiskMode.Append == m)
            {
                return DiskModeSet.OldESX == s;
            }
            VpxDebug.Assert(VirtualDiskOption.DiskMode.Nonpersistent == m ||
                VirtualDiskOption.DiskMode.Undoable == m,
                "Unknown DiskMode in DiskModeAllowed()");
            return DiskModeSet.OldESX == s || DiskModeSet.OldGSX == s;
        }

        //
        // Locate the element of a VirtualDeviceArray with a given key
        //
        public static VirtualDeviceSpec FindDevice(VirtualDeviceSpecArray specs, int key)
        {
            foreach (VirtualDeviceSpec dev in specs)
            {
                // The first entry whose device has the key is returned, or null if none has it.
                // Every entry must have a non-null Device.
                if (dev.Device.Key == key)
                {
                    return dev;
                }
            }
            return null;
        }

        public static VirtualDevice FindDevice(VirtualDeviceArray devs, int key)
        {
            foreach (VirtualDevice dev in devs)
            {
                if (dev.Key == key)
                {
                    return dev;
                }
            }
            return null;
        }

        ///
        /// Create a sparse ConfigSpec that differences the given ConfigInfo from the default ConfigInfo
        ///
        public static ConfigSpec CreateSpec(ConfigInfo info, bool addTags)
        {
            //
            // There are lots of assumptions being made here.  We're just
            // copying all of the scalar/dataobject fields straight from
            // the ConfigInfo to the ConfigSpec, and then waving hands over
            // the fields that are forbidden.  This code is brittle:
            // most subsequent changes to the API could break our assumptions.
            //
            ConfigSpec spec = ConfigSpec.NewInstance();

            // Every public instance property of the info that has a same-named, same-typed
            // property on the spec is copied across. CpuFeatureMask is skipped, and names the spec
            // lacks are ignored.
            PropertyInfo[] fields = info.GetType().GetProperties(
                BindingFlags.Instance | BindingFlags.Public);
            foreach (PropertyInfo field in fields)
            {
                string name = field.Name;

                //
                // Skip the one field we know is in ConfigInfo but can't
                // be in ConfigSpec
                //
                if (string.Compare(name, "CpuFeatureMask", true) == 0)
                {
                    continue;
                }

                //
                // Locate the corresponding field in the ConfigSpec
                //
                PropertyInfo nf =
                    spec.GetType().GetProperty(name,
                    BindingFlags.Instance | BindingFlags.Public);
                if (nf == null)
                {
                    continue;
                }

                //
                // This should always match (by
                // design) as we controlled its construction.
                //
                if (field.PropertyType != nf.PropertyType)
                {
                    VpxDebug.Assert(
                        false,
                        "CreateSpec: A field in the ConfigInfo has a " +
                        "different type from in the ConfigSpec."
                        );
                    continue;
                }

                //
                // The data is safe to copy along
                //
                Object o = field.GetValue(info, null);
                // IValueEssential values are cloned so that later edits to the spec do not change
                // the loaded ConfigInfo. Other values, such as strings and scalars, are assigned
                // directly.
                if (o is IValueEssential)
                {
                    IValueEssential s = o as IValueEssential;
                    nf.SetValue(spec, s.ValueClone(), null);
                }
                else
                {
                    nf.SetValue(spec, o, null);
                }
            }

            //
            // Create all the configspecs, copying the deviceInfo's from
            // when the config was loaded
            //
            foreach (VirtualDevice v in info.Hardware.Device)
            {
                VirtualDeviceSpec b = new VirtualDeviceSpec();
                // A null operation marks each device entry as unchanged until an edit sets an
                // operation. Each device is a clone, so edits leave info untouched.
                b.Operation_ = null;
                // This cast may not be valid, but we're going to write
                // to this element in all changes that require it
                b.Device = (VirtualDevice)v.ValueClone();
                // Each device entry gets a fresh client tag object.
                b.ClientTag = new DeviceTagObject();
                spec.DeviceChange.Append(b);
            }

            // Copy over what we know about virtual hardware.
            spec.NumCPUs = info.Hardware.NumCPU;
            spec.MemoryMB = info.Hardware.MemoryMB;

            // Copy over power-up options
            spec.PowerOpInfo = (DefaultPowerOpInfo)info.DefaultPowerOps.ValueClone();

            return spec;
        }

        ///
        /// Return whether the two strings would be different after ignoring
        /// the last replacement character
        ///
        private static bool CpuIdDifferent(string a, string b)
        {
            // Null and empty count as the same value, so a register that goes from null to empty,
            // or back, is not reported as a change. Only non-empty values on both sides reach the
            // stripped comparison.
            if (a == null || a == string.Empty)
            {
                return (b != null && b != string.Empty);
            }
            else if (b == null || b == string.Empty)
            {
                return true;
            }
            else
            {
                bool notUsed = true;
                // Both values are stripped by CPUID.StripValue before a case-insensitive compare,
                // so differences that StripValue removes do not count as changes. The flag it sets
                // is shared by both calls and never read.
                return (0 != string.Compare(CPUID.StripValue(a, ref notUsed),
                    CPUID.StripValue(b, ref notUsed), true));
            }
        }

        ///
        /// Create the sparse CPU feature mask spec that describes the change from
        /// the original configuration to the new configuration
        ///
        public static ConfigSpec.CpuIdInfoSpecArray CreateCpuFeatureDelta(CpuIdInfoArray original,
            CpuIdInfoArray changed)
        {
            if (DebugSpew)
            {
                Log.Trace("CreateCpuFeatureDelta:");
            }

            ConfigSpec.CpuIdInfoSpecArray spec = new ConfigSpec.CpuIdInfoSpecArray();

            //
            // For each changed level, determine whether it was differenced
            // against the original level from the server.  If so, find it in
            // the spec array.  Otherwise, find the original entry in the array
            // and remember it (and for curiousity, record whether there are
            // aritificial changes).  Once done with all the changed entries,
            // use this information to determine that all entries were
            // previously empty (in which case, nothing was specified, and no
            // reconfigure is needed), or a few were previously specified, and
            // now cleared.  We need an explicit specification to clear those
            // flags.
            //
            // As a special tweak, if the level can't be changed on this server,
            // remove the corresponding delta as a special case.
            //
            foreach (CpuIdInfo newInfo in changed)
            {
                //
                // Step 1: Find whether there's an entry in the original that
                // seems to match this one
                //

                bool found = false;
                if (DebugSpew)
                {
                    Log.Trace("...Vendor '" + newInfo.Vendor + "', level " +
                        newInfo.Level.ToString("X"));
                    Log.Trace("   ...New Eax '" + newInfo.Eax + "', Ebx '" + newInfo.Ebx +
                       "', Ecx '" + newInfo.Ecx + "', Edx '" + newInfo.Edx + "'");
                }
                foreach (CpuIdInfo origInfo in original)
                {
                    // Levels match on a case-insensitive vendor and an exact level number.
                    if (0 == string.Compare(origInfo.Vendor, newInfo.Vendor, true) &&
                        origInfo.Level == newInfo.Level)
                    {
                        //
                        // Found the original level
                        //

                        found = true;

                        if (DebugSpew)
                        {
                            Log.Trace("   ...Old Eax '" + origInfo.Eax + "', Ebx '" + origInfo.Ebx +
                                "', Ecx '" + origInfo.Ecx + "', Edx '" + origInfo.Edx + "'");
                        }

                        //
                        // Scan the bits and see whether anything has changed, if
                        // so, record it and be done.
                        //
                        if (CpuIdDifferent(origInfo.Eax, newInfo.Eax) ||
                            CpuIdDifferent(origInfo.Ebx, newInfo.Ebx) ||
                            CpuIdDifferent(origInfo.Ecx, newInfo.Ecx) ||
                            CpuIdDifferent(origInfo.Edx, newInfo.Edx))
                        {
                            ConfigSpec.CpuIdInfoSpec the = ConfigSpec.CpuIdInfoSpec.NewInstance();

                            //
                            // Don't use csharp's value semantics, as
                            // the strings are readonly
                            // Padding may not be needed if implicit boxing
                            // is supported, but we don't have that yet.
                            //
                            the.Info = (CpuIdInfo)newInfo.ValueClone();
                            the.Info.Eax = CPUID.PadForVMODL(newInfo.Eax);
                            the.Info.Ebx = CPUID.PadForVMODL(newInfo.Ebx);
                            the.Info.Ecx = CPUID.PadForVMODL(newInfo.Ecx);
                            the.Info.Edx = CPUID.PadForVMODL(newInfo.Edx);

                            //
                            // If the level was legal, don't change the operation, so an
                            // edit happens.
                            // If the level was illegal, record this as a removal
                            //
                            if (the.Info.Eax != null || the.Info.Ebx != null ||
                                the.Info.Ecx != null || the.Info.Edx != null)
                            {
                                if (DebugSpew)
                                {
                                    Log.Trace("   ...so level is changed, recording edit.");
                                }
                                the.Operation_ =
                                    ArrayUpdateSpec.Operation.Edit;
                            }
                            else
                            {
                                if (DebugSpew)
                                {
                                    Log.Trace("   ...so level is removed, recording removal.");
                                }
                                the.Operation_ =
                                    ArrayUpdateSpec.Operation.Remove;
                            }

                            spec.Append(the);
                            // A level is matched to at most one original entry; later entries with
                            // the same vendor and level are never looked at.
                            break; // found level, just drop out
                        }

                        if (DebugSpew)
                        {
                            Log.Trace("   ...so level is unchanged, doing nothing.");
                        }

                        break; // found level, just drop out
                    } // found the right level
                } // for each old level

                //
                // If we didn't find the old level, it must be compltely
                // unchanged, except for a bit more data (e.g. the vendor)
                // In that case, we don't need to make any change to the
                // spec unless the new value is interesting.
                //
                if (!found)
                {
                    // A level missing from the original is added only if at least one register is
                    // non-empty. All-null or all-empty levels would only add noise to the spec.
                    // This entry is appended as the caller's object, not a clone.
                    if ((newInfo.Eax != null && newInfo.Eax != string.Empty)
                        || (newInfo.Ebx != null && newInfo.Ebx != string.Empty)
                        || (newInfo.Ecx != null && newInfo.Ecx != string.Empty)
                        || (newInfo.Edx != null && newInfo.Edx != string.Empty))
                    {
                        if (DebugSpew)
                        {
                            Log.Trace("   ...No matching old level, recording add");
                        }
                        ConfigSpec.CpuIdInfoSpec the =
                            ConfigSpec.CpuIdInfoSpec.NewInstance();
                        the.Operation_ =
                            ArrayUpdateSpec.Operation.Add;
                        the.Info = newInfo;
                        spec.Append(the);
                    }
                    else
                    {
                        if (DebugSpew)
                        {
                            Log.Trace("   ...No matching old level but all empty, doing nothing");
                        }
                    }
                }
            } // for each new level

            //
            // Handle the degenerate case where you can't change any levels.
            // Return null, so we recognize we should not bother with a
            // reconfigure.
            //
            if (spec.Count <= 0)
            {
                if (DebugSpew)
                {
                    Log.Trace("CreateCpuFeatureDelta: no changes, returning null");
                }
                return null;
            }
            else
            {
                return spec;
            }
        }

        //
        // Find the GuestOSDescriptor for a given guest OS ID
        //
        public static GuestOsDescriptor FindGOS(string gosid, ConfigOption options)
        {
            foreach (GuestOsDescriptor desc in options.GuestOSDescriptor)
            {
                if (string.Compare(desc.Id, gosid, true) == 0)
                {
                    return desc;
                }
            }
            return null;
        }

        //
        // Find the GuestOSDescriptor for a given guest OS ID
        //
        public static GuestOsDescriptor FindGOS(string gosid, ConfigOption options,
            bool useDefault)
        {
            GuestOsDescriptor desc = FindGOS(gosid, options);
            if (useDefault && desc == null)
            {
                // Used only when the id is not found, because of the case-insensitive match. The
                // server's default index must be within GuestOSDescriptor.
                desc = options.GuestOSDescriptor[options.GuestOSDefaultIndex];
            }
            return desc;
        }

        //
        // Work around a C# bug where they needlessly lie about an otherwise
        // perfectly legal static interface
        //
        public static Object NewInstanceOf(Type t)
        {
            /*
             * This Object[] did not cause an ambiguity with invokeMember method
             * signature but when moved to product causes an ambiguity. It is strange
             * to note that the C# bug raises an exception with 0 arguments but works
             * with 1 argument. Quick fix is to defaults to the 1 argument fix and see
             * if the compiler can punt on the warnings. Don't want to go to paranoid
             * cast of null array as second argument
             */
            object[] objArray = new object[0];
            // NewInstance is invoked through reflection as a static member with an empty argument
            // array. The caller casts the result.
            Object newobj = t.InvokeMember("NewInstance", BindingFlags.CreateInstance | BindingFlags.DeclaredOnly |
				BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic,
				null, null, objArray);

            return newobj;
        }

        //
        // Given a ConfigTarget and a datastore name, find its configuration info
        //
        public static DatastoreInfo FindDatastoreInfo(ConfigTarget target, string name)
        {
            foreach (DatastoreInfo datastore in target.Datastore)
            {
                // Datastore names are compared case-sensitively, unlike guest OS ids.
                if (datastore.Name == name)
                {
                    return datastore;
                }
            }
            return null;
        }

        //
        // Does this DiskBacking need to save name information?
        //
        public static bool BackingIsDeletable(VirtualDevice.BackingInfo backing)
        {
            // Raw disk mappings and any file-backed device, including its subclasses, count as
            // deletable.
            if (backing is VirtualDisk.RawDiskMappingVer1BackingInfo)
            {
                return true;
            }
            else if (backing is VirtualDevice.FileBackingInfo)
            {
                return true;
            }
            return false;
        }

        //
        // Returns whether this guest OS "requires" using the e1000 virtual
        // network adapter
        //
        public static bool RequiresE1000(GuestOsDescriptor gos)
        {
            // Any guest id containing "64" anywhere counts. A null descriptor never does.
            return (gos != null && gos.Id.IndexOf("64") >= 0);
        }

        //
        // Given a sparse spec and the original convert them to be even more sparse,
        // ignoring optional fields that haven't changed
        //
        public static void NullifyUnchangedOptionals(Object spec, Object orig)
        {
            NullifyUnchangedOptionals(spec, orig, 0);
        }

        // Worker function, uselocked prefix tells us how many spaces to print
        // out for each tested field that's Optional (for spew clarity)
        protected static void NullifyUnchangedOptionals(Object spec, Object orig,
            int indent)
        {
        	// Each nesting level indents the trace output by three spaces, so indent 2 gives six
        	// spaces.
        	string uselocked = new string(' ', indent*3);
            // DeclaredOnly limits the walk to members declared on the runtime type itself;
            // inherited optional members are not visited.
            PropertyInfo[] fields = spec.GetType().GetProperties(
                BindingFlags.Instance | BindingFlags.Public |
                BindingFlags.DeclaredOnly);

            foreach (PropertyInfo field in fields)
            {
                //
                // We can use the name as the key to find the corresponding
                // field in the info object
                //
                string name = field.Name;
                if (field.GetCustomAttributes(typeof(Optional), true).Length > 0)
                {
                    PropertyInfo origField =
                        orig.GetType().GetProperty(name, BindingFlags.Instance |
                        BindingFlags.Public | BindingFlags.DeclaredOnly);

            		// ChangeVersion must stay in the spec even when it has not changed, so it is
            		// never nulled.
            		if (string.Compare(name, "ChangeVersion", true) == 0)
            		{
            		    //
            		    // Special Case: CheckedOutGeneration not handled, as
            		    // it needs to be included in the spec, even if it
            		    // has not changed, but is not required when doing
            		    // an Add.  Just skip it.
            		    //
            		    if (DebugSpew)
            		    {
            		        Log.Trace(uselocked +
            		            "NullifyUnchangedOptionals: skipping ChangeVersion, it needs " +
            		            "to be present and unchanged.");
            		    }
            		    continue;
            		}

                    // CpuFeatureMask has different types in the spec and in the info, so it cannot
                    // be compared here. CreateCpuFeatureDelta handles it instead.
                    if (string.Compare(name, "CpuFeatureMask", true) == 0)
                    {
                        //
                        // Special case: there's no place to store the
                        // CpuFeatureMask in a ConfigInfo, because the type is
                        // different in CpuIdInfoSpecArray and
                        // CpuIdInfoArray.  We handle this elsewhere, just
                        // skip it here.
                        //
                        if (DebugSpew)
                        {
                            Log.Trace(uselocked +
                                "NullifyUnchangedOptionals: skipping the oh-so-special " +
                                "CpuFeatureMask field.");
                        }
                        continue;
                    }

                    if (origField == null)
                    {
                        if (DebugSpew)
                        {
                            Log.Trace(uselocked +
                                "NullifyUnchangedOptionals: optional '" + name +
                                "' has no corresponding property to match against.");
                        }
                        continue;
                    }

                    Object d = field.GetValue(spec, null);
                    // A member that is already null has nothing to thin out. This trace is written
                    // even when DebugSpew is off.
                    if (d == null)
                    {
                        Log.Trace("Value of '" + name + "' is already null");
                        continue;
                    }

					//
					// Special Case for editing Optional strings.
					// Beacuse they're of type string, the
					// IValueEssential stuff doesn't apply.
					//
					if (d is string)
					{
						if (DebugSpew)
						{
							Log.Trace(uselocked +
								"NullifyUnchangedOptionals: special case " +
								"optional string property '" + name + "'");
						}

						Object origObj =
							origField.GetValue(orig, null);
						// The original has no value, so the spec's string counts as a change and
						// is kept.
						if (origObj == null)
						{
							// That was easy
							continue;
						}
						if (! (origObj is string))
						{
							// Should never happen
							string msg = "Spec has string but info " +
								"doesn't for '" + name + "'";
							// The odd-type assertion fires only once per process; later cases only
							// trace.
							if (!sAssertedNullifyOddType)
							{
								sAssertedNullifyOddType = true;
								VpxDebug.Assert(false, msg);
							}
							else
							{
								Log.Trace(msg);
							}
							continue;
						}

						string s = d as string;
						string oldS = origObj as string;

						// C# string == compares by value, so an unchanged optional string is
						// cleared even when it is a different instance.
						if (s == oldS)
						{
							if (DebugSpew)
							{
								Log.Trace(uselocked +
									"NullifyUnchangedOptionals: nulling " +
									"out stringoptional '" + name + "'");
							}
							field.SetValue(spec, null, null);
						}
						else
						{
							if (DebugSpew)
							{
								Log.Trace(uselocked +
									"NullifyUnchangedOptionals: keeping " +
									"stringoptional '" + name + "'");
							}
						}
						continue;
					}

                    //
                    // Need to recurse on these fields, so we
                    // use use the IValueEssential interface to access its
                    // methods.  At the moment, all of these do fall into that
                    // camp, but if we get a case where someone has Optional
                    // attributes set for a type of their field that doesn't
                    // derive from IValueEssential, this will need to be changed
                    // to handle that case.
                    //
                    else if (! (d is IValueEssential))
                    {
                        if (DebugSpew)
                        {
                            Log.Trace(uselocked +
                                "NullifyUnchangedOptionals: '" + name +
                                "' is neither string nor ValueEssential");
                        }
                        continue;
                    }

                    Object od = origField.GetValue(orig, null);
                    if (od == null)
                    {
                        continue;
                    }
                    if (!(od is IValueEssential))
                    {
                        // Should never happen
                        string s = "Spec has IValueEssential but info " +
                            "doesn't for '" + name + "'";
                        if (!sAssertedNullifyOddType)
                        {
                            sAssertedNullifyOddType = true;
                            VpxDebug.Assert(false, s);
                        }
                        else
                        {
                            Log.Trace(s);
                        }
                        continue;
                    }

                    //
                    // Since we now need to fall down the tree, take out the
                    // top level bit and recurse
                    //

                    IValueEssential e = d as IValueEssential;
                    // Equivalent objects are removed from the spec as a whole. Changed ones are
                    // kept and their own optional members are thinned out one level deeper, with
                    // the indent growing by one step.
                    if (e.IsEquivalent(od))
                    {
                        if (DebugSpew)
                        {
                            Log.Trace(uselocked +
                                "NullifyUnchangedOptionals: nulling out object '" +
                                name + "'");
                        }
                        field.SetValue(spec, null, null);
                    }
                    else
                    {
                        if (DebugSpew)
                        {
                            Log.Trace(uselocked +
                                "NullifyUnchangedOptionals: recursing on changed object '" +
                                name + "'");
                        }
                        NullifyUnchangedOptionals(d, od, indent + 1);
                        if (DebugSpew)
                        {
                            Log.Trace(uselocked +
                                "NullifyUnchangedOptionals: done recursing on '" + name + "'");
                        }
                    }
                }
                else if (DebugSpew)
                {
                    Log.Trace(uselocked +
                        "NullifyUnchangedOptionals: '" + name +
                        "' is not optional");
                }
            }

        }

        //
        // Do a specialized optimization for power ops.
        //
        // Basically, as the options are now stored in a single object, rather than
        // separate member variables, we need to null out the whole object if its
        // unchanged.  Not a big deal, but worth noting.
        //
        public static void CleanUpPowerOps(ConfigSpec spec, ConfigInfo orig)
        {
            // If either side lacks power options, there is nothing to compare and the spec is left
            // as it is.
            if (spec.PowerOpInfo == null || orig.DefaultPowerOps == null)
            {
                return;
            }
            // When the whole object is unchanged it is dropped entirely. Otherwise only the
            // individual members that are set on both sides and equal are cleared.
            if (spec.PowerOpInfo.IsEquivalent(orig.DefaultPowerOps))
            {
                if (DebugSpew)
                {
                    Log.Trace(
                        "CleanUpPowerOps: Nulling out PowerOpInfo as unchanged.");
                }
                spec.PowerOpInfo = null;
                return;
            }

            // Members that are unset on either side are kept as they are.
            if (spec.PowerOpInfo.PowerOffType != null &&
                orig.DefaultPowerOps.PowerOffType != null &&
                spec.PowerOpInfo.PowerOffType == orig.DefaultPowerOps.PowerOffType)
            {
                if (DebugSpew)
                {
                    Log.Trace(
                        "CleanUpPowerOps: Nulling out PowerOpInfo.PowerOffType as unchanged.");
                }
                spec.PowerOpInfo.PowerOffType = null;
            }

            if (spec.PowerOpInfo.ResetType != null &&
                orig.DefaultPowerOps.ResetType != null &&
                spec.PowerOpInfo.ResetType == orig.DefaultPowerOps.ResetType)
            {
                if (DebugSpew)
                {
                    Log.Trace(
                        "CleanUpPowerOps: Nulling out PowerOpInfo.ResetType as unchanged.");
                }
                spec.PowerOpInfo.ResetType = null;
            }

            if (spec.PowerOpInfo.SuspendType != null &&
                orig.DefaultPowerOps.SuspendType != null &&
                spec.PowerOpInfo.SuspendType == orig.DefaultPowerOps.SuspendType)
            {
                if (DebugSpew)
                {
                    Log.Trace(
                        "CleanUpPowerOps: Nulling out PowerOpInfo.SuspendType as unchanged.");
                }
                spec.PowerOpInfo.SuspendType = null;
            }

            if (spec.PowerOpInfo.StandbyAction != null &&
                orig.DefaultPowerOps.StandbyAction != null &&
                spec.PowerOpInfo.StandbyAction == orig.DefaultPowerOps.StandbyAction)
            {
                if (DebugSpew)
                {
                    Log.Trace(
                        "CleanUpPowerOps: Nulling out PowerOpInfo.StandbyAction as unchanged.");
                }
                spec.PowerOpInfo.StandbyAction = null;
            }

        }

        ///
        /// Dump out a representation of a VirtualDeviceOption
        ///
        public static void DumpDeviceOption(VirtualDeviceOption opt, int indent)
        {
            string uselocked = new string(' ', indent);

            // The line holds the option type, its plug-and-play flag and a few type-specific
            // limits. Each backing option follows on its own line, indented three more spaces.
            uselocked += opt.GetType().Name;
            uselocked += ", 'PlugAndPlay' = ";
            uselocked += opt.PlugAndPlay ? "true" : "false";

            if (opt is VirtualSerialPortOption)
            {
                VirtualSerialPortOption spo = (VirtualSerialPortOption)opt;
                uselocked += ", YieldOnPoll.Supported=" +
                    spo.YieldOnPoll.Supported;
            }
            else if (opt is VirtualSCSIControllerOption)
            {
                VirtualSCSIControllerOption so =
                    (VirtualSCSIControllerOption)opt;
                // Only the maximum of each SCSI count range is logged.
                uselocked += ", numCDROMs=" + (so.NumSCSICdroms.Max);
                uselocked += ", numDisks=" + (so.NumSCSIDisks.Max);
                uselocked += ", numSPT=" + (so.NumSCSIPassthrough.Max);
                uselocked += ", numDevs=" + (so.Devices.Max);
            }
            Log.Trace(uselocked);

            foreach (VirtualDeviceOption.BackingOption bo in opt.BackingOption_)
            {
                uselocked = new string(' ', indent + 3);
                uselocked += bo.GetType().Name;
                Log.Trace(uselocked);
            }
        }

        //
        // Methods to aid debugging various data structures
        //
        public static void DumpOptions(ConfigOption opts, int indent)
        {
            string uselocked = new string(' ', indent);

            if (opts == null)
            {
                Log.Trace(uselocked + "Options not loaded.");
                return;
            }

            Log.Trace(uselocked + "Options Version: " + opts.Version);
            Log.Trace(uselocked + "Options Description: " +
                (opts.Description != null ? opts.Description : "<null>"));
            Log.Trace(uselocked + "VirtualDeviceOptions:");

            foreach (VirtualDeviceOption o in opts.HardwareOptions.VirtualDeviceOption)
            {
                DumpDeviceOption(o, indent + 3);
            }
        }

        public static void DumpTargets(ConfigTarget hw, int indent)
        {
            string uselocked = new string(' ', indent);
            string pinner = new string(' ', indent + 3);

            if (hw == null)
            {
                Log.Trace(uselocked + "Targets not loaded.");
                return;
            }

            Log.Trace(uselocked + "CdRom:");
            foreach (CdromInfo j in hw.CdRom)
            {
                Log.Trace(pinner + j.Name);
            }

            Log.Trace(uselocked + "Datastore:");
            foreach (DatastoreInfo s in hw.Datastore)
            {
                string info = pinner + s.Name;
                info += " (" + s.Datastore.Name + ")";
                info += ", Free " + s.Datastore.FreeSpace;
                Log.Trace(info);
            }

            Log.Trace(uselocked + "Disk:");
            foreach (DiskDeviceInfo k in hw.ScsiDisk)
            {
                string info = pinner + k.GetType().Name;
                if (k is ScsiDiskDeviceInfo)
                {
                    info += ", LUN='" +
                        ((ScsiDiskDeviceInfo)k).Disk.DeviceName + "'";
                }
                Log.Trace(info);
            }

            Log.Trace(uselocked + "Floppy:");
            foreach (FloppyInfo l in hw.Floppy)
            {
                Log.Trace(pinner + l.Name);
            }

            Log.Trace(uselocked + "LegacyNetworks:");
            foreach (LegacyNetworkSwitchInfo n in hw.LegacyNetworkInfo)
            {
                Log.Trace(pinner + n.Name);
            }

            Log.Trace(uselocked + "Network:");
            foreach (NetworkInfo n in hw.Network)
            {
                Log.Trace(pinner + n.Name);
            }

            Log.Trace(uselocked + "Parallel:");
            foreach (ParallelInfo o in hw.Parallel)
            {
                Log.Trace(pinner + o.Name);
            }

            Log.Trace(uselocked + "SCSIPassthrough:");
            foreach (ScsiPassthroughInfo p in hw.ScsiPassthrough)
            {
                Log.Trace(pinner + p.Name);
            }

            Log.Trace(uselocked + "Serial:");
            foreach (SerialInfo q in hw.Serial)
            {
                Log.Trace(pinner + q.Name);
            }
        }

        public static void DumpGOSList(GuestOsDescriptorArray goslist, int indent)
        {
            DumpGOSList(goslist, indent, false);
        }

        public static void DumpGOSList(GuestOsDescriptorArray goslist, int indent, bool full)
        {
            string uselocked = new string(' ', indent);
            string pin = new string(' ', indent + 3);
            string extras = new string(' ', indent + 1);
            extras += "* ";

            foreach (GuestOsDescriptor d in goslist)
            {
                Log.Trace(uselocked + d.FullName + ":");
                Log.Trace(pin + "ID:                " + d.Id);
                Log.Trace(pin + "Family:            " + d.Family);

                if (full)
                {
                    Log.Trace(pin + "Memory (MB):       " +
                        d.SupportedMinMemMB + ", " +
                        d.RecommendedMemMB + ", " +
                        d.SupportedMaxMemMB);
                    Log.Trace(pin + "Rec. Disk (MB):    " +
                        d.RecommendedDiskSizeMB);
                    Log.Trace(pin + "Rec. SCSI ctlr:    " +
                        d.RecommendedSCSIController.Name);
                    Log.Trace(pin + "Rec. Disk ctlr:    " +
                        d.RecommendedDiskController.Name);
                    string s = "";
                    foreach (Type t in d.SupportedDiskControllerList)
                    {
                        if (s != "")
                        {
                            s += ", ";
                        }
                        s += t.Name;
                    }
                    Log.Trace(pin + "Supp. Disk ctlrs:  " + s);

                    Log.Trace(pin + "Max CPUs:          " + d.SupportedMaxCPUs);

                    Log.Trace(extras + "Supported # disks: " + d.SupportedNumDisks);

                    // SupportsSlaveDisk is tri-state; null is reported as not specified, not as
                    // no.
                    if (d.SupportsSlaveDisk == null)
                    {
                        s = "not specified";
                    }
                    else if (d.SupportsSlaveDisk == true)
                    {
                        s = "yes";
                    }
                    else
                    {
                        s = "no";
                    }
                    Log.Trace(extras + "Supp. Slave disks: " + s);
                    Log.Trace(pin + "(* = Value not currently used by vpxClient)");
                }

            }

        }

        //
        // Method to look up what VM Version we are based on the VMX string.
        //
        // We can't just fully flesh out the format, since a later revision of the
        // server (say vmx-05) may want an updated list maintained on vpxUI, rather
        // than us.  In that case, we will return an 'unknown' string.
        //
        // This method is no longer the first place to consult for version -->
        // name translation.  When product adds the "version description" to the
        // ConfigTarget, we will use that instead.  But for the case where we
        // get something that isn't included in that list, we use this method to
        // do a static mapping.  We're unlikely to ever remove something from
        // the lists, so we should be OK.
        //
        public static string GetVMversion(string description, string version)
        {
            // An empty version string is not expected; null simply falls through to the unknown
            // case.
            VpxDebug.Assert(version != string.Empty);

            //
            // If the server WSDL includes the version description, use it
            //
            if (description != null && description != string.Empty)
            {
                return description;
            }

            // Otherwise, try to guess
            if (version == "vmx-02")
            {
                return Resource.GetString("CfgEdit.ConfigHelpers.VMverionLegacy");
            }
            else if (version == "vmx-03")
            {
                return Resource.GetString("CfgEdit.ConfigHelpers.VMverionESX2x");
            }
            else
            {
                // vmx-04 maps to an empty string, so no extra version text is shown for it.
                if (version == "vmx-04")
                {
                    // Newer WSDL could return this description, we never will, as it is the
                    // base case
                    return "";
                }
                else
                {
                    // Log a format error
                    Log.Trace("VM Version not recognized: " + version);

                    // But try to carry on
                    return Resource.GetString(
                        "CfgEdit.ConfigHelpers.VMverionUnknown");
                }
            }
        }

        //
        // Turn the disk-mode field value into some reasonable displayable string
        //
        public static string GetDiskModeString(VirtualDiskOption.DiskMode mode)
        {
            string rc = string.Empty;

            if (mode == VirtualDiskOption.DiskMode.Persistent)
            {
                rc = Resource.GetString("CfgEdit.ConfigHelpers.Persistent");
            }
            else if (mode == VirtualDiskOption.DiskMode.Nonpersistent)
            {
                rc = Resource.GetString("CfgEdit.ConfigHelpers.Nonpersistent");
            }
            else if (mode == VirtualDiskOption.DiskMode.Undoable)
            {
                rc = Resource.GetString("CfgEdit.ConfigHelpers.Undoable");
            }
            else if (mode == VirtualDiskOption.DiskMode.Append)
            {
                rc = Resource.GetString("CfgEdit.ConfigHelpers.Append");
            }
            else if (mode == VirtualDiskOption.DiskMode.Independent_persistent)
            {
                rc = Resource.GetString(
                    "CfgEdit.ConfigHelpers.IndependentPersistent");
            }
            else if (mode == VirtualDiskOption.DiskMode.Independent_nonpersistent)
            {
                rc = Resource.GetString(
                    "CfgEdit.ConfigHelpers.IndependentNonpersistent");
            }
            else
            {
                // An unrecognized mode is traced and returns an empty string.
                Log.Trace("GetDiskModeString: diskMode not recognized");
            }

            return rc;
        }

        //
        // Helper method to transform a HtSharingChoice.*_VALUE into an HtSharing.
        // While doing the conversion, record whether or not it's user editable.
        //
        public static FlagInfo.HtSharing HtSharingFromString(string s)
        {
            if (CheckEnum(s,
				typeof(FlagInfo.HtSharing),
                FlagInfo.HtSharing.Internal))
            {
                return FlagInfo.HtSharing.Internal;
            }
            else if (CheckEnum(s,
				typeof(FlagInfo.HtSharing),
                FlagInfo.HtSharing.Any))
            {
                return FlagInfo.HtSharing.Any;
            }
            else if (CheckEnum(s,
				typeof(FlagInfo.HtSharing),
                FlagInfo.HtSharing.None))
            {
                return FlagInfo.HtSharing.None;
            }
            else
            {
                // Unrecognized values, including null, are traced and fall back to none.
                Log.Trace("HtSharingFromString: HtSharing not recognized");
                return FlagInfo.HtSharing.None;
            }
        }

        //
        // Transform HtSharing into a standard string for serialization
        //
        public static string HtSharingToString(FlagInfo.HtSharing htSharing)
        {
            return StringifyEnum(htSharing);
        }

        //
        // Utility function to ensure the name of a file has an extension,
        // adding the supplied extension if it's needed
        //
        public static string EnsureHasExtension(string raw, string ext)
        {
            string name = raw;
            // Only the part after the last '/' is checked for a dot. For example, "vm.dir/disk"
            // with ".vmdk" becomes "vm.dir/disk.vmdk", while "disk.old" is returned unchanged.
            // Backslashes are not treated as separators. When there is no '/', i is -1, so the
            // whole name is checked.
            int i = name.LastIndexOf("/");
            string rightmost = name.Substring(i + 1);
            if (-1 == rightmost.IndexOf('.'))
            {
                name += ext;
            }
            return name;
        }

        // Remain in final product
        public static bool DebugSpew = false;
        /// <summary>
        /// These flags make each kind of assertion fire only once per process. They are static and
        /// unsynchronized.
        /// </summary>
        private static bool sAssertedGOSFamily = false;
        private static bool sAssertedNullifyOddType = false;
    }
}
