using System;
using System.Collections;
using VirtualInfrastructure;
using VmomiVb = Vmomi;
using VpxClient.Common;
using VpxClient.Cluster.ClusterProperties.DRS;

namespace VpxClient.Cluster.ClusterProperties.DAS
{
    /// <summary>
    /// Per-VM DRS automation overrides keyed by VM Suid. After Attach every VM has one entry,
    /// whether or not the server already holds an override for it.
    /// </summary>
    internal class IVmAutomationEditorImpl : IVmAutomationEditor
    {
        /// <summary>
        /// A helper dataobject hashtable for VM level automation settings
        /// </summary> 
        private Hashtable mDrsVmAutomationOptions = new Hashtable();

        // Cluster Drs Editor interface reference
        public IClusterDrsEditor mClusterDrsEditor;

        /// <summary>
        /// Existing overrides must be added first and flagged as existing, so the second loop skips
        /// those VMs. That flag later decides between edit/remove and add. clusterDrsEditor must
        /// not be null.
        /// </summary>
        public void Attach(VmomiVb.VirtualMachineArray virtualMachines, VmomiVb.Cluster.DrsVmConfigInfoArray drsVmConfigInfoArray , 
                           IClusterDrsEditor clusterDrsEditor)
        {
            VpxDebug.Assert(null != drsVmConfigInfoArray); 
            // detach automation level handler from previous cluser drs editor, if any
            if (null != mClusterDrsEditor)
            {
                // Unhook first, so a repeated Attach does not leave an earlier editor raising
                // ClusterLevelChanged on this object.
                mClusterDrsEditor.Automation.ChoiceChanged -= new EventHandler(Automation_ChoiceChanged);
            }
            mClusterDrsEditor = clusterDrsEditor;
            mClusterDrsEditor.Automation.ChoiceChanged += new EventHandler(Automation_ChoiceChanged); 

            mDrsVmAutomationOptions.Clear();
            // Add VMs already with automation options attached
            VmomiVb.VirtualMachine virtualMachine;
            IVmAutomationOptionImpl option;
            foreach (VmomiVb.Cluster.DrsVmConfigInfo info in drsVmConfigInfoArray)
            {
                virtualMachine = info.Key;
                option = new IVmAutomationOptionImpl();
                option.Initialize(info, true);
                // If the server data lists a VM twice, the first entry wins and later ones are
                // ignored.
                if (!mDrsVmAutomationOptions.ContainsKey(virtualMachine.Suid))
                {
                    mDrsVmAutomationOptions.Add(virtualMachine.Suid, option);
                }
                else
                {
                    VpxDebug.Assert(false, "drsVmConfigInfoArray duplicate" + virtualMachine.Suid.ToString());
                }
            }

            // Add VMs without any automation option attached
            Object ds;
            IVmAutomationOptionImpl newOption;
            VmomiVb.Cluster.DrsVmConfigInfo newDrsVmConfigInfo;
            foreach (VmomiVb.VirtualMachine vm in virtualMachines)
            {
                ds = vm.Suid;                
                if (!mDrsVmAutomationOptions.ContainsKey(ds))
                {
                    newOption = new IVmAutomationOptionImpl();
                    newDrsVmConfigInfo = VmomiVb.Cluster.DrsVmConfigInfo.NewInstance();
                    newDrsVmConfigInfo.Key = vm;
                    // Null Enabled and Behavior mean no override. In incremental mode such a VM
                    // yields a spec only once the user changes it.
                    newDrsVmConfigInfo.Enabled = null;
                    newDrsVmConfigInfo.Behavior = null;
                    newOption.Initialize(newDrsVmConfigInfo, false);
                    mDrsVmAutomationOptions.Add(ds, newOption);
                }
            }
        }

        /// <summary>
        /// Get changed VM automation options, if it has
        /// </summary>
        /// <param name="incremental">if true, only changed options are accounted</param>
        public VmomiVb.Cluster.DrsVmConfigSpecArray BuildReconfigureSpec(bool incremental)
        {
            // Spec order follows Hashtable enumeration, not VM order. The result is an empty array
            // when no entry yields a spec.
            VpxDebug.Assert(null != mDrsVmAutomationOptions); 
            VmomiVb.Cluster.DrsVmConfigSpecArray reconfigureSpec = new VmomiVb.Cluster.DrsVmConfigSpecArray();
            VmomiVb.Cluster.DrsVmConfigSpec spec;
            foreach (IVmAutomationOptionImpl drsVmAutomationOption in mDrsVmAutomationOptions.Values)
            {
                spec = drsVmAutomationOption.BuildReconfigureSpec(incremental); 
                if (null != spec)
                {
                    reconfigureSpec.Append(spec);
                }
            }

            return reconfigureSpec;
        }

        /// <summary>
        /// Get VM automation options dataobject collection
        /// </summary> 
        public ICollection GetAutomationOptions()
        {
            return mDrsVmAutomationOptions.Values;
        }

        /// <summary>
        /// The clusterlevel default for newly-powered on vms.
        /// </summary> 
        public DrsAutomation.Level ClusterVmDefaultLevel
        {
            get
            {
                // The cast assumes the choice index equals the DrsAutomation.Level value.
                return (DrsAutomation.Level)mClusterDrsEditor.Automation.GetChoice();
            }
        }

        /// <summary>
        /// The ClusterLevel changed event 
        /// </summary>
        public event EventHandler ClusterLevelChanged;

        /// <summary>
        /// Automation Level handler for chaning cluster drs level
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Automation_ChoiceChanged(object sender, EventArgs e)
        {
            if (null != ClusterLevelChanged)
            {
                ClusterLevelChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// One VM's override, with an editable copy and an untouched master copy for change detection.
    /// </summary>
    internal class IVmAutomationOptionImpl : IVmAutomationOption
    {
        /// <summary>
        /// The cluster DRS VM automation editor stores changes in the form of DrsVmConfigInfo
        /// </summary>
        private VmomiVb.Cluster.DrsVmConfigInfo mDrsVmConfigInfo;
        // Keep a master copy for change-tracking
        private VmomiVb.Cluster.DrsVmConfigInfo mMasterConfigInfo;

        private string mVmName;

        // has it ever existed in the dataObject?
        private bool mExistingInfo;


        public void Initialize(VmomiVb.Cluster.DrsVmConfigInfo drsVmConfigInfo, bool existingInfo)
        { 
            mExistingInfo = existingInfo; 
            // Two separate clones, so edits touch only mDrsVmConfigInfo and the master stays as
            // loaded.
            mMasterConfigInfo = (VmomiVb.Cluster.DrsVmConfigInfo)drsVmConfigInfo.ValueClone();
            mDrsVmConfigInfo = (VmomiVb.Cluster.DrsVmConfigInfo)drsVmConfigInfo.ValueClone();
            mVmName = Globals.Vmomi.InventoryData.GetObjectName(drsVmConfigInfo.Key);
        }

        public string VmName
        {
            get
            {
                if (mVmName == null)
                {
                    return String.Empty;
                }

                return mVmName;
            }
        }

        /// <summary>
        /// Get changed VM automation options, if it has
        /// </summary>
        /// <param name="incremental">if true, only changed options are accounted</param>
        public VmomiVb.Cluster.DrsVmConfigSpec BuildReconfigureSpec(bool incremental)
        {
            // In incremental mode an unchanged entry returns null and the caller skips it. In full
            // mode every VM gets a spec.
            if (incremental &&
                mMasterConfigInfo.IsEquivalent(mDrsVmConfigInfo))
            {
                return null;
            }

            VmomiVb.Cluster.DrsVmConfigSpec reconfigureSpec = new VmomiVb.Cluster.DrsVmConfigSpec();

            reconfigureSpec.Info = (VmomiVb.Cluster.DrsVmConfigInfo)mDrsVmConfigInfo.ValueClone();

            if (mExistingInfo)
            {
                // remove overrides when DrsVmConfigInfo behavior not set
                if (null == (object)mDrsVmConfigInfo.Behavior)
                {
                    // A remove is sent only for a VM the server already had an entry for.
                    reconfigureSpec.Operation_ = VmomiVb.Option.ArrayUpdateSpec.Operation.Remove;
                    reconfigureSpec.RemoveKey = mDrsVmConfigInfo.Key;
                    // Upgrade2.0 : only key could validly be part of the entry
                    // server requires that a remove be accompanied with only
                    // a key, this might change in the future.
                    reconfigureSpec.Info = null;
                }
                else
                {
                    // must make the entry editable prior to changing it
                    reconfigureSpec.Operation_ = VmomiVb.Option.ArrayUpdateSpec.Operation.Edit;
                }
            }
            else
            {
                // A VM with no server entry always gets add.
                reconfigureSpec.Operation_ = VmomiVb.Option.ArrayUpdateSpec.Operation.Add;
            }

            return reconfigureSpec;
        }

        

        /// <summary>
        ///  Get or Set the runtime DRS Level for this VM; set DrsAutomation.Level.Disabled to "clear" the option.
        /// </summary>
        public DrsAutomation.Level DrsLevel
        {
            get
            {
                return DrsAutomation.EnumFromDrsBehavior(mDrsVmConfigInfo.Behavior, mDrsVmConfigInfo.Enabled);
            }
            // Disabled leaves Behavior as it was and only sets Enabled to false.
            set
            {
                VpxDebug.Assert(null != mDrsVmConfigInfo);
                if (null != mDrsVmConfigInfo)
                {
                    VirtualInfrastructure.BoolOptional enable = mDrsVmConfigInfo.Enabled;

                    if (DrsAutomation.Level.Disabled != value)
                    {
                        // EnumToDrsBehavior may change enable through the ref, so it is written
                        // back after the call.
                        mDrsVmConfigInfo.Behavior = DrsAutomation.EnumToDrsBehavior(value, ref enable);
                        mDrsVmConfigInfo.Enabled = enable;
                    }
                    else
                    {
                        mDrsVmConfigInfo.Enabled = (VirtualInfrastructure.BoolOptional)false;
                    }
                }
            }
        }
    }
} 
