/*
 * Shows the virtual machines found beneath one inventory object as rows of a list view. When an
 * object is set, GetFilterSpec builds a property-collector filter that walks from that object down
 * to its VMs and asks for each VM's Summary. Each Summary change comes through UpdateItem and
 * fills the row's columns in UpdateVmSummary. After the first update, OnUpdate starts a second,
 * once-a-minute poller for CPU and host memory quick stats. OnQuickstatPoll copies those values
 * into each row's VMItemInfo, and ComputeMaxCpuMem then rescales the CPU and memory meters against
 * the largest value in the list. SetManagedObject and Dispose destroy that poller, so OnUpdate
 * builds a new one for whichever object is current.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using VpxClient.Common.Util;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;
using ListViewSubItem = System.Windows.Forms.ListViewItem.ListViewSubItem;

using VmomiSupport;
using Vmomi;
using VirtualMachine = Vmomi.VirtualMachine;
using HostSystem = Vmomi.HostSystem;
using ComputeResource = Vmomi.ComputeResource;
using ResourcePool = Vmomi.ResourcePool;
using Datacenter = Vmomi.Datacenter;
using Folder = Vmomi.Folder;
using VirtualInfrastructure;
using static Vmomi.Core.PropertyCollector;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Util;
using static VpxClient.Common.UiCommands;
using VpxClient.Common;
using MetaTypes = VmomiSupport.MetaTypes;

namespace VpxClient
{
    public class VMList : ListViewData
    {
        /// <summary>
        /// Goes two levels up the parent chain and returns true only when the container found there
        /// is exactly a HostPropView; a derived type gives false. Both levels of Parent must be
        /// set, or the dereference throws. GetHeaderProp uses the result to hide column index 3,
        /// the Host column filled in UpdateVmSummary.
        /// </summary>
        public bool InHostView()
        {
            IContainerControl parent = this.Parent.Parent.GetContainerControl();
            if (parent != null && parent.GetType() == typeof(HostPropView))
            {
               return true;
            }
            return false;
        }

        /// <summary>
        /// Interval in milliseconds, passed to the PropertyPoller built in CreateQuickStatsFilter.
        /// </summary>
        private const int QUICKSTAT_POLL_INTERVAL = 60000;   // poll for quickstat info once per minute

        /// <summary>
        /// Delegate wrapping OnQuickstatPoll, kept in a field next to the poller that it is given
        /// to.
        /// </summary>
        VpxClient.Common.PropertyPoller.UpdateHandler mPollHandler;
        /// <summary>
        /// Null until the first OnUpdate, and set back to null by SetManagedObject and Dispose;
        /// OnUpdate checks for null to decide whether a new poller is needed.
        /// </summary>
        VpxClient.Common.PropertyPoller mQuickstatPoll = null;

        public VpxClient.Common.PropertyPoller QuickstatPoller
        {
            get { return mQuickstatPoll ;}
        }

        /// <summary>
        /// Stores the column layout under the Preferences key, in the UI section, with the same
        /// VMHeaderColumnsProp name that GetHeaderProp reads back.
        /// </summary>
        public override void SaveHeaderProp()
        {
            base.SaveHeaderProp(Common.Util.Helper.VpxClientKey.Preferences, "UI", "VMHeaderColumnsProp");
        }

        /// <summary>
        /// The poller's filter was built from the old object, so it is destroyed before the switch;
        /// OnUpdate creates a new one for the new object on the next update.
        /// </summary>
        public override void SetManagedObject(ManagedObject mo)
        {
            if (mQuickstatPoll != null)
            {
                mQuickstatPoll.Destroy();
                mQuickstatPoll = null;
            }
            base.SetManagedObject(mo);
        }

        /// <summary>
        /// Applies a saved column layout when one exists and differs from the current one, and
        /// marks it as not the designer layout. With nothing saved, it keeps the designer layout
        /// and records that as the current layout string. Both branches hide the Host column when
        /// the list sits in a host view.
        /// </summary>
        public override void GetHeaderProp()
        {
            string prop = string.Empty;
            VpxClient.Common.Util.Helper.RegKey.GetUIProp("VMHeaderColumnsProp", ref prop);
            if (prop != null && prop.Length > 0)
            {
                string curr = HeaderColumnsWidthProp;
                if (curr != prop)
                {
                    // Redraw is switched off while the layout and hidden column change, and
                    // switched back on after Refresh below.
                    this.SetRedraw(0);
                    DesignProp = false;
                    this.HeaderColumnsWidthProp = prop;
                    if (InHostView())
                    {
                       // Runs after the saved layout string is applied, so the Host column is
                       // hidden in a host view even if the saved string gives it a width.
                       HideColumn(3, true);
                    }
                    Refresh();
                    this.SetRedraw(1);
                }
            }
            else
            {
                if (InHostView())
                {
                    HideColumn(3, true);
                }

                DesignProp = true;
                // Serializes the designer layout, so HeaderColumnsWidthProp holds a value even
                // though no preference was saved.
                HeaderColumnsWidthProp = HeaderColumnsWidthPropToString();
            }
        }

        //
        // Crack the mo into a FilterSpec that will return only the Vms that are contained somewhere under
        // the mo.
        //
        private FilterSpec GetFilterSpecSansProperty(ManagedObject propOwner)
        {
            // Builds one ObjectSpec rooted at propOwner. Skip = true leaves the root object out of
            // the results, so only objects reached by traversal are reported. The traversals are
            // chosen by the runtime type of propOwner. A type that matches no branch leaves tSpec
            // with only its Type set.
            FilterSpec fSpec = FilterSpec.NewInstance();

            ObjectSpec oSpec = ObjectSpec.NewInstance();
            oSpec.Obj = propOwner;
            oSpec.Skip = true;

            TraversalSpec tSpec = TraversalSpec.NewInstance();
            // A SelectionSpec whose Name matches a TraversalSpec's Name makes the collector apply
            // that traversal again. This is how the folder and pool branches recurse to any depth.
            SelectionSpec sSpec = SelectionSpec.NewInstance();

            // Declared here but given a different meaning in each branch that uses it: a
            // datacenter hop for folders, and a pool-to-VM hop for resource pools.
            TraversalSpec dcTrav = TraversalSpec.NewInstance();

            Type moType = propOwner.GetType();
            tSpec.Type = moType;

            // Folder root: "subfolders" walks ChildEntity again and again. A datacenter child goes
            // on through its VmFolder and rejoins "subfolders". A compute resource child goes to
            // its root pool, where "vmsOfRp" collects VMs and "subpools" recurses. Example trace:
            // Folder, ChildEntity to Datacenter, VmFolder to Folder, ChildEntity to the VM.
            if (moType == typeof(Vmomi.Folder))
            {
                tSpec.Path = MetaTypes.Vmomi.Folder.PropertyPath.ChildEntity;
                tSpec.Name = "subfolders";
                sSpec.Name = tSpec.Name;
                tSpec.SelectSet.Append(sSpec);

                dcTrav.Type = typeof(Vmomi.Datacenter);
                dcTrav.Path = MetaTypes.Vmomi.Datacenter.PropertyPath.VmFolder;
                dcTrav.SelectSet.Append(sSpec);
                tSpec.SelectSet.Append(dcTrav);

                // Has no Name, so no selection refers back to it; it is entered only from the
                // folder traversal above.
                TraversalSpec rpTrav = TraversalSpec.NewInstance();
                rpTrav.Type = typeof(Vmomi.ComputeResource);
                rpTrav.Path = MetaTypes.Vmomi.ComputeResource.PropertyPath.ResourcePool;
                tSpec.SelectSet.Append(rpTrav);

                TraversalSpec rpVmTrav = TraversalSpec.NewInstance();
                rpVmTrav.Type = typeof(Vmomi.ResourcePool);
                rpVmTrav.Path = MetaTypes.Vmomi.ResourcePool.PropertyPath.Vm;
                rpVmTrav.Name = "vmsOfRp";
                rpTrav.SelectSet.Append(rpVmTrav);

                // The variable is reused. The first instance, "vmsOfRp", is already held in
                // rpTrav's SelectSet, so replacing the variable does not drop it.
                rpVmTrav = TraversalSpec.NewInstance();
                rpVmTrav.Type = typeof(Vmomi.ResourcePool);
                rpVmTrav.Path = MetaTypes.Vmomi.ResourcePool.PropertyPath.ResourcePool_;
                rpVmTrav.Name = "subpools";
                // "subpools" selects itself and "vmsOfRp" by name, so every nested pool is walked
                // and the VMs of each one are collected.
                SelectionSpec rpVmTravSel = SelectionSpec.NewInstance();
                rpVmTravSel.Name = rpVmTrav.Name;
                rpVmTrav.SelectSet.Append(rpVmTravSel);
                rpVmTravSel = SelectionSpec.NewInstance();
                rpVmTravSel.Name = "vmsOfRp";
                rpVmTrav.SelectSet.Append(rpVmTravSel);

                rpTrav.SelectSet.Append(rpVmTrav);
            }
            else if (moType == typeof(Vmomi.HostSystem))
            {
                // Host, datastore and network roots need no recursion: a single hop along their Vm
                // property reaches their VMs directly.
                tSpec.Path = MetaTypes.Vmomi.HostSystem.PropertyPath.Vm;
            }
            else if (moType == typeof(Vmomi.Datastore))
            {
                tSpec.Path = MetaTypes.Vmomi.Datastore.PropertyPath.Vm;
            }
            else if (moType == typeof(Vmomi.Network))
            {
                tSpec.Path = MetaTypes.Vmomi.Network.PropertyPath.Vm;
            }
            else if (moType == typeof(Vmomi.ResourcePool))
            {
                // tSpec collects the pool's own VMs. The separate "subpools" traversal, added
                // straight to oSpec, recurses through ResourcePool_ by name, and dcTrav, reused as
                // a pool-to-VM hop, collects the VMs of each child pool.
                tSpec.Path = MetaTypes.Vmomi.ResourcePool.PropertyPath.Vm;

                TraversalSpec ts = TraversalSpec.NewInstance();
                ts.Name = "subpools";
                ts.Type = moType;
                ts.Path = MetaTypes.Vmomi.ResourcePool.PropertyPath.ResourcePool_;
                sSpec.Name = ts.Name;
                ts.SelectSet.Append(sSpec);

                dcTrav.Type = typeof(Vmomi.ResourcePool);
                dcTrav.Path = MetaTypes.Vmomi.ResourcePool.PropertyPath.Vm;
                ts.SelectSet.Append(dcTrav);
                oSpec.SelectSet.Append(ts);
            }
            else if (typeof(Vmomi.ComputeResource).IsAssignableFrom(moType))
            {
                // Goes from the compute resource to its root pool. "vmsOfRp" and "subpools" are
                // applied there, and "subpools" names both itself and "vmsOfRp", so nested pools
                // at any depth have their VMs collected.
                tSpec.Path = MetaTypes.Vmomi.ComputeResource.PropertyPath.ResourcePool;
                TraversalSpec rpVmTrav = TraversalSpec.NewInstance();
                rpVmTrav.Type = typeof(Vmomi.ResourcePool);
                rpVmTrav.Path = MetaTypes.Vmomi.ResourcePool.PropertyPath.Vm;
                rpVmTrav.Name = "vmsOfRp";
                tSpec.SelectSet.Append(rpVmTrav);

                TraversalSpec rpTrav = TraversalSpec.NewInstance();
                rpTrav.Type = typeof(Vmomi.ResourcePool);
                rpTrav.Path = MetaTypes.Vmomi.ResourcePool.PropertyPath.ResourcePool_;
                rpTrav.Name = "subpools";
                tSpec.SelectSet.Append(rpTrav);

                // sSpec is replaced with new instances here; the one created at the top is not
                // used in this branch.
                sSpec = SelectionSpec.NewInstance();
                sSpec.Name = rpTrav.Name;
                rpTrav.SelectSet.Append(sSpec);

                sSpec = SelectionSpec.NewInstance();
                sSpec.Name = rpVmTrav.Name;
                rpTrav.SelectSet.Append(sSpec);
            }
            else if (moType == typeof(Vmomi.Datacenter))
            {
                // Datacenter root: goes to VmFolder, then "folder-kids" recurses through
                // ChildEntity. This branch has no datacenter or compute-resource hop, so it
                // follows folders only.
                tSpec.Path = MetaTypes.Vmomi.Datacenter.PropertyPath.VmFolder;
                TraversalSpec tSpecFolder = TraversalSpec.NewInstance();
                tSpecFolder.Type = typeof(Vmomi.Folder);
                tSpecFolder.Path = MetaTypes.Vmomi.Folder.PropertyPath.ChildEntity;
                tSpecFolder.Name = "folder-kids";
                sSpec.Name = tSpecFolder.Name;
                tSpecFolder.SelectSet.Append(sSpec);
                tSpec.SelectSet.Append(tSpecFolder);
            }

            // The main traversal is attached last, after any branch has added its own nested specs
            // or, for pools, an extra spec on oSpec.
            oSpec.SelectSet.Append(tSpec);

            fSpec.ObjectSet.Append(oSpec);

            return fSpec;
        }
        //
        // Crack the mo into a FilterSpec that will return only the Vms that are contained somewhere under
        // the mo. And include the necessary PropertySpec.
        //
        protected override FilterSpec GetFilterSpec(ManagedObject propOwner)
        {
            // Uses the same traversal but asks only VirtualMachine objects for their Summary
            // property. Folders, pools and other objects passed on the way have no PropertySpec,
            // so they add no properties. UpdateItem handles the Summary changes this produces.
            FilterSpec fSpec = GetFilterSpecSansProperty(propOwner);

            PropertySpec pSpec = PropertySpec.NewInstance();
            pSpec.Type = typeof(Vmomi.VirtualMachine);
            pSpec.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary);

            fSpec.PropSet.Append(pSpec);

            return fSpec;
        }

        /// <summary>
        /// Builds a second filter over the same VMs that requests only the two quick-stat paths.
        /// The result goes to a poller that calls OnQuickstatPoll every QUICKSTAT_POLL_INTERVAL
        /// milliseconds. It reads the current ManagedObject, so it has to run after
        /// SetManagedObject; OnUpdate calls it only once that object's updates have started.
        /// </summary>
        private void CreateQuickStatsFilter()
        {
            //
            // build the base filter
            //
            FilterSpec fSpec = GetFilterSpecSansProperty(ManagedObject);

            // add the quickstats property spec
            PropertySpec pSpec = PropertySpec.NewInstance();
            pSpec.Type = typeof(Vmomi.VirtualMachine);
            pSpec.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.QuickStats_.OverallCpuUsage);
            pSpec.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.QuickStats_.HostMemoryUsage);
            fSpec.PropSet.Append(pSpec);

            // create the poller
            mPollHandler = new VpxClient.Common.PropertyPoller.UpdateHandler(OnQuickstatPoll);
            mQuickstatPoll = new VpxClient.Common.PropertyPoller(QUICKSTAT_POLL_INTERVAL, fSpec, mPollHandler);
            // Polling begins only once Enabled is set.
            mQuickstatPoll.Enabled = true;
        }

        /// <summary>
        /// Holds one VM's CPU and memory values while OnQuickstatPoll merges property sets. Both
        /// start at 0, so a property that is missing or null reads as 0.
        /// </summary>
        private class VMQuickStats
        {
            private int mCpu = 0;
            private int mMem = 0;

            public int CPU
            {
                get { return mCpu; }
                set { mCpu = value; }
            }

            public int Mem
            {
                get { return mMem; }
                set { mMem = value; }
            }
        }

        /// <summary>
        /// Works in two passes. First, each ObjectContent is folded into a hashtable keyed by its
        /// VM object, with one VMQuickStats per VM, so several contents for the same VM merge.
        /// Second, each row looks up its VM. Rows with no entry, or whose VM is known not to be
        /// powered on, get 0 for both values. Finally the meters are rescaled.
        /// </summary>
        private void OnQuickstatPoll(Vmomi.Core.PropertyCollector.ObjectContentArray ocArr)
        {
            // With an empty list, it returns before any work, and the meters are not rescaled.
            if (this.Items.Count == 0)
                return;

            // Initial capacity is set to the row count, about one entry per listed VM.
            System.Collections.Hashtable vmHash = new System.Collections.Hashtable(this.Items.Count);

            //
            // build a list of quickstats of vms
            //
            VMQuickStats o = null;
            foreach (Vmomi.Core.PropertyCollector.ObjectContent vmOc in ocArr)
            {
                VirtualMachine Vm = (VirtualMachine)vmOc.Obj;
                Vmomi.DynamicPropertyArray propArr = vmOc.PropSet;

                // save the CPU/Mem data
                o = (VMQuickStats)vmHash[Vm];
                if (o == null)
                {
                    o = new VMQuickStats();
                    vmHash[Vm] = o;
                }
                foreach (Vmomi.DynamicProperty prop in propArr)
                {
                    // Null values are skipped, so the 0 default in VMQuickStats stays.
                    if (prop.Val != null)
                    {
                        Convert.ToInt64(prop.Val);
                        // Compares against the same two paths CreateQuickStatsFilter requested;
                        // any other property name is ignored.
                        if (prop.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.QuickStats_.OverallCpuUsage)
                        {
                            o.CPU = (Int32)prop.Val;
                        }
                        else if (prop.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.QuickStats_.HostMemoryUsage)
                        {
                            o.Mem = (Int32)prop.Val;
                        }
                    }
                }
            }

            //
            // now update all the vm items in the list
            //
            foreach (ListViewItem item in this.Items)
            {
                // Cleared only when the inventory node is found and its power state is something
                // other than PoweredOn. A VM with no node keeps its polled values.
                bool visable = true;
                VMItemInfo ii = (VMItemInfo)item.Tag;
                VirtualMachine Vm = (VirtualMachine)ii.Tag;
                if (Vm != null)
                {
                    VirtualMachineNode vmNode = (VirtualMachineNode)
                        VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(Vm);
                    if (vmNode != null && vmNode.PowerState != VirtualMachine.PowerState.PoweredOn)
                    {
                        visable = false;
                    }
                }
                // The key is ii.Tag, the same object cast to Vm above, so the match depends on the
                // VM object's hashtable equality.
                o = (VMQuickStats)vmHash[ii.Tag];
                if (o != null && visable != false)
                {
                    ii.OverallCpu = o.CPU;
                    ii.OverallMem = o.Mem;
                }
                else
                {
                    ii.OverallCpu = 0;
                    ii.OverallMem = 0;
                }
            }

            // CPU and memory values have just changed, so the meter ranges and levels are
            // recomputed.
            ComputeMaxCpuMem();
        }

        /// <summary>
        /// Sets Loading only when the inventory node has at least one VirtualMachine child, then
        /// loads through the base class. Any exception is caught and Loading is cleared, so a
        /// failed load does not leave the list marked as loading. OnUpdate also clears Loading when
        /// the first update arrives.
        /// </summary>
        public override void AddItems(ManagedObject mo)
        {
            try
            {
                InventoryTreeNode node = VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
                if (Helper.InventoryHasChildOfType(node, typeof(VirtualMachine)))
                {   // only show if there is at least 1 VM
                    Loading = true;
                }

                base.AddItems(mo);
            }
            catch (Exception)
            {
                // may have been deleted, ignore
                if (Loading)
                {
                    Loading = false;
                }
            }
        }

        /// <summary>
        /// Checks in order of priority: a pending question beats template, template beats powered
        /// on, and everything else gets the plain image. Example: a powered-on VM waiting on a
        /// question shows the stuck image. With Config null, a template cannot be detected and the
        /// choice falls to power state.
        /// </summary>
        private int GetImageIndex(Vmomi.Vm.Summary summary)
        {
            VMImageIndex type;

            if (summary.Runtime.Question != null)
            {
                type = VMImageIndex.VirtualMachineStuck;
            }
            else if (summary.Config != null && summary.Config.Template)
            {
                type = VMImageIndex.VirtualMachineTemplate;
            }
            else if (summary.Runtime.PowerState == VirtualMachine.PowerState.PoweredOn)
            {
                type = VMImageIndex.VirtualMachineOn;
            }
            else
            {
                type = VMImageIndex.VirtualMachine;
            }

            return (int)type;
        }

        protected override void UpdateItem(ListViewItem item, Change change)
        {
            // Only the Summary property is handled here; every change, including Summary, is still
            // passed on to the base class.
            if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary)
            {
                UpdateVmSummary(item, change.Val as Vmomi.Vm.Summary);
            }
            base.UpdateItem(item, change);
        }

        //
        // FILLS IN ALL THE COLUMNS
        //
        private void UpdateVmSummary(ListViewItem item, Vmomi.Vm.Summary summary)
        {
            // First gathers strings from Config and Guest, with empty defaults for missing parts.
            // It then writes each column by position, and those positions must follow the order
            // AddSubItems creates the sub-items in. Most columns are written only when the text or
            // image changed.
            string tempString = "";
            string nameStr = "";
            string memSizeStr = "";
            string numVcpuStr = "";
            string numNicStr = "";
            string idStr = "";
            string notesStr = "";

            // With Config null, name, memory size, vCPU count, NIC count, id and notes all stay
            // empty.
            if (summary.Config != null)
            {
                nameStr = summary.Config.Name;
                if (summary.Config.MemorySizeMB != null)
                    memSizeStr = summary.Config.MemorySizeMB.ToString();
                if (summary.Config.NumCpu != null)
                    numVcpuStr = summary.Config.NumCpu.ToString();
                if (summary.Config.NumEthernetCards != null)
                    numNicStr = summary.Config.NumEthernetCards.ToString();
                idStr = summary.Config.Uuid;
                notesStr = summary.Config.Annotation;
            }

            string ipAddrStr = "";
            string toolStatusStr = "";
            string hostNameStr = "";
            string guestNameStr = "";
            // Guest OS name comes from the guest-reported full name first, then from the
            // configured full name; when both are absent, the Unknown resource string is used
            // below.
            if (summary.Guest != null)
            {
                if (summary.Guest.HostName != null)
                    hostNameStr = summary.Guest.HostName;
                if (summary.Guest.IpAddress != null)
                    ipAddrStr = summary.Guest.IpAddress;
                if (summary.Guest.GuestFullName != null)
                    guestNameStr = Inventory.PrettyPrintGuestOS(summary.Guest.GuestFullName);
                else if (summary.Config != null && summary.Config.GuestFullName != null)
                    guestNameStr = Inventory.PrettyPrintGuestOS(summary.Config.GuestFullName);
                if (summary.Guest.ToolsStatus != null)
                    toolStatusStr = PrettyPrint(summary.Guest.ToolsStatus);
            }
            else if (summary.Config != null && summary.Config.GuestFullName != null)
            {
                guestNameStr = Inventory.PrettyPrintGuestOS(summary.Config.GuestFullName);
            }

            if (guestNameStr.Length == 0)
            {
                guestNameStr = Resource.GetString("vpxClient.SummaryView.Unknown");
            }

            // Name
            TextObject to = (TextObject)GetObject(item, item.SubItems[0]);
            // Name column: both the drawing TextObject's text and the sub-item's own Text are
            // updated together.
            tempString = nameStr;
            if (to.TextList[0] != tempString)
            {
                to.TextList[0] = tempString;
                item.SubItems[0].Text = tempString;
            }
            // Row icon from GetImageIndex, for example the stuck image when the VM has a pending
            // question.
            int imageIndex = GetImageIndex(summary);
            if (to.ImageIndex != imageIndex)
            {
                to.ImageIndex = imageIndex;
            }

            // State
            to = (TextObject)GetObject(item, item.SubItems[1]);
            // State column: the text is the enum's display value, and the icon comes from the
            // state's enum name through GetVmStateIndex.
            VirtualMachine.PowerState state = summary.Runtime.PowerState;
            tempString = ServerEnumsList.mVMPowerState.Val(state);
            imageIndex = GetVmStateIndex(state.ToString());
            if (to.TextList[0] != tempString || to.ImageIndex != imageIndex)
            {
                to.TextList[0] = tempString;
                item.SubItems[1].Text = tempString;
                to.ImageIndex = imageIndex;
            }

            // Status
            ImageObject io = (ImageObject)GetObject(item, item.SubItems[2]);
            // Status column shows only an image, chosen from the overall status name.
            ManagedEntity.Status status = summary.OverallStatus;
            imageIndex = GetStatusImageIndex(status.ToString());
            if (io.ImageIndex != imageIndex)
            {
                io.ImageIndex = imageIndex;
            }

            // Host
            to = (TextObject)GetObject(item, item.SubItems[3]);
            // Host column: the name of the host object in Runtime.Host, looked up through the
            // client's object data.
            tempString = Globals.Vmomi.mData.GetObjectName(summary.Runtime.Host);
            if (to.TextList[0] != tempString)
            {
                to.TextList[0] = tempString;
                item.SubItems[3].Text = tempString;
            }

            // Overall CPU load
            if (summary.QuickStats_.OverallCpuUsage != null)
                ((VMItemInfo)item.Tag).OverallCpu = (int)summary.QuickStats_.OverallCpuUsage;
            else
                ((VMItemInfo)item.Tag).OverallCpu = 0;

            // Overall Memory load
            if (summary.QuickStats_.HostMemoryUsage != null)
                ((VMItemInfo)item.Tag).OverallMem = (int)summary.QuickStats_.HostMemoryUsage;
            else
                ((VMItemInfo)item.Tag).OverallMem = 0;

            // Guest Mem
            MeterObject m = (MeterObject)GetObject(item, item.SubItems[6]);
            // CPU and host memory above are only stored on the item info; ComputeMaxCpuMem draws
            // their meters. Guest memory is an integer percentage of configured memory, for
            // example 100*768/1024 = 75; AddSubItems set this meter's TotalRange to 100. If either
            // value is missing, the level is 0.
            if (summary.QuickStats_.GuestMemoryUsage != null && summary.Config != null && summary.Config.MemorySizeMB != null)
                m.Level = (100 * (int)summary.QuickStats_.GuestMemoryUsage / (int)summary.Config.MemorySizeMB);
            else
                m.Level = 0;

            // Guest OS
            to = (TextObject)GetObject(item, item.SubItems[7]);
            // Guest OS column, never blank because of the Unknown fallback above.
            tempString = guestNameStr;
            if (to.TextList[0] != tempString)
            {
                to.TextList[0] = tempString;
                item.SubItems[7].Text = tempString;
            }

            // Memory Size
            tempString = memSizeStr;
            // Memory size, vCPU count and NIC count are plain numeric sub-items with no drawing
            // object, so only their Text is compared.
            if (item.SubItems[8].Text != tempString)
            {
                item.SubItems[8].Text = tempString;
            }

            // Number of Vcpus
            tempString = numVcpuStr;
            if (item.SubItems[9].Text != tempString)
            {
                item.SubItems[9].Text = tempString;
            }

            // Number of Nics
            tempString = numNicStr;
            if (item.SubItems[10].Text != tempString)
            {
                item.SubItems[10].Text = tempString;
            }

            // Up Time
            tempString = "";
            // Up time comes from BootTime; with no boot time, the column is empty. The text is
            // recomputed only when a new Summary arrives.
            if (summary.Runtime.BootTime != null)
            {
                tempString = Helper.GetUpTime((DateTime) summary.Runtime.BootTime);
            }
            if (item.SubItems[11].Text != tempString)
            {
                item.SubItems[11].Text = tempString;
            }

            // IP Address
            to = (TextObject)GetObject(item, item.SubItems[12]);
            // IP address column, empty when the guest reports no address.
            tempString = ipAddrStr;
            if (to.TextList[0] != tempString)
            {
                to.TextList[0] = tempString;
                item.SubItems[12].Text = tempString;
            }

            // EvteTo Tools Status
            to = (TextObject)GetObject(item, item.SubItems[13]);
            // Tools status column, empty when Guest or its ToolsStatus is missing.
            tempString = toolStatusStr;
            if (to.TextList[0] != tempString)
            {
                to.TextList[0] = tempString;
                item.SubItems[13].Text = tempString;
            }

            // Host Name
            tempString = hostNameStr;
            // Guest host name, VM id and notes below are simple text sub-items compared by Text
            // alone.
            if (item.SubItems[14].Text != tempString)
            {
                item.SubItems[14].Text = tempString;
            }

            // VM ID
            tempString = idStr;
            if (item.SubItems[15].Text != tempString)
            {
                item.SubItems[15].Text = tempString;
            }

            // Notes
            tempString = notesStr;
            if (item.SubItems[16].Text != tempString)
            {
                item.SubItems[16].Text = tempString;
            }
        }

        public override bool AddSubItems(ListViewItem item, Object obj)
        {
            // Creates 17 sub-items, and UpdateVmSummary reads them as SubItems[0] through [16] in
            // exactly this order. The second argument is the column tag; OnBeginEdit checks for
            // "Name" and OnLinkLabelClicked checks for "Runtime.Host". Meters start at -1 until
            // the first update sets their level.
            AddTextSubItem(item, "Name", (int)VMSubItemIndex.NameIndex, "");
            AddTextSubItem(item, "Runtime.State", (int)VMSubItemIndex.StateIndex, "");
            AddImageSubItem(item, "OverallStatus", (int)VMSubItemIndex.StatusIndex, 0);
            AddTextSubItem(item, "Runtime.Host", (int)VMSubItemIndex.HostIndex, "");
            AddMeterSubItem(item, "OverallCpuLoad", (int)VMSubItemIndex.TotalCPUIndex, -1);
            AddMeterSubItem(item, "OverallMemoryUtilization", (int)VMSubItemIndex.TotalMemoryIndex, -1);
            MeterObject m = AddMeterSubItem(item, "GuestMemoryUtilization", (int)VMSubItemIndex.GuestMemoryIndex, -1);

            // the max usage can go over the memory size, so can't depend on the default
            // TotalRange (which is based on the vm memory size).  Set it to 100 for percent.
            m.TotalRange = 100;

            AddTextSubItem(item, "GuestInfo.GuestName", (int)VMSubItemIndex.GuestOsIndex, "");
            AddNumericSubItem(item, "MemorySizeMB", (int)VMSubItemIndex.MemorySizeIndex, "");
            AddNumericSubItem(item, "NumVcpu", (int)VMSubItemIndex.NumCpuIndex, "");
            AddNumericSubItem(item, "NumNic", (int)VMSubItemIndex.NumNicIndex, "");
            AddSimpleTextSubItem(item, "RuntimeInfo.BootTime", (int)VMSubItemIndex.UpTimeIndex, "");
            AddTextSubItem(item, "GuestInfo.IpAddress", (int)VMSubItemIndex.GuestIpIndex, "");
            AddTextSubItem(item, "Guest.ToolsStatus_", (int)VMSubItemIndex.GuestStatusIndex, "");
            AddSimpleTextSubItem(item, "Guest.Hostname", (int)VMSubItemIndex.GuestHostNameIndex, "");
            AddSimpleTextSubItem(item, "Uuid", (int)VMSubItemIndex.UuidIndex, "");
            AddSimpleTextSubItem(item, "Notes", (int)VMSubItemIndex.ConfigNotesIndex, "");
            // obj is expected to be the change array for this row's VM; it is applied at once so
            // the row starts filled.
            VpxDebug.Assert(obj is ChangeArray);

            UpdateItem(item, (ChangeArray) obj);

            return true;
        }

        //
        // Links
        //
        public override void OnLinkLabelClicked(TextObject textObject)
        {
            // The link text holds an object suid, which is resolved back to an object. Navigation
            // happens only for the Runtime.Host column; clicks in other link columns, or on a suid
            // that does not resolve, do nothing.
            ManagedObject selectedMo = Globals.Vmomi.mData.GetObjectFromSuid(textObject.LinkLabelText);

            if (selectedMo != null)
            {
                string textClickedTag = (string)((ColumnHeaderEx)textObject.Tag).Tag;
                if (textClickedTag == "Runtime.Host")
                {
                    VpxClient.Common.Globals.TheApp.NavigateTo(selectedMo);
                }
            }
        }

        /// <summary>
        /// get the index of correct image of vm state
        /// </summary>
        /// <param name="state">the state of vm</param>
        private int GetVmStateIndex(string state)
        {
            // The two migrating names share one image. Any other name, null included, gets the
            // powered-off image.
            switch (state)
            {
                case "PoweredOn":
                    return (int)VMStateImageIndex.StatePoweredOn;
                case "Suspended":
                    return (int)VMStateImageIndex.StateSuspended;
                case "PoweredOff":
                    return (int)VMStateImageIndex.StatePoweredOff;
                case "_hotmigrating":
                case "_coldmigrating":
                    return (int)VMStateImageIndex.StateMigrating;
                default:
                    return (int)VMStateImageIndex.StatePoweredOff;
            }
        }

        /// <summary>
        /// get the index of correct image of vm status
        /// </summary>
        /// <param name="status">the status of vm</param>
        private int GetVmStatusIndex(string status)
        {
            // Maps lowercase status names to images; any other name gets the grey image.
            switch (status)
            {
                case "green":
                    return (int)VMStatusImageIndex.StatusGreen;
                case "yellow":
                    return (int)VMStatusImageIndex.StatusYellow;
                case "red":
                    return (int)VMStatusImageIndex.StatusRed;
                default:
                    return (int)VMStatusImageIndex.StatusGrey;
            }
        }

        //
        // Context menus
        //
        public override void DoContextMenu(ListViewItem item, Point pt)
        {
            // Rename is offered only when one item is selected and the clicked column is set,
            // visible and editable. Templates and ordinary VMs wire OnRename to different menu
            // entries. The menu is built anew on each call, and selection[0] is cast to
            // VirtualMachine.
            ArrayList selection = GetSelection();
            if (selection != null)
            {
                bool enableRename = true;
                InventoryContextMenus menu = new InventoryContextMenus(selection);

                if (SubitemSelectionIndex == -1 || ColumnHidden(SubitemSelectionIndex) || !CanEdit(SubitemSelectionIndex) ||
                    selection.Count > 1)
                {
                    enableRename = false;
                }
                else if (Globals.Vmomi.InventoryData.IsVirtualMachineTemplate((VirtualMachine)selection[0]))
                {
                    menu.TemplateRename.Click += new System.EventHandler(this.OnRename);
                }
                else
                {
                    menu.VmRename.Click += new System.EventHandler(this.OnRename);
                }

                menu.ShowVmMenu(pt, enableRename);
            }
        }

        // Default context menu shown when a user right clicks on  non-selected item
        public override void DoDefaultContextMenu(Point pt)
        {
            // Builds a menu with a single New VM entry, enabled by a rule chosen from the current
            // object's type. The cluster check comes before the HostSystem/ComputeResource check,
            // so clusters use their own rule. Any other type leaves the entry disabled. The common
            // default entries follow after a separator.
            ContextMenuEx cm = new ContextMenuEx();

            EventHandler myEventHandler = new EventHandler(this.MenuOnClick);
            MenuItemEx item;

            item = new MenuItemEx(Resource.GetString("vpxClient.VMList.NewVM"), myEventHandler, (int)VMListDefaultContextMenuIndex.NewVmIndex);

            // Disable "NewVM" menu item if it is not permitted
            if (m_managedObject is ClusterComputeResource)
            {
                item.Enabled = Helper.ShowNewVmCommandInCluster(m_managedObject);
            }
            else if (m_managedObject is HostSystem || m_managedObject is ComputeResource)
            {
                InventoryTreeNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(m_managedObject);
                if (m_managedObject is ComputeResource)
                {
                    // For a plain compute resource, the host-system node under it decides whether
                    // the command is allowed.
                    node = ((ComputeResourceNode)node).GetHostSystemNode();
                }
                item.Enabled = Helper.ShowNewVmCommandInHost((HostSystemNode)node);
            }
            else if (m_managedObject is ResourcePool)
            {
                item.Enabled = Helper.ShowNewVmCommandInResPool(m_managedObject);
            }
            else if (m_managedObject is Datacenter)
            {
                item.Enabled = Helper.ShowNewVmCommandInDatacenter(m_managedObject);
            }
            else if (m_managedObject is Folder)
            {
                item.Enabled = Helper.ShowNewVmCommandInFolder(m_managedObject);
            }
            else
            {
                item.Enabled = false;
            }
            cm.MenuItems.Add(item);
            // Called after the item has been added to the menu.
            item.PostInit();

            cm.AddSeparator();

            // Add general default context menu
            AddDefaultContextMenu(cm);
            cm.Show(this, pt);
        }

        public void MenuOnClick(Object sender, System.EventArgs e)
        {
            // Dispatches on the Index given when the item was built; NewVmIndex creates a VM in
            // the currently shown object.
            MenuItemEx menuItem = (MenuItemEx)sender;
            switch (menuItem.Index)
            {
                case (int)VMListDefaultContextMenuIndex.NewVmIndex:
                    Helper.DoNewVM(m_managedObject);
                    break;
            }
        }

        public override void DoRefresh()
        {
            // Order matters: reload the rows after the base refresh, then reapply the header
            // layout.
            base.DoRefresh();
            // Refresh the vms
            AddItems();
            // The width of hidden columns is 0. After refresh ,they still have 0 width.
            GetHeaderProp();
        }

        public override void DoItemDrag(Object sender, ItemDragEventArgs e)
        {
            // The drag payload is the suids of all selected VMs joined by single spaces, for
            // example "a b" for two VMs, with no trailing space. Move or copy is allowed.
            string moids = "";

            foreach (ListViewItem item in this.SelectedItems)
            {
                if (moids != "")
                    moids += " ";
                ItemInfo info = (ItemInfo)item.Tag;
                moids += ((VirtualMachine) info.Tag).Suid;;
            }

            DoDragDrop(moids, DragDropEffects.Move | DragDropEffects.Copy);
        }
        //
        // Edit functions
        //
        public override bool DuplicateText(string name, int index)
        {
            // Trims before checking, so " web01 " counts as a duplicate of "web01"; a duplicate
            // also shows a message.
            name = name.Trim();
            bool duplicate = base.DuplicateText(name, index);
            if (duplicate)
            {
                DoDisplayMessage(Resource.GetString("vpxClient.VMList.DuplicateName"));
            }
            return duplicate;
        }

        public override bool OnBeginEdit(ListViewItem item, ListViewSubItem subItem, object tag)
        {
            // Custom columns use the base rule. Otherwise, only the column tagged "Name" is
            // editable, and only when HasRenameEnabled allows it for the row's entity.
            if (CustomColumn(m_textBoxIndex))
            {
                return base.OnBeginEdit(item, subItem, tag);
            }

            //
            // only name field can be edited, and VM names must be unique
            //
            String s = (String)tag;
            return (s == "Name" && Helper.HasRenameEnabled(GetItemTag(item) as ManagedEntity));
        }

        public override bool OnEndEdit(ListViewItem item, string text, object tag)
        {
            if (CustomColumn(m_textBoxIndex))
            {
                return base.OnEndEdit(item, text, tag);
            }

            // Returns true on every path here. An empty name after trimming shows a message and
            // escapes the edit without renaming. A failed server rename shows the exception
            // message and also escapes the edit.
            bool retVal = true;
            text = text.Trim();

            if (text == "")
            {
                DoDisplayMessage(Resource.GetString("vpxClient.NameMustBeSpecified"));
                EscapeEdit = true;
                return retVal;
            }

            try
            {
                VirtualMachine Vm = (Vmomi.VirtualMachine) ((ItemInfo)item.Tag).Tag;
                Vm.Rename(text);
            }
            catch (Exception e)
            {
                DoDisplayMessage(e.Message);
                EscapeEdit = true;
            }

            return retVal;
        }

        private void OnRename(object sender, EventArgs e)
        {
            // Opens the editor on the first selected item in the clicked column; DoContextMenu
            // connects this handler only when exactly one item is selected.
            this.CreateTextBox(SelectedItems[0] , SubitemSelectionIndex);
        }


        //
        // Event handlers
        //
        protected override void OnLostFocus(EventArgs e)
        {
            // Publishes the current selection to the application before focus leaves the list.
            VpxClient.Common.Globals.TheApp.CurrSelectionObject =
                GetSelection();
            base.OnLostFocus (e);
        }

        //
        // DELETE
        //
        /// <summary>
        /// Handle delete of VMs that are not powered on
        /// </summary>
        /// <returns></returns>
        public override bool DoDelete()
        {
            // Removes only the selected VMs whose inventory node is not PoweredOn; powered-on VMs
            // are left as they are. Example: select three with one running, and two are removed
            // and true is returned. If all are running, nothing is removed and false is returned.
            // Each selected VM needs an inventory node.
            ArrayList selection = GetSelection();

            if (selection != null && selection.Count > 0)
            {
                ArrayList poweredOffVmsList = new ArrayList();

                foreach (VirtualMachine vm in selection)
                {
                    VirtualMachineNode vmNode = (VirtualMachineNode)
                        Globals.Vmomi.InventoryData.GetNodeFromObject(vm);
                    if (vmNode.PowerState != VirtualMachine.PowerState.PoweredOn)
                    {
                        poweredOffVmsList.Add(vm);
                    }
                }

                if (poweredOffVmsList.Count > 0)
                {
                    Common.UiCommands.VirtualMachine.RemoveMulti(poweredOffVmsList, false);
                    return true;
                }
            }
            return false;
        }

        public override bool CanEdit(ListViewItem item, int index)
        {
            // Custom columns use the base rule. Other columns are editable only when the VM's node
            // is powered on, powered off or suspended, and any other power state gives false. Any
            // exception is shown in a dialog and gives false.
            try
            {
                if (CustomColumn(index))
                {
                    return base.CanEdit(item, index);
                }

                VirtualMachine Vm = (VirtualMachine) ((ItemInfo)item.Tag).Tag;

                VirtualMachineNode node = (VirtualMachineNode)
                    Globals.Vmomi.InventoryData.GetNodeFromObject(Vm);

                if ( node.PowerState == VirtualMachine.PowerState.PoweredOn ||
                     node.PowerState == VirtualMachine.PowerState.PoweredOff ||
                     node.PowerState == VirtualMachine.PowerState.Suspended )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                Dialogs.ShowException(e);
                return false;
            }
        }

        public override ItemInfo CreateItemInfo(object tag)
        {
            // Creates a VMItemInfo so each row can carry OverallCpu and OverallMem; every cast to
            // VMItemInfo in this class relies on it.
            VMItemInfo ii = new VMItemInfo();
            ii.Tag = tag;
            ii.ID = GetItemID(tag);
            return ii;
        }

        /// <summary>
        /// Raises the values passed in to the largest OverallCpu and OverallMem among all rows.
        /// Starting from -1 with rows of 0, 1500 and 500 gives 1500.
        /// </summary>
        private void GetMax(ref int maxCpu, ref int maxMem)
        {
            foreach (ListViewItem item in this.Items)
            {
                if (maxCpu < ((VMItemInfo)item.Tag).OverallCpu)
                    maxCpu = ((VMItemInfo)item.Tag).OverallCpu;
                if (maxMem < ((VMItemInfo)item.Tag).OverallMem)
                    maxMem = ((VMItemInfo)item.Tag).OverallMem;
            }
        }

        /// <summary>
        /// Scales both meters to the busiest VM. Example with CPU values 500, 1500 and 0: the
        /// maximum is 1500, so the first meter shows 500 of 1500, the second is full, and the zero
        /// row keeps its previous range with level 0. A range is set only when both the maximum and
        /// the row's own value are positive, so a zero range is never set.
        /// </summary>
        private void ComputeMaxCpuMem()
        {
            if (this.Items.Count == 0)
                return;

            int maxCpu = -1;
            int maxMem = -1;
            GetMax(ref maxCpu, ref maxMem);

            // Update every item
            foreach (ListViewItem item in this.Items)
            {
                MeterObject m = (MeterObject)GetObject(item, item.SubItems[4]);
                if (0 < maxCpu && 0 < ((VMItemInfo)item.Tag).OverallCpu)
                    m.TotalRange = maxCpu;
                m.Level = ((VMItemInfo)item.Tag).OverallCpu;
                m = (MeterObject)GetObject(item, item.SubItems[5]);
                if (0 < maxMem && 0 < ((VMItemInfo)item.Tag).OverallMem)
                    m.TotalRange = maxMem;
                m.Level = ((VMItemInfo)item.Tag).OverallMem;
            }
        }

        protected override void OnUpdate(FilterUpdateArray fUpdates)
        {
            // The first update means loading has finished.
            if (this.Loading)
            {
                this.Loading = false;
            }

            // The base class applies the changes, which reach UpdateItem and UpdateVmSummary.
            base.OnUpdate(fUpdates);

            // the quickstats poll has to be after the regular poll
            if (mQuickstatPoll == null)
            {
                // Created only once the regular updates have started, so it is built for the
                // object currently set.
                CreateQuickStatsFilter();
            }
            // Summary updates may have changed CPU and memory values, so the meters are rescaled.
            ComputeMaxCpuMem();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the poller, as SetManagedObject does, before the base class disposes the
            // control.
            if (mQuickstatPoll != null)
            {
                mQuickstatPoll.Destroy();
                mQuickstatPoll = null;
            }

            base.Dispose(disposing);
        }
    }
}
