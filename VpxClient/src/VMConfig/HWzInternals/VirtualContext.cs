/*
 * VirtualContext gathers what an editor of one virtual machine's configuration needs: the machine,
 * the output ConfigSpec, the SCSI and IDE bus managers, the config target, the device and config
 * options, and the privileges. It answers lookups against them. The constructor stores these
 * inputs, builds the SCSI and IDE node selections, and takes the datastore list from the config
 * target. It then uses VmDatastoreHack to pick the datastore named by the configuration file path,
 * the snapshot directory or the first SCSI disk. The node selections are shared objects that are
 * refilled after each successful node assignment and after each unit-filtered SCSI query. Option
 * queries filter mDeviceOptions by runtime type, while device counts and device infos read the
 * output spec and config target directly.
 */
#region Using directives
using VpxClient.Common.ControlBinding;
using System.Collections;
using System.Windows.Forms;

using Vmomi.Vm;
using Device = Vmomi.Vm.Device;
using Vmomi;
#endregion

namespace VpxClient.VMConfig.HWzInternals
{
	/// <summary>
	/// Represents external context to the editing of a virutal machine configuration
	/// </summary>
	internal class VirtualContext :  IVirtualContext
	{
        /// <summary>
        /// Refilled by BuildDatastoreArray from the config target's datastore list;
        /// GetDatastoreInfoArray and LookupDatastoreInfo read it through a ValueClone call.
        /// </summary>
        private DatastoreInfoArray mDatastoreInfoArray = new DatastoreInfoArray();
        /// <summary>
        /// Holds the Datastore summary of each config target entry, refilled in
        /// BuildDatastoreArray.
        /// </summary>
        private Vmomi.Datastore.SummaryArray mDatastoreSummaryArray = new Vmomi.Datastore.SummaryArray();
        /// <summary>
        /// Shared selection returned by GetScsiVirtualNodes; BuildVirtualNodes clears and refills
        /// this same object, so anything holding it sees every rebuild, including the unit-filtered
        /// one.
        /// </summary>
        private SimpleSingleSelection mScsiVirtualNodes = new SimpleSingleSelection(typeof(System.Object));
        /// <summary>
        /// Shared IDE selection, built at construction and rebuilt after AssignIdeNode succeeds.
        /// </summary>
        private SimpleSingleSelection mIdeVirtualNodes = new SimpleSingleSelection(typeof(System.Object));
		/// <summary>
		/// Source list for every device and backing option query; the code here only reads it.
		/// </summary>
		private Device.VirtualDeviceOptionArray mDeviceOptions;
		private ConfigOption mConfigOptions;
		private ConfigTarget mConfigTarget;
        private Vmomi.Host.DatastoreBrowser mDatastoreBrowser;
        /// <summary>
        /// Datastore found for the configuration file, or null; set at construction and by
        /// SetVmxDatastore.
        /// </summary>
        private Vmomi.Datastore mVmxDatastore;
		/// <summary>
		/// Next key that AssignDeviceKey hands out; it starts at the constructor's nextDeviceKey
		/// and goes down by one per assignment.
		/// </summary>
		private int mDeviceKey;
        /// <summary>
        /// Passed to GetValidNodesList for both the SCSI and the IDE node lists, not just SCSI.
        /// </summary>
        private bool mAllowNewSCSIController;
        private PrivilegeHelper mPrivileges;
        private VirtualMachine mVirtualMachine;
        private BusNodeManager mScsiBusManager;
        private BusNodeManager mIdeBusManager;
        /// <summary>
        /// Spec being edited; GetDeviceCount reads its DeviceChange and GetGuestOsDescriptor its
        /// GuestId.
        /// </summary>
        private ConfigSpec mOutputDeviceSpecs;

        public VirtualMachine VirtualMachine { get { return mVirtualMachine; }}
        public BusNodeManager ScsiBusManager { get { return mScsiBusManager; }}
        public BusNodeManager IdeBusManager { get { return mIdeBusManager; }}
        public ConfigSpec OutputDeviceSpecs { get { return mOutputDeviceSpecs; }}
        public PrivilegeHelper Privileges { get { return mPrivileges; }}

        private VpxClient.DatastoreBrowserClient.DatastoreBrowserUserInterface mDatastoreBrowserUI;

        /// <summary>
        /// Initializes a new instance of the <see cref="VirtualContext"/> class.
        /// </summary>
        public VirtualContext()
        {
            // Only the four field initializers run here, so the bus managers, config target and
            // output spec stay null, and most methods read those without a null check.
            VpxDebug.Assert(false);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VirtualContext"/> class.
        /// </summary>
        /// <param name="machine">The machine.</param>
        /// <param name="datastoreBrowser">The datastore browser.</param>
        /// <param name="outSpec">The out spec.</param>
        /// <param name="scsiBusManage">The scsi bus manage.</param>
        /// <param name="ideBusManage">The ide bus manage.</param>
        /// <param name="configTarget">The config target.</param>
        /// <param name="deviceOptions">The device options.</param>
        /// <param name="configOptions">The config options.</param>
        /// <param name="privileges">The privileges.</param>
        /// <param name="allowNewSCSI">if set to <c>true</c> [allow new SCSI].</param>
        /// <param name="nextDeviceKey">The next device key.</param>
        public VirtualContext(VirtualMachine machine,
            Vmomi.Host.DatastoreBrowser datastoreBrowser,
            ConfigSpec outSpec,
		    BusNodeManager scsiBusManage,
		    BusNodeManager ideBusManage,
            ConfigTarget configTarget,
		    Device.VirtualDeviceOptionArray deviceOptions,
		    ConfigOption configOptions,
			PrivilegeHelper privileges, 
		    bool allowNewSCSI, 
		    int nextDeviceKey)
        {
            // Only a debug check; a null helper is still handled below, where it grants browse
            // access.
            VpxDebug.Assert(null != privileges);

            // Fields are set before any Build call because BuildVirtualNodes reads the bus
            // managers and mAllowNewSCSIController, and BuildDatastoreArray reads mConfigTarget.
            mScsiBusManager = scsiBusManage;
            mIdeBusManager = ideBusManage;
            mVirtualMachine = machine;
            // Stays null until the lookup at the end of the constructor.
            mVmxDatastore = null;
            mOutputDeviceSpecs = outSpec;
            mConfigTarget = configTarget;
            mPrivileges = privileges;
            mAllowNewSCSIController = allowNewSCSI;
            mDeviceKey = nextDeviceKey;
            mDeviceOptions = deviceOptions;
            mDatastoreBrowser = datastoreBrowser;
            mConfigOptions = configOptions;
         
            // Reads configTarget.Datastore here, so configTarget must be non-null.
            this.mDatastoreBrowserUI = new VpxClient.DatastoreBrowserClient.DatastoreBrowserUserInterface(this.mConfigTarget.Datastore, datastoreBrowser);

            if (null != privileges)
            {
                // Browse permission follows the helper's BrowseDatastores value.
                this.mDatastoreBrowserUI.BrowsePrivilege = privileges.BrowseDatastores;
            }
            else
            {
                this.mDatastoreBrowserUI.BrowsePrivilege = true;
            }

            // Initial, unfiltered node lists; each one preselects its first free node.
            BuildScsiVirtualNodes();
            BuildIdeVirtualNodes();

            BuildDatastoreArray();

            // VmDatastoreHack asserts on a null outSpec or SCSI manager, and reads outSpec.Files
            // plus the SCSI bus devices to find a datastore name.
            VmDatastoreHack vmDatastorePathHack = new VmDatastoreHack(outSpec, scsiBusManage);

            string vmxDatastoreName = vmDatastorePathHack.GetVmxDatastoreName();

            // A null or empty name, or a name not in the current config target, leaves
            // mVmxDatastore null until SetVmxDatastore is called.
            mVmxDatastore = FindDatastore(vmxDatastoreName);
        }

        /// <summary>
        /// Builds the datastore array.
        /// </summary>
        private void BuildDatastoreArray()
        {
            // The ValueClone result is cast with as; the summary array below is built from the
            // target's own list, not from this result.
            mDatastoreInfoArray = mConfigTarget.Datastore.ValueClone() as DatastoreInfoArray;
            mDatastoreSummaryArray = new Vmomi.Datastore.SummaryArray();

            foreach (Vmomi.Vm.DatastoreInfo dsInfo in mConfigTarget.Datastore)
            {
                mDatastoreSummaryArray.Append(dsInfo.Datastore);
            }
        }

        /// <summary>
        /// Finds the datastore.
        /// </summary>
        /// <param name="datastoreName">Name of the datastore.</param>
        /// <returns></returns>
        private Vmomi.Datastore FindDatastore(string datastoreName)
        {
            // A fresh array is built on each call, so the search reflects the current config
            // target.
            Vmomi.Datastore.SummaryArray dataSummaryArray = GetDatastoreSummaryArray();
            foreach (Vmomi.Datastore.Summary dsSummary in dataSummaryArray)
            {
                // Plain string equality: case-sensitive, and the first match wins, so "Datastore
                // 1" does not match "datastore 1".
                if (dsSummary.Name == datastoreName)
                {
                    return dsSummary.Datastore;
                }
            }

            return null;
        }

        #region VirtualNodes
        #region SCSI

        public VpxClient.Common.ControlBinding.ISingleSelection GetScsiVirtualNodes()
        {
            return (mScsiVirtualNodes);
        }

        #region filtered by unit number
		/// <summary>
		/// Refills the shared mScsiVirtualNodes with only the nodes valid for this unit, so a later
		/// GetScsiVirtualNodes() call returns this filtered list until the next rebuild.
		/// </summary>
		public 	VpxClient.Common.ControlBinding.ISingleSelection GetScsiVirtualNodes(int unit)
        {
            BuildVirtualNodes(mScsiBusManager, mScsiVirtualNodes, unit);
            return mScsiVirtualNodes;
        }

        #endregion

        private void BuildScsiVirtualNodes()
        {
            BuildVirtualNodes(mScsiBusManager, mScsiVirtualNodes);
        }
        #endregion

        #region IDE
        public VpxClient.Common.ControlBinding.ISingleSelection GetIdeVirtualNodes()
        {
            return (mIdeVirtualNodes);
        }

        private void BuildIdeVirtualNodes()
        {
            BuildVirtualNodes(mIdeBusManager, mIdeVirtualNodes);
        }
        #endregion

        #region common code
        private void BuildVirtualNodes(BusNodeManager busManager, VpxClient.Common.ControlBinding.SimpleSingleSelection virtualNodes)
        {
            // -1 marks the unfiltered case; any negative unit takes the unfiltered branch below.
            BuildVirtualNodes(busManager, virtualNodes, -1);
        }

        private void BuildVirtualNodes(BusNodeManager busManager, VpxClient.Common.ControlBinding.SimpleSingleSelection virtualNodes, int unit)
        {
            // With a null manager or selection nothing happens and the old contents remain.
            if ((busManager != null) && (virtualNodes != null))
            {
                ICollection boxTagList;
                if (unit < 0)
                {
                    boxTagList = busManager.GetValidNodesList(this.mAllowNewSCSIController);
                }
                else
                { 
                    boxTagList = busManager.GetValidNodesList(this.mAllowNewSCSIController, unit);
                }

                // Cleared before refilling so nodes from an earlier build or filter do not linger.
                virtualNodes.Clear();

                bool noExplicitSelection = true; 
                foreach (object obj in boxTagList)
                {
                    // Entries that are not BusNodeBoxTag are skipped and never added.
                    BusNodeManager.BusNodeBoxTag busNode = obj as BusNodeManager.BusNodeBoxTag;

                    if (busNode != null)
                    {
                        virtualNodes.Add(obj);

                        // The default selection is the first node in list order with no device
                        // attached; occupied nodes are listed but not chosen. If every node is
                        // occupied, this loop sets no SelectedItem.
                        if (null == busNode.CurrentDevice)
                        {
                            if (true == noExplicitSelection)
                            {
                                virtualNodes.SelectedItem = busNode;
                                noExplicitSelection = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Debug-asserts a nonzero device key before asking the manager to place the device.
        /// </summary>
        public bool AssignScsiNode(BusNodeManager.BusNodeBoxTag tag, Device.VirtualDevice device)
        {
            VpxDebug.Assert(0 != device.Key);

            bool nodeAssigned = mScsiBusManager.SetDeviceNode(device, tag);

            if (true == nodeAssigned)
            {
                // Repopulate runs before the rebuild so the node list comes from the manager's
                // state after the assignment; on failure both steps are skipped and the current
                // selection stays.
                mScsiBusManager.Repopulate();
                BuildScsiVirtualNodes();
            }

            return (nodeAssigned);
        }

        /// <summary>
        /// Same flow as AssignScsiNode, against the IDE manager and the IDE selection.
        /// </summary>
        public bool AssignIdeNode(BusNodeManager.BusNodeBoxTag tag, Device.VirtualDevice device)
        {
            VpxDebug.Assert(0 != device.Key);

            bool nodeAssigned = mIdeBusManager.SetDeviceNode(device, tag);

            if (true == nodeAssigned)
            {
                mIdeBusManager.Repopulate();
                BuildIdeVirtualNodes();
            }

            return (nodeAssigned);
        }
        #endregion
        #endregion

        #region Device Options
        private Device.VirtualDeviceOptionArray GetVirtualDeviceOptions()
		{
			return mDeviceOptions;
		}

		/// <summary>
		/// Keeps, in array order, each non-null option whose runtime type equals deviceOptionType
		/// or derives from it. The assert wants a strict subclass, so passing VirtualDeviceOption
		/// itself trips it, although the filter below would still run.
		/// </summary>
		public ICollection GetDeviceOptions(System.Type deviceOptionType)
		{
            VpxDebug.Assert(deviceOptionType.IsSubclassOf(typeof(Device.VirtualDeviceOption)));
		
			Device.VirtualDeviceOptionArray deviceOptions = GetVirtualDeviceOptions();

			ArrayList filteredDevices = new ArrayList();

            foreach (Device.VirtualDeviceOption option in deviceOptions)
            {
                if (null != option)
                {
                    System.Type optionType = option.GetType();
                    bool matchOptionType = (optionType == deviceOptionType);
                    bool matchDerivedType = optionType.IsSubclassOf(deviceOptionType);

                    if ((true == matchOptionType) || (true == matchDerivedType))
                    {
                        filteredDevices.Add(option);
                    }
                }
            }

			return filteredDevices;
		}

		/// <summary>
		/// Filters in two stages: device options are picked as in GetDeviceOptions, then each one's
		/// BackingOption_ list is scanned for backings of deviceBackingOptionType or a subclass.
		/// Results from all matching device options are joined into one list, so equal backings
		/// from different devices can both appear.
		/// </summary>
		public ICollection GetBackingOptions(
			System.Type deviceOptionType, 
			System.Type deviceBackingOptionType)
		{
			ICollection deviceOptions = GetDeviceOptions(deviceOptionType);

			ArrayList filteredBackingOptions = new ArrayList();

			foreach (Device.VirtualDeviceOption deviceOption in deviceOptions)
            {
                if (null != deviceOption)
                {
                    VpxDebug.Assert(((deviceOption.GetType() == deviceOptionType) ||
                                           deviceOption.GetType().IsSubclassOf(deviceOptionType)));

                    Device.VirtualDeviceOption.BackingOptionArray backingOptions =
                        deviceOption.BackingOption_;

                    foreach (Device.VirtualDeviceOption.BackingOption backingOption in backingOptions)
                    {
                        bool matchBackingType = (backingOption.GetType() == deviceBackingOptionType);
                        bool matchDerivedType = backingOption.GetType().IsSubclassOf(deviceBackingOptionType);

                        if ((true == matchBackingType) || (true == matchDerivedType))
                        {
                            filteredBackingOptions.Add(backingOption);
                        }
                    }
                }
            }

			return filteredBackingOptions;
		}

		/// <summary>
		/// Gathering accepts derived backing types, but only an exact type match is returned; if
		/// only subclass instances exist, the result is null.
		/// </summary>
		public Device.VirtualDeviceOption.BackingOption GetFirstBackingOption(
			System.Type deviceOptionType, 
			System.Type backingType)
		{
            VpxDebug.Assert(null != backingType);
            VpxDebug.Assert(backingType.IsSubclassOf(typeof(Device.VirtualDeviceOption.BackingOption)));

            ICollection backingOptions = GetBackingOptions(deviceOptionType, backingType);

            foreach (object option in backingOptions)
            {
                if ((null != option) && (option.GetType() == backingType))
                {
                    return option as Device.VirtualDeviceOption.BackingOption;
                }
            }

			return null;
		}

		/// <summary>
		/// Looks only at the option passed in and only for exact type matches, unlike
		/// GetBackingOptions. The first match is kept; a second one trips the debug assert but does
		/// not replace it.
		/// </summary>
		public Device.VirtualDeviceOption.BackingOption GetBackingOption(
			Device.VirtualDeviceOption option, 
			System.Type backingOptionType)
		{
            Device.VirtualDeviceOption.BackingOption matchedBackingOption = null;
            Device.VirtualDeviceOption.BackingOptionArray backingOptions = option.BackingOption_;

			foreach (Device.VirtualDeviceOption.BackingOption backingOption in backingOptions)
			{
                bool matchBackingType = (backingOption.GetType() == backingOptionType);

                if (true == matchBackingType)
				{
                    if (null == matchedBackingOption)
                    {
                        matchedBackingOption = backingOption;
                    }
                    else
                    {
                        VpxDebug.Assert(false, "Logical error", "More than one backing option of the same type");
                    }
				}
			}

            return matchedBackingOption;
		}

		/// <summary>
		/// Uses the same type-or-subclass rule as GetDeviceOptions, so the result may be of a
		/// derived option type; null when none match.
		/// </summary>
		public Device.VirtualDeviceOption GetFirstDeviceOption(System.Type deviceOptionType)
		{
			ICollection deviceOptions = GetDeviceOptions(deviceOptionType);

            foreach (object deviceOption in deviceOptions)
            {
                // Return on the first option encountered.
                return (deviceOption as Device.VirtualDeviceOption);
            }

			return null;
		}
        #endregion

        /// <summary>
        /// True when GetBackingOptions finds at least one backing of the type or a subclass across
        /// all matching device options.
        /// </summary>
        public bool HasBackingOptions(System.Type deviceOptionType, System.Type deviceBackingOptionType)
        {
            ICollection backingOptions = GetBackingOptions(deviceOptionType, deviceBackingOptionType);

            if ((null != backingOptions) && (backingOptions.Count > 0))
            {
                return true;
            }

            return false;
        }

		/// <summary>
		/// Only a device whose key is still -1 gets a key; others keep theirs. Keys count down:
		/// with nextDeviceKey 5, the first device gets 5 and the second 4.
		/// </summary>
		public void AssignDeviceKey(Device.VirtualDevice device)
		{
			VpxDebug.Assert(null != device);

			if (null != device)
			{
				VpxDebug.Assert(-1 == device.Key);

				if (-1 == device.Key)
				{
					device.Key = mDeviceKey--; 
				}
			}
		}

		/// <summary>
		/// Counts specs in DeviceChange whose device type equals deviceType exactly (subclasses are
		/// not counted) and whose operation is anything but Remove. For example, two Add specs and
		/// one Remove spec of that type give 2.
		/// </summary>
		public int GetDeviceCount(System.Type deviceType)
		{
            VpxDebug.Assert(deviceType.IsSubclassOf(typeof(Device.VirtualDevice)));

			Device.VirtualDeviceSpecArray deviceSpecArray = OutputDeviceSpecs.DeviceChange;

			int deviceCount = 0;

			foreach (Device.VirtualDeviceSpec deviceSpec in deviceSpecArray)
			{
				if ((null != deviceSpec) && (null != deviceSpec.Device))
				{
					System.Type specDeviceType = deviceSpec.Device.GetType();

					if ((specDeviceType == deviceType) && (deviceSpec.Operation_ != Device.VirtualDeviceSpec.Operation.Remove))
					{
						++deviceCount;
					}
				}
			}

			return deviceCount;
		}

		/// <summary>
		/// Dispatches on the exact type passed, and each branch copies the matching config target
		/// list into a new ArrayList. Any other type trips the assert and yields an empty list.
		/// </summary>
		public ICollection GetDeviceInfos(System.Type type)
		{
			ArrayList deviceList = new ArrayList();

			VpxDebug.Assert(type.IsSubclassOf(typeof(TargetInfo)) || type.IsSubclassOf(typeof(DiskDeviceInfo)));

			ConfigTarget configTarget = GetConfigTarget();

            if (typeof(SerialInfo) == type)
			{
                foreach (SerialInfo serialInfo in configTarget.Serial)
                {
                    deviceList.Add(serialInfo);
                }
			}
            else if (typeof(ParallelInfo) == type)
			{
                foreach (ParallelInfo parallelInfo in configTarget.Parallel)
                {
                    deviceList.Add(parallelInfo);
                }
			}
            else if (typeof(CdromInfo) == type)
			{
                foreach (CdromInfo cdromInfo in configTarget.CdRom)
                {
                    deviceList.Add(cdromInfo);
                }
			}
            else if (typeof(FloppyInfo) == type)
			{
                foreach (FloppyInfo floppyInfo in configTarget.Floppy)
                {
                    deviceList.Add(floppyInfo);
                }
			}
            else if (typeof(ScsiPassthroughInfo) == type)
			{
                foreach (ScsiPassthroughInfo scsiPassthroughInfo in configTarget.ScsiPassthrough)
                {
                    deviceList.Add(scsiPassthroughInfo);
                }
			}
			else if (typeof(ScsiDiskDeviceInfo) == type)
			{
				foreach (ScsiDiskDeviceInfo scsiInfo in configTarget.ScsiDisk)
				{
					deviceList.Add(scsiInfo);
				}
			}
            else
            {
                VpxDebug.Assert(false);
            }

			return deviceList;
		}

        #region Network 
        /// <summary>
        /// Returns the Name string of each legacy network, not the info objects; the list is empty
        /// when there is no config target.
        /// </summary>
        public ICollection GetLegacyNetworks()
        {
			ArrayList deviceList = new ArrayList();

			if (null != mConfigTarget)
			{
                foreach(LegacyNetworkSwitchInfo networkInfo in mConfigTarget.LegacyNetworkInfo)
                {
                    deviceList.Add(networkInfo.Name);
                }
			}

			return deviceList;
		}
        
        /// <summary>
        /// Returns each entry's Network value rather than the NetworkInfo; the list is empty when
        /// there is no config target.
        /// </summary>
        public ICollection GetNetworks()
		{
			ArrayList deviceList = new ArrayList();

			if (null != mConfigTarget)
			{
				foreach(NetworkInfo networkInfo in mConfigTarget.Network)
                {
                    deviceList.Add(networkInfo.Network);
                }
			}

			return deviceList;
		}
        #endregion

        public ConfigTarget GetConfigTarget()
		{
			return mConfigTarget;
		}

		public Vmomi.Host.DatastoreBrowser GetDatastoreBrowser()
		{
			return mDatastoreBrowser;
		}

		public Vmomi.Datastore.SummaryArray GetDatastoreSummaryArray()
		{
			// BuildDatastoreArray is the only way to change the array, it assumes
			// that config target won't change... can't use the same array objects.

            Vmomi.Datastore.SummaryArray datastoresArray = new Vmomi.Datastore.SummaryArray(); 

            // Appends each info's Datastore summary in config target order.
            foreach (Vmomi.Vm.DatastoreInfo dsInfo in mConfigTarget.Datastore)
            {
                datastoresArray.Append(dsInfo.Datastore);
            }

            return datastoresArray;
		}
		/// <summary>
		/// Compares each summary's Datastore with == against the given datastore; null when none
		/// match.
		/// </summary>
		public Vmomi.Datastore.Summary LookupDatastoreSummary(Vmomi.Datastore datastore)
		{
			Vmomi.Datastore.SummaryArray dataSummaryArray = GetDatastoreSummaryArray();

            if (null != dataSummaryArray)
            {
                foreach (Vmomi.Datastore.Summary dsSummary in dataSummaryArray)
                {
                    if (dsSummary.Datastore == datastore)
                    {
                        return dsSummary;
                    }
                }
            }

			return null;
		}
        /// <summary>
        /// Callers get the result of ValueClone on the stored array, or a new empty array if the
        /// field is null.
        /// </summary>
        public Vmomi.Vm.DatastoreInfoArray GetDatastoreInfoArray()
		{
			if (null != mDatastoreInfoArray)
			{
                return mDatastoreInfoArray.ValueClone() as Vmomi.Vm.DatastoreInfoArray;
			}
			else
			{
				return new Vmomi.Vm.DatastoreInfoArray();
			}
        }
		/// <summary>
		/// Searches the array from GetDatastoreInfoArray, comparing each entry's summary Datastore
		/// with ==; the returned info comes from that array, not from the stored field.
		/// </summary>
		public DatastoreInfo LookupDatastoreInfo(Vmomi.Datastore datastore)
		{
			Vmomi.Vm.DatastoreInfoArray datastoreInfoArray = GetDatastoreInfoArray();

            if (null != datastoreInfoArray)
            {
                foreach (Vmomi.Vm.DatastoreInfo info in datastoreInfoArray)
                {
                    if (info.Datastore.Datastore == datastore)
                    {
                        return info;
                    }
                }
            }

            return null;
		}

		/// <summary>
		/// Replaces the datastore picked in the constructor; GetVmxDatastore returns whatever was
		/// set last.
		/// </summary>
		public void SetVmxDatastore(Vmomi.Datastore datastore)
		{
			mVmxDatastore = datastore;
		}

		public Vmomi.Datastore GetVmxDatastore()
		{
			return mVmxDatastore;
		}

        /// <summary>
        /// Built in the constructor from the config target's datastore list and the browser passed
        /// in.
        /// </summary>
        public VpxClient.DatastoreBrowserClient.IDatastoreBrowserUI DatastoreBrowserUI
        {
            get
            {
                return mDatastoreBrowserUI;
            }
        }

        /// <summary>
        /// Null when there is no output spec; otherwise ConfigHelpers.FindGOS looks up the spec's
        /// GuestId in mConfigOptions, with true as its third argument.
        /// </summary>
        public Vmomi.Vm.GuestOsDescriptor GetGuestOsDescriptor()
        {
            Vmomi.Vm.GuestOsDescriptor matchedDescriptor = null;

            if (null != mOutputDeviceSpecs)
            {
                string guestId = mOutputDeviceSpecs.GuestId;

                matchedDescriptor = ConfigHelpers.FindGOS(guestId, mConfigOptions, true);
            }

            return (matchedDescriptor);
        }
    }

    #region VmDatastoreHack
    /// <summary>
    /// Works out which datastore holds the virtual machine's configuration file.
    /// 
    /// We look in these orders:
    /// (1) foo.cfg [datastoreName]
    /// (2) snapshot directory datastore
    /// (3) lowest (non-null) SCSI disk backing file path
    /// </summary>
    public class VmDatastoreHack
    {
        /// <summary>
        /// Read only by GetLowestScsiHardDisk.
        /// </summary>
        private BusNodeManager mScsiBusManager;
        private ConfigSpec mOutputDeviceSpecs;

        /// <summary>
        /// The asserts run after assignment and only check; null inputs are still stored and fail
        /// on first use.
        /// </summary>
        public VmDatastoreHack(ConfigSpec outputDeviceSpecs, BusNodeManager scsiBusManager)
        {
            this.mOutputDeviceSpecs = outputDeviceSpecs;
            this.mScsiBusManager = scsiBusManager;

            VpxDebug.Assert(null != this.mOutputDeviceSpecs);
            VpxDebug.Assert(null != this.mScsiBusManager);
        }

        /// <summary>
        /// Reads Files.VmPathName, so the spec's Files must be non-null.
        /// </summary>
        private string GetConfigFileDatastore()
        {
            string path = mOutputDeviceSpecs.Files.VmPathName;

            return FindBracketedName(path);
        }

        private string GetSnapshotDirectoryDatastore()
        {
            string path = mOutputDeviceSpecs.Files.SnapshotDirectory;

            return FindBracketedName(path);
        }

        /// <summary>
        /// Uses the first '[' and the first ']'. For example, "[Datastore 1] vm/vm.vmx" gives
        /// indexes 0 and 12, so length 11 and "Datastore 1". A ']' before '[', or "[]", gives a
        /// length of zero or less and returns empty, as do a null or empty path and a missing
        /// bracket.
        /// </summary>
        private string FindBracketedName(string path)
        {
            // path should be of the form: [Datastore 1] directory path

            if ((null != path) && (string.Empty != path))
            {
                int firstBracketIndex = path.IndexOf('[');
                int lastBracketIndex = path.IndexOf(']');

                if ((-1 != firstBracketIndex) && (-1 != lastBracketIndex))
                {
                    int length = lastBracketIndex - (firstBracketIndex + 1);

                    if (0 < length)
                    {
                        return (path.Substring(firstBracketIndex + 1, length));
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Scans controllers 0 to 3 and units 0 to 15, controller first, so a disk at controller 0
        /// unit 5 wins over one at controller 1 unit 0. Other device types are passed over.
        /// </summary>
        private Vmomi.Vm.Device.VirtualDisk GetLowestScsiHardDisk()
        {
            for (int controller = 0; controller < 4; ++controller)
            {
                for (int unit = 0; unit < 16; ++unit)
                {
                    Vmomi.Vm.Device.VirtualDevice device = mScsiBusManager.GetDevice(controller, unit);

                    if (device is Vmomi.Vm.Device.VirtualDisk)
                    {
                        return device as Vmomi.Vm.Device.VirtualDisk;
                    }
                }
            }

            return null;
        }

        private string GetFirstScsiDiskDatastore()
        {
            Vmomi.Vm.Device.VirtualDisk disk = GetLowestScsiHardDisk();

            if (null != disk)
            {
                // Takes the datastore from the disk's file backing, then asks it for its summary
                // to get the name; null when there is no disk, datastore or summary.
                Vmomi.Vm.Device.VirtualDevice.FileBackingInfo backing = disk.Backing as Vmomi.Vm.Device.VirtualDevice.FileBackingInfo;

                Vmomi.Datastore datastore = backing.Datastore;

                if (null != datastore)
                {
                    Vmomi.Datastore.Summary summary = datastore.GetSummary();

                    if (null != summary)
                    {
                        return (summary.Name);
                    }
                }
            }

            return (null);
        }

        /// <summary>
        /// Gets the name of the VMX datastore.
        /// </summary>
        /// <returns></returns>
        public string GetVmxDatastoreName()
        {
            // Fallback order: the configuration file path, then the snapshot directory, then the
            // first SCSI disk's backing datastore. GetConfigFileDatastore and GetSnapshotDirectoryDatastore return an empty
            // string, never null, when they find no name. GetFirstScsiDiskDatastore returns null, so callers
            // must accept null or empty.
            string vmxDatastoreName = GetConfigFileDatastore(); 
            
            if ((null == vmxDatastoreName) || (string.Empty == vmxDatastoreName))
            {
                vmxDatastoreName = GetSnapshotDirectoryDatastore();

                if ((null == vmxDatastoreName) || (string.Empty == vmxDatastoreName))
                {
                    // Last fallback; its result, possibly null, is returned as it is.
                    vmxDatastoreName = GetFirstScsiDiskDatastore();
                }
            }

            return (vmxDatastoreName);
        }
    }
    #endregion
}
