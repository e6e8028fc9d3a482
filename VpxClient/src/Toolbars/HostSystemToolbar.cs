/*
 * Toolbar for a host, offering New VM and New Resource Pool. SetObject first maps the given object
 * through Helper.ContainedHostIfNonClusterCompRes and stores the result as a HostSystem, which
 * lets standalone compute resources land here too. Clicks start a new VM on the host or open the
 * resource pool editor on the root pool of the host's parent compute resource, and
 * DisableNoPrivilegeButtons sets both button states, rerun whenever the inventory node changes.
 */
using System.Text;
using System.Windows.Forms;

using VmomiSupport;
using VpxClient.Common;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Localization;
using static VpxClient.Common.UiCommands;
using VpxClient.Common.Util;


namespace VpxClient.Toolbars
{
    public partial class HostSystemToolbar : InventoryToolbar
	{
        System.ComponentModel.Container components = null;

        #region class constructor

		/// <summary>
		/// Class constructor
		/// </summary>
		public HostSystemToolbar()
		{
            InitializeComponent();

            AddButton("NewVM",
				Resource.GetString("Toolbars.HostSystemToolbar.NewVM"),
				Resource.GetString("Toolbars.HostSystemToolbar.NewVM"),
				"buttons/new-vm");

			AddButton("NewResPool",
				Resource.GetString("Toolbars.HostSystemToolbar.NewResPool"),
				Resource.GetString("Toolbars.HostSystemToolbar.NewResPool"),
				"buttons/new-rp");
		}

		#endregion

		#region public override void SetObject(VirtualInfrastructure.ManagedObject obj)

		public override void SetObject(VirtualInfrastructure.ManagedObject obj)
		{
            // must early out here to avoid NPE from last steps
            Vmomi.HostSystem hostSystem = (Vmomi.HostSystem)
                Helper.ContainedHostIfNonClusterCompRes(obj);
            // The comparison uses the mapped object, so reselecting a compute resource that maps
            // to the current host is a no-op; the cast above throws if the mapped object is not a
            // HostSystem.
            if (hostSystem == ManagedObject) return;
            base.SetObject(hostSystem);
		}

		#endregion

		#region public override void OnButtonClicked(ButtonEx button)

		public override void OnButtonClicked(EvteTo.CustomControls.ButtonEx button)
		{
            base.OnButtonClicked(button);
            switch(button.ID)
            {
                case "NewVM":
                    VirtualMachine.NewVM((Vmomi.HostSystem) mManagedObject);
                    break;

                case "NewResPool":
                    // The host's inventory node must have a parent, and that parent must be a
                    // ComputeResourceNode; its root resource pool is what the editor receives.
                    ComputeResourceNode ComputeResourceNode = (VpxClient.Common.InventoryData.ComputeResourceNode)
                        Globals.Vmomi.InventoryData.GetNodeFromObject(mManagedObject).ParentNode;
                    ResourcePool.EditResourcePool(
                        ComputeResourceNode.RootResourcePool.ManagedObject as Vmomi.ResourcePool, null, null);
                    break;
            }
		}

		#endregion

        public override void DisableNoPrivilegeButtons()
        {
            HostSystemNode hostSystemNode =
                (HostSystemNode) Globals.Vmomi.InventoryData.GetNodeFromObject(mManagedObject);

            // Without an inventory node no button state is touched, so the states from the
            // previous check stay.
            if (hostSystemNode == null)
                return;

            EvteTo.CustomControls.ButtonEx button = GetButton("NewVM");
            // Each branch sets the state itself: enabled when the Helper allows the command,
            // disabled otherwise, with the no-privilege tooltip added only if the specific
            // privilege is missing.
            if (Helper.ShowNewVmCommandInHost(hostSystemNode) == false)
            {
                button.State = EvteTo.CustomControls.ButtonState.Disabled;
                if (!Helper.CheckPrivilegeOnEntity((Vmomi.ManagedEntity) mManagedObject,
                    VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Create))
                {
                    Helper.SetNoPrivilegeTooltip(this, button);
                }
            }
            else
            {
                button.State = EvteTo.CustomControls.ButtonState.Enabled;
                Helper.RemoveNoPrivilegeTooltip(this, button);
            }

            button = GetButton("NewResPool");
            if (Helper.ShowNewResPoolCommandInHost(mManagedObject, hostSystemNode) == false)
            {
                button.State = EvteTo.CustomControls.ButtonState.Disabled;
                // The create-pool privilege is checked on the root resource pool the Helper
                // returns for the host, not on the host itself.
                Vmomi.ManagedEntity rootResPool = Helper.GetRootResPool(mManagedObject);
                if (!Helper.CheckPrivilegeOnEntity(rootResPool,
                    VmomiSupport.PrivilegeIds.Resource.CreatePool))
                {
                    Helper.SetNoPrivilegeTooltip(this, button);
                }
            }
            else
            {
                button.State = EvteTo.CustomControls.ButtonState.Enabled;
                Helper.RemoveNoPrivilegeTooltip(this, button);
            }
        }

 		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}

        protected override void OnInventoryNodeChanged(InventoryTreeNode node)
        {
            base.OnInventoryNodeChanged(node);
            // Node changes can alter what the host allows, so the button states are re-evaluated
            // after the base handling.
            this.DisableNoPrivilegeButtons();
        }
    }
}
