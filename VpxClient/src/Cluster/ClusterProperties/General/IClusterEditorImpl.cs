/*
 * Presents one cluster's settings for editing and writes the changes back to the server.
 * Initialize must run first: it reads the cluster's current configuration and loads its name and
 * each section (DRS, HA, rules, per-VM automation and availability) into a dedicated sub-editor.
 * Reconfigure then gathers a change spec from every sub-editor, may ask the user to confirm
 * turning DRS off, sends the spec as an incremental update, and finally renames the cluster if the
 * name was edited.
 */
using System;
using System.Windows.Forms;

using VirtualInfrastructure;

using VpxClientCommon = VpxClient.Common;

namespace VpxClient.Cluster.ClusterProperties.General
{
   internal class IClusterEditorImpl
      : IClusterEditor
   {
      /// <summary>
      /// Passed both to the sub-editors' spec builders and to the Reconfigure call, so the
      /// collected specs and the server call use the same incremental mode.
      /// </summary>
      private const bool mIncrementalUpdate = true;
      private Vmomi.ClusterComputeResource mCluster;
      private Vmomi.Cluster.ConfigInfo mClusterConfigInfo;
      private Vmomi.Cluster.ConfigSpec mClusterConfigSpec;

      /// <summary>
      /// The DRS editor is also handed to the VM automation editor in Initialize, so these two
      /// editors work together.
      /// </summary>
      private VpxClient.Cluster.ClusterProperties.DRS.IClusterDrsEditorImpl mClusterDrsEditor
        = new VpxClient.Cluster.ClusterProperties.DRS.IClusterDrsEditorImpl();
      private VpxClient.Cluster.ClusterProperties.DAS.IClusterDasEditorImpl mClusterDasEditor
        = new VpxClient.Cluster.ClusterProperties.DAS.IClusterDasEditorImpl();

      private VpxClient.Cluster.ClusterProperties.DRS.Rules.IClusterRulesEditorImpl mClusterRulesEditor
        = new VpxClient.Cluster.ClusterProperties.DRS.Rules.IClusterRulesEditorImpl();

      private VpxClient.Cluster.ClusterProperties.DAS.IVmAutomationEditorImpl mVmAutomationEditor
         = new VpxClient.Cluster.ClusterProperties.DAS.IVmAutomationEditorImpl();
      private VpxClient.Cluster.ClusterProperties.DAS.IVmAvailabilityEditorImpl mVmAvailabilityEditor
         = new VpxClient.Cluster.ClusterProperties.DAS.IVmAvailabilityEditorImpl();
      private VpxClient.Common.ControlBinding.TextField mClusterName
         = new VpxClient.Common.ControlBinding.TextField();


      public IClusterEditorImpl() {
      }

      /// <summary>
      /// Must be called before Reconfigure or any use of the sub-editors, since it sets mCluster
      /// and loads every editor from one snapshot of the cluster configuration.
      /// </summary>
      public void Initialize( Vmomi.ClusterComputeResource cluster ) {
         mCluster = cluster;

         mClusterConfigInfo = mCluster.GetConfiguration();
         mClusterConfigSpec = Vmomi.Cluster.ConfigSpec.NewInstance();

         mClusterName.Text = VpxClientCommon.Globals.Vmomi.InventoryData.GetObjectName( mCluster );
         // Clears the flag after loading so the name shown at start does not count as a user edit
         // and does not trigger a rename in Reconfigure.
         mClusterName.Modified = false;

         mClusterDrsEditor.Initialize( mClusterConfigInfo.DrsConfig );
         mClusterDasEditor.Initialize( mClusterConfigInfo.DasConfig );

         mClusterRulesEditor.Initialize( mClusterConfigInfo.Rule, mCluster );

         // The VM list is built once and shared, so the automation and availability editors list
         // the same set of VMs.
         Vmomi.VirtualMachineArray clusterVMs = GetClusterVirtualMachineArray();
         mVmAutomationEditor.Attach( clusterVMs, mClusterConfigInfo.DrsVmConfig, mClusterDrsEditor );
         mVmAvailabilityEditor.Initialize( clusterVMs, mClusterConfigInfo.DasVmConfig );
      }

      /// <summary>
      /// Walks every host in the cluster and appends each host's VMs in host order; a cluster with
      /// no hosts yields an empty array.
      /// </summary>
      private Vmomi.VirtualMachineArray GetClusterVirtualMachineArray() {
         Vmomi.HostSystemArray hosts = mCluster.GetHost();
         Vmomi.VirtualMachineArray vms = new Vmomi.VirtualMachineArray();

         foreach( Vmomi.HostSystem host in hosts ) {
            foreach( Vmomi.VirtualMachine vm in host.GetVm() ) vms.Append( vm );
         }

         return vms;
      }

      /// <summary>
      /// Returns true only when the spec was sent; a false return means the user declined the DRS
      /// warning and nothing on the server changed.
      /// </summary>
      public bool Reconfigure() {
         Vmomi.Cluster.ConfigSpec reconfigSpec = BuildClusterReconfigSpec();

         bool shouldReconfig = true;
         // Any value other than true counts as DRS being turned off, which triggers the resource
         // pool check below.
         if( reconfigSpec.DrsConfig.Enabled != true ) {
            //	reconfigure DRS setting to false
            VpxClient.Common.InventoryData.ClusterNode clusterNode = (VpxClient.Common.InventoryData.ClusterNode)VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject( mCluster );
            VpxClient.Common.InventoryData.ResourcePoolNode rp = clusterNode.GetRootResourcePool();
            if( rp != null ) {
               // The warning is shown at most once: the loop breaks at the first child that is a
               // resource pool, whatever the answer.
               foreach( VpxClient.Common.InventoryData.InventoryTreeNode node in rp.childNodes ) {
                  if( node.ManagedObject is Vmomi.ResourcePool ) {
                     // Show a warning
                     string Message = VpxClient.Common.Localization.Resource.GetString( "General.IClusterEditorImpl.DisableDRS" );
                     // The default button is No, so pressing Enter cancels the whole
                     // reconfiguration, including the rename.
                     if( VpxClient.Common.Util.Dialogs.ShowWarning( Message,
                        VpxClient.Common.Localization.Resource.GetString( "Common.Util.Warning" ),
                        MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2 ) == DialogResult.No ) {
                        shouldReconfig = false;
                     }
                     break;
                  }
               }
            }
         }
         if( shouldReconfig ) {
            // The settings are sent before the rename, so the cluster is renamed only after a
            // successful reconfigure and only when the user confirmed.
            mCluster.Reconfigure( reconfigSpec, mIncrementalUpdate );

            // Surrounding spaces are trimmed before the name is sent, so a name such as "  Prod  "
            // becomes "Prod".
            ClusterName.Text = ClusterName.Text.Trim();
            if( mClusterName.Modified ) {
               mCluster.Rename( ClusterName.Text );
               // Reset so that a second Reconfigure call does not rename the cluster again.
               mClusterName.Modified = false;
            }
         }

         return shouldReconfig;
      }

      /// <summary>
      /// Each sub-editor adds its own part of the spec; the VM-level and rules editors also get the
      /// incremental flag.
      /// </summary>
      private Vmomi.Cluster.ConfigSpec BuildClusterReconfigSpec() {
         Vmomi.Cluster.ConfigSpec ccs = new Vmomi.Cluster.ConfigSpec();

         ccs.DasVmConfigSpec = mVmAvailabilityEditor.BuildReconfigureSpec( mIncrementalUpdate );
         ccs.DrsVmConfigSpec = mVmAutomationEditor.BuildReconfigureSpec( mIncrementalUpdate );

         ccs.DasConfig = mClusterDasEditor.BuildReconfigureSpec();
         ccs.DrsConfig = mClusterDrsEditor.BuildReconfigureSpec();

         ccs.RulesSpec = mClusterRulesEditor.BuildReconfigureSpec( mIncrementalUpdate );

         return ccs;
      }

      public VpxClient.Cluster.ClusterProperties.DRS.IClusterDrsEditor ClusterDrsEditor {
         get { return mClusterDrsEditor; }
      }

      public VpxClient.Cluster.ClusterProperties.DAS.IClusterDasEditor ClusterDasEditor {
         get { return mClusterDasEditor; }
      }

      public VpxClient.Cluster.ClusterProperties.DRS.Rules.IClusterRulesEditor ClusterRulesEditor {
         get { return mClusterRulesEditor; }
      }

      public VpxClient.Common.ControlBinding.ITextField ClusterName {
         get {
            VpxDebug.Assert( null != mClusterName );
            return mClusterName;
         }
      }

      public VpxClient.Cluster.ClusterProperties.DAS.IVmAutomationEditor VmAutomationEditor {
         get { return mVmAutomationEditor; }
      }

      public VpxClient.Cluster.ClusterProperties.DAS.IVmAvailabilityEditor VmAvailabilityEditor {
         get { return mVmAvailabilityEditor; }
      }

      /// <summary>
      /// Collects the same host-by-host VM list as GetClusterVirtualMachineArray and needs
      /// Initialize to have set mCluster.
      /// </summary>
      public Vmomi.VirtualMachineArray GetClusterVMs() {
         // get the array of hosts
         Vmomi.VirtualMachineArray vmArray = new Vmomi.VirtualMachineArray();
         Vmomi.HostSystemArray hosts = mCluster.GetHost();
         Vmomi.VirtualMachineArray vmsOfHost;
         foreach( Vmomi.HostSystem host in hosts ) {
            vmsOfHost = host.GetVm();
            foreach( Vmomi.VirtualMachine vm in vmsOfHost ) {
               vmArray.Append( vm );
            }
         }
         return vmArray;
      }
   }
}
