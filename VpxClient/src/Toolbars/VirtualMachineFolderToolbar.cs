/*
 * Gives a selected VM folder two buttons, new folder and new VM, which pass that folder to the
 * folder and VM creation commands. InventoryToolbarContainer creates or recycles this toolbar and
 * calls SetObject. OnButtonClicked then casts mManagedObject to Folder. DisableNoPrivilegeButtons
 * disables a button when the helper reports that its command should not be shown. It adds the
 * no-privilege tooltip only when the matching privilege check also fails.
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
    public partial class VirtualMachineFolderToolbar : InventoryToolbar
	{
        private System.ComponentModel.IContainer components = null;

        #region class constructor

		/// <summary>
		/// Class constructor
		/// </summary>
		public VirtualMachineFolderToolbar()
		{
            InitializeComponent();

            // The VM folder icon matches the one DatacenterToolbar shows outside the Hosts and
            // Clusters view.
            AddButton("NewFolder",
				Resource.GetString("Toolbars.DatacenterToolbar.NewFolder"),
				Resource.GetString("Toolbars.DatacenterToolbar.NewFolder"),
				"buttons/new-vm-folder");

			AddButton("NewVM",
				Resource.GetString("Toolbars.HostSystemToolbar.NewVM"),
				Resource.GetString("Toolbars.HostSystemToolbar.NewVM"),
				"buttons/new-vm");
		}

		#endregion

		#region public override void OnButtonClicked(ButtonEx button)

		public override void OnButtonClicked(EvteTo.CustomControls.ButtonEx button)
		{
            base.OnButtonClicked(button);
            // The case strings must equal the IDs given to AddButton in the constructor. Any other
            // ID does nothing here.
            switch(button.ID)
            {
                case "NewFolder":
                    // Both casts assume a Folder. The container gives this toolbar only to objects
                    // of type VirtualMachineFolder.
                    Folder.CreateFolder((Vmomi.Folder) mManagedObject);
                    break;

                case "NewVM":
                    VirtualMachine.NewVM((Vmomi.Folder) mManagedObject);
                    break;
            }
		}

		#endregion

        public override void DisableNoPrivilegeButtons()
        {
            // Both privilege checks below use this same folder entity.
            Vmomi.ManagedEntity me = (Vmomi.ManagedEntity) ManagedObject;
            EvteTo.CustomControls.ButtonEx button = GetButton("NewFolder");
            if (Helper.ShowNewFolderCommandInFolder(ManagedObject) == false)
            {
                button.State = EvteTo.CustomControls.ButtonState.Disabled;
                // A button disabled for a reason other than this privilege gets no tooltip.
                if (!Helper.CheckPrivilegeOnEntity(
                    me, VmomiSupport.PrivilegeIds.Folder.Create))
                {
                    Helper.SetNoPrivilegeTooltip(this, button);
                }
            }
            else
            {
                // Unlike the NewVM branch, this one does not set the state, so the button keeps
                // the state it already had.
                Helper.RemoveNoPrivilegeTooltip(this, button);
            }

            button = GetButton("NewVM");
            if (Helper.ShowNewVmCommandInFolder(mManagedObject) == false)
            {
                button.State = EvteTo.CustomControls.ButtonState.Disabled;
                if (!Helper.CheckPrivilegeOnEntity(me,
                    VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Create))
                {
                    Helper.SetNoPrivilegeTooltip(this, button);
                }
            }
            else
            {
                // Enabled is set explicitly because a recycled toolbar can still be Disabled from
                // its previous object.
                button.State = EvteTo.CustomControls.ButtonState.Enabled;
                Helper.RemoveNoPrivilegeTooltip(this, button);
            }
        }
	
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on an explicit dispose, but the base call
			// runs in both cases.
			if( disposing )
			{
				if (components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
