using System;
using System.Collections;
using VirtualInfrastructure;
using VmomiVb = Vmomi;
using VpxClient.Common;

namespace VpxClient.Cluster.ClusterProperties.DAS
{
    /// <summary>
    /// Per-VM HA overrides kept as two index-parallel arrays, working and master. Server entries
    /// come first, then default entries for VMs without one.
    /// </summary>
    internal class IVmAvailabilityEditorImpl : IVmAvailabilityEditor 
    {
        /// <summary>
        /// configInfoArray must not be null. A VM that appears in configInfoArray but not in
        /// virtualMachines is still flagged as existing.
        /// </summary>
        public void Initialize( Vmomi.VirtualMachineArray virtualMachines, Vmomi.Cluster.DasVmConfigInfoArray configInfoArray) 
        {
            // Keep a copy of the original server info for change-tracking
            mConfigInfoArray = (Vmomi.Cluster.DasVmConfigInfoArray)configInfoArray.ValueClone();

            // BuildReconfigurationSpec needs to know the difference between Edit and Add. For efficiency we determine
            // it once when we construct the data model so as to avoid searching them each time.  The only way to
            // determine if a DasVmConfigInfo entry already exist for a VM is to examine DasVmConfigInfo Keys.  
 
            // mExistingInfos dictionary described below indicates the existence of each entry.  
            foreach (VmomiVb.VirtualMachine vm in virtualMachines )
            {
                // initially assume no VM entry exists, we'll update to true below.
                mExistingInfos[vm.Suid] = false;
                // Names are cached only for VMs in virtualMachines. GetMachineName returns empty
                // for any other key.
                mVmNames[vm.Suid] = Globals.Vmomi.InventoryData.GetObjectName( vm );
            }

            foreach ( VmomiVb.Cluster.DasVmConfigInfo vmConfigInfo in configInfoArray ) 
            {
                mExistingInfos[vmConfigInfo.Key.Suid] = true;
            }

            // Now add the datamodel entries with the existing=false so the user can see that overrides exist, but
            // it creates a new entry record for the server.  Also initialize to default settings instead of null.
            VmomiVb.Cluster.DasVmConfigInfo entry;
            foreach ( VmomiVb.VirtualMachine vm in virtualMachines )
            {
                // Don't add it if it appears in the known set
                if ( false == (bool)mExistingInfos[vm.Suid] )
                {
                    entry = VmomiVb.Cluster.DasVmConfigInfo.NewInstance();
                    entry.Key = vm;
                    // must set the defaults explicitly since we they are null and will not exist on client after ValueClone()
                    entry.RestartPriority = VmomiVb.Cluster.DasVmConfigInfo.Priority.Medium;
                    entry.PowerOffOnIsolation = true;
                    // Defaults are appended before the master is cloned, so in incremental mode
                    // they do not count as changes. Example: priority medium with power-off true
                    // left untouched yields no spec.
                    mConfigInfoArray.Append( entry );
                }
            }

            // Now make that info the Master for change-tracking
            mMasterInfoArray = (Vmomi.Cluster.DasVmConfigInfoArray)mConfigInfoArray.ValueClone();
        }

        /// <summary>
        /// Relies on the working and master arrays staying index-parallel. Only add or edit is ever
        /// produced. In full mode, 3 VMs with 1 server override give 1 edit and 2 adds.
        /// </summary>
        public Vmomi.Cluster.DasVmConfigSpecArray BuildReconfigureSpec( bool incremental ) 
        {
            Vmomi.Cluster.DasVmConfigSpecArray reconfigureSpec = new Vmomi.Cluster.DasVmConfigSpecArray();

            VpxDebug.Assert( null != mConfigInfoArray );
            VpxDebug.Assert( null != mMasterInfoArray );

            VpxDebug.Assert( mConfigInfoArray.Count == mMasterInfoArray.Count );

            // Compare each override entry of the master to the current data model entry
            int count = mMasterInfoArray.Count;
            for ( int i = 0; i < count; ++ i) 
            {
                VmomiVb.Cluster.DasVmConfigInfo masterInfo = mMasterInfoArray[i];
                VmomiVb.Cluster.DasVmConfigInfo configInfo = mConfigInfoArray[i];

                VpxDebug.Assert( null != masterInfo );
                VpxDebug.Assert( null != configInfo );

                if ( null != masterInfo && null != configInfo )
                {
                    bool change = ! configInfo.IsEquivalent(masterInfo);

                    if ( change || !incremental ) 
                    {
                        VmomiVb.Cluster.DasVmConfigSpec spec = new VmomiVb.Cluster.DasVmConfigSpec();
                        // [DasVmConfigInfo] entry to change or add to the respective entry for the VirtualMachine
                        spec.Info = (VmomiVb.Cluster.DasVmConfigInfo)configInfo.ValueClone();    

                        // Every key in the working array was recorded in mExistingInfos by one of
                        // the Initialize loops, so the unbox finds a value.
                        if ( !(bool)mExistingInfos[configInfo.Key.Suid] ) 
                        {
                            spec.Operation_ = VmomiVb.Option.ArrayUpdateSpec.Operation.Add;
                        }
                        else 
                        {
                            spec.Operation_ = VmomiVb.Option.ArrayUpdateSpec.Operation.Edit;
                        }
                        reconfigureSpec.Append( spec );
                    }
                }
            }
            return reconfigureSpec;
        }

        // The cluster DAS VM automation editor stores changes in the form of DasVmConfigInfos
        private Vmomi.Cluster.DasVmConfigInfo GetVmConfigInfo(int index) 
        {
            VpxDebug.Assert( null != mConfigInfoArray );

            if ( null != mConfigInfoArray && index >= 0 && index < mConfigInfoArray.Count ) 
            {
                VmomiVb.Cluster.DasVmConfigInfo info = mConfigInfoArray[index];
                VpxDebug.Assert( null != info );
                return info;
            }
            VpxDebug.Assert(false);
            throw new System.NullReferenceException("DasVmConfigInfo");
        }

        /// <summary>
        /// mConfigInfoArray is never null here, because the field starts non-null and Initialize
        /// assigns a clone.
        /// </summary>
        private VmomiVb.VirtualMachine GetVirtualMachine(int index) 
        {
            if (index >= 0 && index < mConfigInfoArray.Count)
            {
                VmomiVb.VirtualMachine vm = mConfigInfoArray[index].Key;
                VpxDebug.Assert( null != vm );
                return vm;
            }

            VpxDebug.Assert(false);
            throw new System.IndexOutOfRangeException(index.ToString());
        }


        #region Public properties

        /// <summary>
        /// Get the number of <DasVmConfigInfo> elements in the cluster
        /// </summary>
        public int Count
        {
            get 
            {
                if ( null != mConfigInfoArray )
                {
                    return mConfigInfoArray.Count;
                }

                return 0;
            }
        }

        /// <summary>
        /// Get the name of the VM at the specified index in the list
        /// </summary>
        /// <param name="index">index in the [DasVmConfigInfo] element</param>
        public string GetMachineName(int index)
        { 
            VmomiVb.VirtualMachine vm = GetVirtualMachine(index);

            if ( null != vm ) 
            {
                string name = mVmNames[vm.Suid] as string;
                if ( null != name ) 
                {
                    return name;
                }
            }
            VpxDebug.Assert(false);
            return String.Empty;
        }

        /// <summary>
        /// Get the name of the HOST at the specified index in the list
        /// </summary>
        /// <param name="index">index in the [DasVmConfigInfo] element</param>
        public string GetHostName(int index) 
        {
            VmomiVb.VirtualMachine vm = GetVirtualMachine(index);
            string hostName = String.Empty;
 
            if ( null != vm ) 
            {
                // A VM without a current host yields an empty host name.
                VmomiVb.HostSystem host = vm.GetRuntime().Host;
                if ( null != host ) 
                {
                    hostName = Globals.Vmomi.InventoryData.GetObjectName(host);
                }
            }
            // Value get could be null; ignore the return value
            return hostName;
        }

        /// <summary>
        /// Wrapper that gets the restart priority for the given VM
        /// </summary>
        /// <returns> Broken up as a seperate func for clarity and to catch null exceptions</returns>
        public Vmomi.Cluster.DasVmConfigInfo.Priority GetRestartPriority( int index) 
        {
            VmomiVb.Cluster.DasVmConfigInfo configInfo = GetVmConfigInfo(index);
            VpxDebug.Assert( null != configInfo );

            if ( null != configInfo )
            {
                // The cast requires RestartPriority to be set. Initialize sets it only on the
                // entries it creates, not on server entries, so an unset value reads as that default.
                if ( null == (object)configInfo.RestartPriority )
                {
                    return VmomiVb.Cluster.DasVmConfigInfo.Priority.Medium;
                }
                return (VmomiVb.Cluster.DasVmConfigInfo.Priority)configInfo.RestartPriority;
            }

            VpxDebug.Assert(false);
            throw new ApplicationException ("Invalid data");
        }

        /// <summary>
        /// Wrapper that sets the restart priority 
        /// </summary>
        public void SetRestartPriority(int index, VmomiVb.Cluster.DasVmConfigInfo.Priority priority) 
        {
            VmomiVb.Cluster.DasVmConfigInfo configInfo = GetVmConfigInfo(index);
            VpxDebug.Assert( null != configInfo );

            if ( null != configInfo )
            {
                // Only the working copy changes. The master stays untouched, so
                // BuildReconfigureSpec sees the difference.
                configInfo.RestartPriority = priority;
            }
            else
            {
                VpxDebug.Assert(false);
            }
        }

        /// <summary>
        /// Wrapper that gets the shutdown on isolation value for the given VM
        /// </summary>
        /// <returns> Broken up as a seperate func for clarity and to catch null exceptions</returns>
        public bool GetShutdownOnIsolation(int index) 
        {
            VmomiVb.Cluster.DasVmConfigInfo configInfo = GetVmConfigInfo(index);
            VpxDebug.Assert( null != configInfo );

            if ( null != configInfo )
            {
                // The cast requires PowerOffOnIsolation to be set, which Initialize guarantees
                // only for entries it creates, so an unset value reads as that default.
                if ( null == (object)configInfo.PowerOffOnIsolation )
                {
                    return true;
                }
                return (bool)configInfo.PowerOffOnIsolation;
            }

            throw new ApplicationException("Invalid data");
        }

        /// <summary>
        /// Wrapper that sets the shutdown on isolation
        /// </summary>
        public void SetShutdownOnIsolation(int index, bool shutdown) 
        {
            VmomiVb.Cluster.DasVmConfigInfo configInfo = GetVmConfigInfo(index);

            if ( null != configInfo )
            {
                configInfo.PowerOffOnIsolation = shutdown;
            }
        }

        #endregion
     
        Vmomi.Cluster.DasVmConfigInfoArray mConfigInfoArray = new Vmomi.Cluster.DasVmConfigInfoArray();
        Vmomi.Cluster.DasVmConfigInfoArray mMasterInfoArray = new Vmomi.Cluster.DasVmConfigInfoArray();

        // Some simple helper dataobject hashtables for matching server data during BuildReconfigureSpec
        private Hashtable mExistingInfos = new Hashtable(); // to determine if the override for the VM previous existed or not
        private Hashtable mVmNames       = new Hashtable(); // store the names for quick lookup of name, instead of globals traverse
    }
}
