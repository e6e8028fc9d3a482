/*
 * Toolbar shown for a selected datacenter, with New Folder, New Cluster and Add Host buttons.
 * SetObject looks up the datacenter's inventory node and keeps its root host folder and root VM
 * folder, and each click passes one of those folders to a Folder command. The navigation view's
 * tree style decides whether New Folder targets the host folder or the VM folder, so the toolbar
 * listens for tree-style changes. DisableNoPrivilegeButtons first runs RefreshToolbar to set
 * states from the permitted child types, then disables buttons the Helper checks reject and marks
 * missing privileges with a tooltip.
 */
using System;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Localization;
using static VpxClient.Common.UiCommands;
using VpxClient.Common.Util;


namespace VpxClient.Toolbars
{
    public partial class DatacenterToolbar : InventoryToolbar
	{
		/// <summary>
		/// Button IDs given to AddButton and matched again in OnButtonClicked and GetButton; a
		/// change must keep all three uses equal.
		/// </summary>
		public const string ID_NEWFOLDER = "NewFolder";
		public const string ID_NEWCLUSTER = "NewCluster";
		public const string ID_ADDHOST = "AddHost";

        System.ComponentModel.Container components = null;

        /// <summary>
        /// Root folders of the current datacenter, filled by SetObject and null when no object or
        /// node is set; every button click passes one of them as the parent for the new item.
        /// </summary>
        private Vmomi.Folder mRootHostFolder;
        private Vmomi.Folder mRootVmFolder;

        private EvteTo.CustomControls.ButtonEx mButtonNewFolder;
        private EvteTo.CustomControls.ButtonEx mButtonAddHost;
        private EvteTo.CustomControls.ButtonEx mButtonNewCluster;

		/// <summary>
		/// Class constructor
		/// </summary>
		#region public DatacenterToolbar()

		public DatacenterToolbar()
		{
            InitializeComponent();

            mButtonNewFolder = AddButton(ID_NEWFOLDER,
                Resource.GetString("Toolbars.DatacenterToolbar.NewFolder"),
                Resource.GetString("Toolbars.DatacenterToolbar.NewFolder"),
                "buttons/new-folder");

            mButtonNewCluster = AddButton(ID_NEWCLUSTER,
                Resource.GetString("Toolbars.DatacenterToolbar.NewCluster"),
                Resource.GetString("Toolbars.DatacenterToolbar.NewCluster"),
                "buttons/new-cluster");

            mButtonAddHost = AddButton(ID_ADDHOST,
                Resource.GetString("Toolbars.DatacenterToolbar.AddHost"),
                Resource.GetString("Toolbars.DatacenterToolbar.AddHost"),
                "buttons/new-host");
		
            // The global nav view's event holds a reference to this toolbar until Dispose removes
            // the handler.
            Globals.TheNavView.TreeStyleChanged += new EventHandler(OnNavViewTreeStyleChange);
		}

		#endregion
		
		public override void SetObject(VirtualInfrastructure.ManagedObject obj)
		{
			// must early out here to avoid NPE from last steps
			if (obj == ManagedObject)
				return;
			// The base object is replaced before the folders are cleared, so a null object or a
			// missing node leaves both folders null rather than pointing at the previous
			// datacenter.
			base.SetObject(obj);
            mRootHostFolder = null;
            mRootVmFolder = null;

            if (obj == null) return;

            // The node found for obj is cast to DatacenterNode, so this toolbar expects only
            // datacenters; the cast throws for a node of another type.
            Common.InventoryData.DatacenterNode dcNode = (Common.InventoryData.DatacenterNode)
                Globals.Vmomi.InventoryData.GetNodeFromObject(obj);

            if (dcNode == null) return;

            // Each root folder is optional on the node; a missing one leaves its field null.
            if (dcNode.RootComputeResourceFolder != null)
            {
                mRootHostFolder = (Vmomi.Folder) dcNode.RootComputeResourceFolder.ManagedObject;
            }
            if (dcNode.RootVirtualMachineFolder != null)
            {
                mRootVmFolder = (Vmomi.Folder) dcNode.RootVirtualMachineFolder.ManagedObject;
            }
        }

		public override void OnButtonClicked(EvteTo.CustomControls.ButtonEx button)
		{
            base.OnButtonClicked(button);
            switch(button.ID)
            {
                case ID_NEWFOLDER:
                    // Physical tree style puts the new folder under the host folder, any other
                    // style under the VM folder; RefreshToolbar picks the matching icon by the
                    // same test.
                    if (Globals.TheNavView.TreeStyle == NavView.TreeStyles.Physical)
                    {
                        Folder.CreateFolder(mRootHostFolder);
                    }
                    else
                    {
                        Folder.CreateFolder(mRootVmFolder);
                    }
                    break;

                case ID_NEWCLUSTER:
                    // Clusters and hosts always go under the root host folder, whatever the tree
                    // style.
                    Folder.CreateCluster(mRootHostFolder);
                    break;

				case ID_ADDHOST:
                    Folder.AddHost(mRootHostFolder);
					break;
			}
		}

        /// <summary>
        /// Sets the New Folder icon from the tree style and enables each button only if the
        /// datacenter permits a child of the matching type: HostSystem for Add Host,
        /// ClusterComputeResource for New Cluster, Folder for New Folder.
        /// </summary>
        private void RefreshToolbar()
        {
            if (Globals.TheNavView.TreeStyle == NavView.TreeStyles.Physical)
            {
                mButtonNewFolder.BackgroundImageEx = new System.Drawing.Bitmap(
                    Resource.GetImage("buttons/new-folder"));
            } 
            else
            {
                mButtonNewFolder.BackgroundImageEx = new System.Drawing.Bitmap(
                    Resource.GetImage("buttons/new-vm-folder"));
            }

            
            Vmomi.Datacenter dc = (Vmomi.Datacenter) mManagedObject;
            if (Datacenter.IsNewOfChildTypePermitted(dc, typeof(Vmomi.HostSystem)))
            {
                mButtonAddHost.State = EvteTo.CustomControls.ButtonState.Enabled;
            }
            else
            {
                mButtonAddHost.State = EvteTo.CustomControls.ButtonState.Disabled;
            }

            if (Datacenter.IsNewOfChildTypePermitted(dc, typeof(Vmomi.ClusterComputeResource)))
            {
                mButtonNewCluster.State = EvteTo.CustomControls.ButtonState.Enabled;
            }
            else
            {
                mButtonNewCluster.State = EvteTo.CustomControls.ButtonState.Disabled;
            }

            if (Datacenter.IsNewOfChildTypePermitted(dc, typeof(Vmomi.Folder)))
            {
                mButtonNewFolder.State = EvteTo.CustomControls.ButtonState.Enabled;
            }
            else
            {
                mButtonNewFolder.State = EvteTo.CustomControls.ButtonState.Disabled;
            }
        } // RefreshToolbar

        public override void DisableNoPrivilegeButtons()
        {
            // RefreshToolbar runs first so its states are the baseline; the checks below can only
            // disable further, and their else branches just clear the tooltip.
            RefreshToolbar();
            
            Vmomi.ManagedEntity me = (Vmomi.ManagedEntity) ManagedObject;
            EvteTo.CustomControls.ButtonEx button = GetButton(ID_NEWFOLDER);
            // A button disabled by a Helper check gets the no-privilege tooltip only when the user
            // also lacks the matching privilege on the datacenter.
            if (Helper.ShowNewFolderCommandInDatacenter(ManagedObject) == false)
            {
                button.State = EvteTo.CustomControls.ButtonState.Disabled;
                if (!Helper.CheckPrivilegeOnEntity(
                    me, VmomiSupport.PrivilegeIds.Folder.Create))
                {
                    Helper.SetNoPrivilegeTooltip(this, button);
                }
            }
            else
            {
                Helper.RemoveNoPrivilegeTooltip(this, button);
            }

            button = GetButton(ID_NEWCLUSTER);
            if (Helper.ShowNewClusterCommandInFolder(ManagedObject) == false)
            {
                button.State = EvteTo.CustomControls.ButtonState.Disabled;
                if (!Helper.HasPrivilege(me, null, null,
                    VmomiSupport.PrivilegeIds.Host.Inventory.CreateCluster))
                {
                    Helper.SetNoPrivilegeTooltip(this, button);
                }
            }
            else
            {
                Helper.RemoveNoPrivilegeTooltip(this, button);
            }

            button = GetButton(ID_ADDHOST);
            if (Helper.ShowAddHostCommandInDatacenter(ManagedObject) == false)
            {
                button.State = EvteTo.CustomControls.ButtonState.Disabled;
                if (!Helper.CheckPrivilegeOnEntity((Vmomi.ManagedEntity)ManagedObject,
                    VmomiSupport.PrivilegeIds.Host.Inventory.AddStandaloneHost))
                {
                    Helper.SetNoPrivilegeTooltip(this, button);
                }
            }
            else
            {
                Helper.RemoveNoPrivilegeTooltip(this, button);
            }
        }

 		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
                // A new delegate for the same method and target equals the one added in the
                // constructor, so this removes that subscription; without it the nav view would
                // keep calling RefreshToolbar on a disposed toolbar.
                Globals.TheNavView.TreeStyleChanged -= new EventHandler(OnNavViewTreeStyleChange);
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// A tree style change alters both the New Folder icon and the folder it targets, so the
        /// toolbar state is recomputed.
        /// </summary>
        private void OnNavViewTreeStyleChange(object sender, EventArgs e)
        {
            RefreshToolbar();            
        } // OnNavViewTreeStyleChange

    }
}
