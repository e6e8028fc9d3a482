/*
 * Collects the inputs of a migration (virtual machines, destination host, cluster, resource pool),
 * asks the server's ValidateMigration call to run the chosen groups of checks, and reduces the
 * returned events to a pass or fail result. Setting the VM array recomputes whether any source VM
 * runs on a host whose version starts with "2." and whether any VM is powered on; setting the host
 * recomputes the same version check for the destination. RunTests builds the test-name list, picks
 * which pool to validate, calls the server, and stores the events, exception and result for the
 * GetLast methods to read afterwards. For compatibility checks on a DRS-enabled cluster,
 * host-specific errors are weighed per VM against the cluster's hosts instead of failing outright.
 * The same flags also drive the hot-upgrade warning and the keep-current-location check.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using VirtualInfrastructure;

namespace VpxClient.VMMigration
{
	internal class MigrationValidator
	{
		/// <summary>
		/// Test-group names sent to the server; RunTests appends them in the order source, disk
		/// accessibility, compatibility, resource.
		/// </summary>
		private static readonly string sSourceTests = "sourceTests";
		private static readonly string sCompatibilityTests = "compatibilityTests";
		private static readonly string sDiskAccessibilityTests = "diskAccessibilityTests";
		private static readonly string sResourceTests = "resourceTests";

		/// <summary>
		/// Rebuilt on every RunTests call, so GetLastTests reports only the groups requested by the
		/// last run.
		/// </summary>
		private VirtualInfrastructure.StringArray mStringArrayTestTypes = new VirtualInfrastructure.StringArray();
		private System.Exception mException;
		private Vmomi.Event.EventArray mEventArray = new Vmomi.Event.EventArray();
		/// <summary>
		/// Result of the last RunTests; false until the first run.
		/// </summary>
		private bool mSucceeded = false;

		/// <summary>
		/// These three flags are only recomputed by the VirtualMachineArray and HostSystem setters,
		/// so they describe the inputs as they were when those were last set.
		/// </summary>
		private bool mLegacySource = false;
		private bool mLegacyDestination = false;
		private bool mHotMigration = false;

		private Vmomi.VirtualMachineArray mVirtualMachineArray;
		private Vmomi.HostSystem mHostSystem;
		private Vmomi.ClusterComputeResource mCluster;
		private Vmomi.ResourcePool mResourcePool;
		private Vmomi.ResourcePool mClusterRootPool;

		public MigrationValidator()
		{
		}
		/// <summary>
		/// LegacySource: Any VM on legacy
		/// </summary>
		public bool LegacySource
		{
			get
			{
				return mLegacySource;
			}
		}

		/// <summary>
		/// LegacyDestination: Destination is legacy
		/// </summary>
		public bool LegacyDestination
		{
			get
			{
				return mLegacyDestination;
			}
		}

		/// <summary>
		/// At least one of the VMs is powered on.
		/// </summary>
		public bool HotMigration
		{
			get
			{
				return mHotMigration;
			}
		}
		public Vmomi.VirtualMachineArray VirtualMachineArray
		{
			get
			{
                // Hands out the result of ValueClone rather than the stored array itself.
                return ( mVirtualMachineArray.ValueClone() ) as Vmomi.VirtualMachineArray ;
			}
			set
			{
				// A non-null value refreshes the legacy and power flags; null stores an empty
				// array but leaves both flags at their earlier values.
				if (null != value)
				{
                    mVirtualMachineArray = ( value.ValueClone() ) as Vmomi.VirtualMachineArray;
					OnVirtualMachineArrayChanged();
				}
				else
				{
					mVirtualMachineArray = new Vmomi.VirtualMachineArray();
				}
			}
		}

		/// <summary>
		/// One powered-on VM is enough to make the migration hot, and one VM on a legacy host is
		/// enough to make the source legacy.
		/// </summary>
		private void OnVirtualMachineArrayChanged()
		{
			mLegacySource = VmRunsOnLegacyHost();
			mHotMigration = IsPoweredOn();
		}
		public Vmomi.ClusterComputeResource Cluster
		{
			get
			{
				return mCluster;
			}
			set
			{
				mCluster = value;
			}
		}

		public Vmomi.HostSystem HostSystem
		{
			get
			{
				return mHostSystem;
			}
			set
			{
				// The destination version check runs only when a different host reference is
				// assigned; assigning the same host again skips it.
				if (value != mHostSystem)
				{
					mHostSystem = value;
					mLegacyDestination = CheckDestinationIsLegacyHost();
				}
			}
		}
		public Vmomi.ResourcePool ResourcePool
		{
			get
			{
				return mResourcePool;
			}
			set
			{
				mResourcePool = value;
			}
		}

		/// <summary>
		/// Set only by RunTests when it validates the cluster's root pool in place of an explicit
		/// pool; null after any other run.
		/// </summary>
		public Vmomi.ResourcePool ClusterRootPool
		{
			get
			{
				return mClusterRootPool;
			}
		}

		/// <summary>
		/// Each EnumTest enables one group; repeated values are harmless and unknown ones assert
		/// and are ignored. For example RunTests(EnumTest.Compat, EnumTest.Pool) turns on the
		/// compatibility and pool groups only; with no arguments the server receives an empty test
		/// list.
		/// </summary>
		public bool RunTests(params EnumTest[] enums)
		{
			bool sourceTests = false;
			bool diskTests = false;
			bool compatTests = false;
			bool poolTests = false;
			foreach ( EnumTest t in enums )
			{
				switch (t)
				{
					case EnumTest.Source:
						sourceTests = true;
						break;
					case EnumTest.Disk:
						diskTests = true;
						break;
					case EnumTest.Compat:
						compatTests = true;
						break;
					case EnumTest.Pool:
						poolTests = true;
						break;
					default:
						VpxDebug.Assert(false,"Wrong EnumTest");
						break;
				}
			}
			return RunTests(sourceTests,diskTests,compatTests,poolTests);
		}
		public Vmomi.Event.EventArray GetLastEventArray()
		{
			return mEventArray;
		}
		public System.Exception GetLastException()
		{
			return mException;
		}

        /// <summary>
        /// Scans every VM without stopping early and returns true if any reports PoweredOn.
        /// </summary>
        private bool IsPoweredOn()
        {
            bool result = false;
            foreach ( Vmomi.VirtualMachine virtualMachine in mVirtualMachineArray )
            {
                Vmomi.Vm.Summary vmSummary = virtualMachine.GetSummary();
                if (Vmomi.VirtualMachine.PowerState.PoweredOn == vmSummary.Runtime.PowerState)
                {
                    result = true;
                }
            }
            return result;
        }
        private bool RunTests(bool sourceTests, bool disksTests, bool targetTests, bool poolTests)
        {
            mStringArrayTestTypes = new VirtualInfrastructure.StringArray();
            if (sourceTests)
            {
                mStringArrayTestTypes.Append(sSourceTests);
            }
            // Disk accessibility tests are requested only when at least one VM is powered on, even
            // if the caller asked for them.
            if (disksTests && IsPoweredOn())
            {
                mStringArrayTestTypes.Append(sDiskAccessibilityTests);
            }
            if (targetTests)
            {
                mStringArrayTestTypes.Append(sCompatibilityTests);
            }
            // Resource tests need an explicit pool; with poolTests set but no pool, the group is
            // left out of the list.
            if (poolTests && null != mResourcePool)
            {
                mStringArrayTestTypes.Append(sResourceTests);
            }
            //
            // The VPX server might return the default root-pool on
            // the cluster as an extra root-VM if we are targeting a 
            // cluster without a specified pool. We must ask for the 
            // validation of the root pool in that case. ESX Server does 
            // not allow targeting of the root-pool, so this will not cause 
            // confusing errors.
            //
            Vmomi.ResourcePool poolToUse = null;
            // Cleared on each run so ClusterRootPool never reports a pool from an earlier run.
            mClusterRootPool = null;
            // Example: cluster set, host and pool both null, DRS on, compatibility requested gives
            // the cluster's root pool, even if pool tests were not asked for, though resourceTests
            // is then not appended. Otherwise pool tests pass mResourcePool, which may be null.
            if (targetTests && null != mCluster && null == mHostSystem && null == mResourcePool && DrsEnabled())
            {
                poolToUse = mClusterRootPool = mCluster.GetResourcePool();
            }
            else if (poolTests)
            {
                poolToUse = mResourcePool;
            }
            // Reset before the call so a failed or skipped run does not expose events from the
            // previous one.
            mEventArray = new Vmomi.Event.EventArray();
            mException = null;
            bool succeeded = true;
            mException = null;
            // With no VMs the server is not called, succeeded keeps its initial true, and the run
            // reports success after the assert.
            if ( mVirtualMachineArray.Count > 0 )
            {
                try
                {
                    mEventArray = VpxClient.Common.Globals.Vmomi.ServiceInstance.ValidateMigration(mVirtualMachineArray, null, mStringArrayTestTypes, poolToUse, mHostSystem);
                    // The events are judged only when the call returns; any exception skips this
                    // and marks the run failed, with the exception kept for GetLastException.
                    succeeded = GetTestSucceeded(targetTests);
                }
                catch (System.Exception e)
                {
                    mException = e;
                    succeeded = false;
                }
            }
            else
            {
                VpxDebug.Assert(false,"VirtualMachineArray.Count = 0");
            }
            mSucceeded = succeeded;
            return mSucceeded;
        }

        private bool GetTestSucceeded(bool compatibility)
        {
            //
            // Special treatment for compatibility tests on DRS enabled clusters.
            // If there is at least one non-host-related error, an error already occurred.
            // If all VMs can be placed on some host in the cluster, an error does not occur.
            // Otherwise, an error occurred.
            //
            if (compatibility &&
                null != mCluster &&
                DrsEnabled() )
            {
                // Any migration error that is not tied to a particular host fails the run at once,
                // whatever the hosts allow.
                if (GetNonHostEventArrayCount() > 0)
                {
                    return false;
                }
                else
                {
                    return CanMigrateEveryVmToSomeClusterHost();
                }
            }
            //
            // Generic treatment: We just distinguish by the categories.
            //
            return CheckForErrors();
        }

        /// <summary>
        /// Passes unless at least one event's category maps to "error"; warnings and other
        /// categories never fail it, and an empty event array passes.
        /// </summary>
        private bool CheckForErrors()
        {
            bool passed = true;
            foreach (Vmomi.Event.Event evnt in mEventArray)
            {
                if ("error" == GetEventCategory(evnt))
                {
                    passed = false;
                }
            }
            return passed;
        }

        private int GetNonHostEventArrayCount()
        {
            int count = 0;
            foreach (Vmomi.Event.Event evnt in mEventArray)
            {
                // Counts migration errors while excluding the host-specific kind, which are
                // weighed per host instead.
                if (evnt is Vmomi.Event.MigrationErrorEvent && !(evnt is Vmomi.Event.MigrationHostErrorEvent))
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Stops at the first VM that no cluster host can take; an empty VM array yields true.
        /// </summary>
        private bool CanMigrateEveryVmToSomeClusterHost()
        {
            foreach (Vmomi.VirtualMachine virtualMachine in VirtualMachineArray)
            {
                bool canMigrateVmToSomeHostInCluster = CanMigrateVmToSomeHostInCluster(virtualMachine);
                if (false == canMigrateVmToSomeHostInCluster)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Starts from all cluster hosts, drops each destination host named in a host error for
        /// this VM, then accepts the first remaining host that HostValidator passes. Example: hosts
        /// A, B and C with host errors for this VM naming A and B leaves only C to be checked.
        /// </summary>
        private bool CanMigrateVmToSomeHostInCluster(Vmomi.VirtualMachine virtualMachine)
        {
            //
            // Remove all the hosts that cannot accommodate the virtual machine.
            //
            Vmomi.HostSystemArray hostSystemArray = mCluster.GetHost();
            System.Collections.IEnumerator eventArrayEnumerator = mEventArray.GetEnumerator();
            while (eventArrayEnumerator.MoveNext())
            {
                Vmomi.Event.Event evnt = eventArrayEnumerator.Current as Vmomi.Event.Event;
                if (evnt is Vmomi.Event.MigrationHostErrorEvent)
                {
                    Vmomi.Event.MigrationHostErrorEvent migrationHostErrorEvent = evnt as Vmomi.Event.MigrationHostErrorEvent;
                    // Host errors about other VMs are skipped, so they never remove a host from
                    // this VM's candidates.
                    if (null != migrationHostErrorEvent.Vm && migrationHostErrorEvent.Vm.Vm == virtualMachine && null != migrationHostErrorEvent.Host)
                    {
                        Vmomi.HostSystem dstHostSystem = migrationHostErrorEvent.DstHost.Host;
                        // The Contains guard lets several events name the same host without trying
                        // to remove it twice.
                        if (hostSystemArray.Contains(dstHostSystem))
                        {
                            hostSystemArray.Remove(dstHostSystem);
                        }
                    }
                }
            }
            //
            // See whether we have at least one that supports the virtual machine.
            //
            {
                VpxClient.VMConfig.HostValidator hostValidator = new VpxClient.VMConfig.HostValidator();
                foreach (Vmomi.HostSystem hostSystem in hostSystemArray)
                {
                    bool supports = hostValidator.Validate(hostSystem);
                    if (supports)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool GetLastSucceeded()
		{
			return mSucceeded;
		}
		public VirtualInfrastructure.StringArray GetLastTests()
		{
			return mStringArrayTestTypes;
		}
		/// <summary>
		/// Looks up the event description by the event's runtime type and maps its category to the
		/// string that CheckForErrors compares with "error".
		/// </summary>
		private string GetEventCategory(Vmomi.Event.Event evnt)
		{            
            Vmomi.Event.EventDescription.EventDetail eventInfo = VpxClient.Common.Globals.Vmomi.GetEventDescription( evnt.GetType() );
            return VpxClient.Common.Globals.Vmomi.GetEventCategory(eventInfo.Category);
		}

		/// <summary>
		/// Reads the DRS flag through the Cluster property and unboxes Enabled with a cast.
		/// </summary>
		private bool DrsEnabled()
		{
			Vmomi.Cluster.ConfigInfo clusterConfigInfo = Cluster.GetConfiguration();
			Vmomi.Cluster.DrsConfigInfo drsConfigInfo = clusterConfigInfo.DrsConfig;
			return (bool)drsConfigInfo.Enabled;
		}

		/// <summary>
		/// Returns null when the array is null or empty, otherwise its first element.
		/// </summary>
		private Vmomi.VirtualMachine GetFirstVirtualMachine()
		{
			Vmomi.VirtualMachine firstVm = null;
			if (null != mVirtualMachineArray && 0 < mVirtualMachineArray.Count)
			{
				firstVm = mVirtualMachineArray[0];
			}
			return firstVm;
		}
        /// <summary>
        /// Stops at the first VM found on a legacy host.
        /// </summary>
        private bool VmRunsOnLegacyHost()
        {
            bool result = false;
            foreach (Vmomi.VirtualMachine virtualMachine in mVirtualMachineArray )
            {
                result = VmRunsOnLegacyHost(virtualMachine);
                if ( result )
                {
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Resolves the VM's host through the inventory's HostFor lookup; a null VM or an unknown
        /// host gives false.
        /// </summary>
        public static bool VmRunsOnLegacyHost(Vmomi.VirtualMachine virtualMachine)
        {
            bool result = false;
			if (null != virtualMachine)
            {
                Vmomi.HostSystem hostSystem = VpxClient.Common.Globals.Vmomi.InventoryData.HostFor[virtualMachine];
				if (null != hostSystem)
				{
					result = Is2dotXHost(hostSystem);
				}
			}
			return result;
		}

		/// <summary>
		/// A host counts as legacy when its product version string starts with "2.", for example
		/// "2.5.0" is legacy and "3.0.1" is not; a null config, product or version gives false.
		/// </summary>
		static private bool Is2dotXHost(Vmomi.HostSystem hostSystem)
		{
			bool result = false;
			if (null != hostSystem)
			{
				Vmomi.Host.ConfigInfo configInfo = hostSystem.GetConfig();
				if (null != configInfo)
				{
					Vmomi.AboutInfo aboutInfo = configInfo.Product;
					if (null != aboutInfo)
					{
						string version = aboutInfo.Version;
						if (null != version)
						{
							if (version.StartsWith("2."))
							{
								result = true;
							}
						}
					}
				}
			}
			return result;
		}
        /// <summary>
        /// No host set means the destination is not treated as legacy.
        /// </summary>
        private bool CheckDestinationIsLegacyHost()
        {
            bool result = false;
            if (null != mHostSystem)
            {
                result = Is2dotXHost(mHostSystem);
            }
            return result;
        }
        /// <summary>
        /// True when a powered-on VM moves from a legacy host to a non-legacy destination, for
        /// example a running VM on a "2.x" host sent to a "3.x" host.
        /// </summary>
        public bool IsHotUpgrade()
        {
            return (mHotMigration && LegacySource && ( ! LegacyDestination));
        }
        /// <summary>
        /// A hot upgrade can never keep its current location; otherwise every VM must pass the
        /// datastore check, stopping at the first that fails, and an empty array passes.
        /// </summary>
        public bool CheckCanKeepCurrentLocation()
        {
            bool result = false;
            if (IsHotUpgrade())
            {
                result = false;
            }
            else
            {
                result = true;
                foreach (Vmomi.VirtualMachine virtualMachine in VirtualMachineArray)
                {
                    result = CheckCanKeepCurrentLocation(virtualMachine);
                    if (!result)
                    {
                        break;
                    }
                }
            }
            return result;
        }

		/// <summary>
		/// Uses the destination host's datastores when a host is set, else the cluster's. Each
		/// datastore the VM uses must appear there by reference equality; for example a VM on ds1
		/// and ds2 with only ds1 visible fails.
		/// </summary>
		private bool CheckCanKeepCurrentLocation(Vmomi.VirtualMachine virtualMachine)
		{
			Vmomi.DatastoreArray datastoreArray = virtualMachine.GetDatastore();
			Vmomi.HostSystem hostSystem = HostSystem;
			Vmomi.ClusterComputeResource cluster = Cluster;
			Vmomi.DatastoreArray validDatastoreArray = new Vmomi.DatastoreArray();
			if (null != hostSystem)
			{
				validDatastoreArray = hostSystem.GetDatastore();
			}
			else
			{
				validDatastoreArray = cluster.GetDatastore();
			}
			foreach (Vmomi.Datastore datastore in datastoreArray)
			{
				bool storageHas = false;
				foreach (Vmomi.Datastore storageDatastore in validDatastoreArray)
				{
					if (storageDatastore == datastore)
					{
						storageHas = true;
						break;
					}
				}
				if (!storageHas)
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Shows the localized one-way upgrade dialog only for a hot upgrade; in any other case
		/// nothing is shown.
		/// </summary>
		public void CheckAndWarnOneWayUpgrade()
		{
			if (IsHotUpgrade())
			{
				string warning = VpxClient.Common.Localization.Resource.GetString("VMMigration.MigrationWizardDest.DestinationHostVMBack");
				string title = VpxClient.Common.Localization.Resource.GetString("VMMigration.MigrationWizardDest.HostNewerVersion");
				Dialogs.ShowMessage(warning, title);
			}
		}
	}
}
