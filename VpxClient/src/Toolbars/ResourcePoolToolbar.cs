/*
 * Toolbar for a resource pool with New VM and New Resource Pool buttons. Clicks start the new-VM
 * flow on the selected pool or open the resource pool editor for it, and DisableNoPrivilegeButtons
 * sets each button from the Helper command checks, adding the no-privilege tooltip when the
 * relevant privilege is missing.
 */
using System.Text;
using System.Windows.Forms;

using VmomiSupport;
using VpxClient.Common;
using VpxClient.Common.Localization;
using static VpxClient.Common.UiCommands;
using VpxClient.Common.Util;


namespace VpxClient.Toolbars
{
    public partial class ResourcePoolToolbar : InventoryToolbar
	{
        private System.ComponentModel.IContainer components = null;

        #region class constructor

		/// <summary>
		/// Class constructor
		/// </summary>
		public ResourcePoolToolbar()
		{
            InitializeComponent();

            AddButton("NewVM",
				Resource.GetString("Toolbars.HostSystemToolbar.NewVM"),
				Resource.GetString("Toolbars.ResourcePoolToolbar.NewVM"),
				"buttons/new-vm");

			AddButton("NewResPool",
				Resource.GetString("Toolbars.HostSystemToolbar.NewResPool"),
				Resource.GetString("Toolbars.ResourcePoolToolbar.NewResPool"),
				"buttons/new-rp");
		}

		#endregion

		#region public override void OnButtonClicked(ButtonEx button)

		public override void OnButtonClicked(EvteTo.CustomControls.ButtonEx button)
		{
            base.OnButtonClicked(button);
            switch(button.ID)
            {
                case "NewVM":
                    // The cast throws if the object set on this toolbar is not a ResourcePool,
                    // whereas the as-cast used for New Resource Pool yields null instead.
                    VirtualMachine.NewVM((Vmomi.ResourcePool) mManagedObject);
                    break;

                case "NewResPool":
                    ResourcePool.EditResourcePool(mManagedObject as Vmomi.ResourcePool, null, null);
                    break;
            }
		}

		#endregion

        public override void DisableNoPrivilegeButtons()
        {
            EvteTo.CustomControls.ButtonEx button = GetButton("NewVM");
            // New VM is allowed or refused from the pool itself, and the tooltip depends on the
            // assign-VM-to-pool privilege on this pool.
            if (Helper.ShowNewVmCommandInResPool(mManagedObject) == false)
            {
                button.State = EvteTo.CustomControls.ButtonState.Disabled;
                if (!Helper.CheckPrivilegeOnEntity((Vmomi.ManagedEntity) mManagedObject,
                    VmomiSupport.PrivilegeIds.Resource.AssignVMToPool))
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
            if (Helper.ShowNewResPoolCommandInResPool(mManagedObject) == false)
            {
                button.State = EvteTo.CustomControls.ButtonState.Disabled;
                // Creating a pool is checked against the root resource pool the Helper returns for
                // this object, not against the selected pool.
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
    }
}
