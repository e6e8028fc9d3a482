/*
 * Builds the toolbar of a folder that holds datacenters, with new folder and new datacenter
 * buttons, and hands each click to the Folder command with mManagedObject cast to Vmomi.Folder.
 * DisableNoPrivilegeButtons checks each command through Helper against ManagedObject. A hidden
 * command disables its button and sets the no-privilege tooltip, while a shown one only loses the
 * tooltip.
 */
using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.Common.Localization;
using static VpxClient.Common.UiCommands;
using VpxClient.Common.Util;


namespace VpxClient.Toolbars
{
   /// <summary>
   /// Toolbar of a folder that holds datacenters: new folder and new datacenter in it.
   /// </summary>
   public class DatacenterFolderToolbar : InventoryToolbar
   {
      /// <summary>
      /// The IDs link AddButton, the click switch and GetButton. "NewFolder" is also the folder ID
      /// on ComputeResourceFolderToolbar.
      /// </summary>
      public const string ID_NEWFOLDER = "NewFolder";
      public const string ID_NEWDATACENTER = "NewDatacenter";

      public DatacenterFolderToolbar()
      {
         AddButton(ID_NEWFOLDER,
            Resource.GetString("Toolbars.DatacenterToolbar.NewFolder"),
            Resource.GetString("Toolbars.DatacenterToolbar.NewFolder"),
            "buttons/new-folder");

         // The text for this button comes from a DatacenterList resource key, not a Toolbars key.
         AddButton(ID_NEWDATACENTER,
            Resource.GetString("vpxClient.DatacenterList.NewDatacenter"),
            Resource.GetString("vpxClient.DatacenterList.NewDatacenter"),
            "buttons/new-datacenter");
      }

      public override void OnButtonClicked(EvteTo.CustomControls.ButtonEx button)
      {
         // The base handler runs first, and unknown IDs fall through without action.
         base.OnButtonClicked(button);
         switch (button.ID)
         {
            case ID_NEWFOLDER:
               Folder.CreateFolder((Vmomi.Folder) mManagedObject);
               break;

            case ID_NEWDATACENTER:
               Folder.CreateDatacenter((Vmomi.Folder) mManagedObject);
               break;
         }
      }

      public override void DisableNoPrivilegeButtons()
      {
         // This cast throws if ManagedObject is not a ManagedEntity, before any button is touched.
         Vmomi.ManagedEntity me = (Vmomi.ManagedEntity) ManagedObject;
         EvteTo.CustomControls.ButtonEx button = GetButton(ID_NEWFOLDER);
         if (Helper.ShowNewFolderCommandInFolder(ManagedObject) == false)
         {
            button.State = EvteTo.CustomControls.ButtonState.Disabled;
            Helper.SetNoPrivilegeTooltip(this, button);
         }
         else
         {
            Helper.RemoveNoPrivilegeTooltip(this, button);
         }

         button = GetButton(ID_NEWDATACENTER);
         if (Helper.ShowNewDatacenterCommandInFolder(ManagedObject) == false)
         {
            button.State = EvteTo.CustomControls.ButtonState.Disabled;
            Helper.SetNoPrivilegeTooltip(this, button);
         }
         else
         {
            Helper.RemoveNoPrivilegeTooltip(this, button);
         }
      }
   }
}
