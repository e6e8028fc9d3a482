/*
 * Builds a host folder's toolbar with three buttons and sends each click to the Folder command of
 * the same kind, always passing mManagedObject cast to Vmomi.Folder. The button ID constants tie
 * the constructor, OnButtonClicked and DisableNoPrivilegeButtons together: AddButton registers
 * them, and the other two look the buttons up by them. Every button follows one rule in the
 * privilege pass. When its Helper check reports the command hidden, the button is disabled and
 * given the no-privilege tooltip; otherwise only the tooltip is cleared.
 */
using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.Common.Localization;
using static VpxClient.Common.UiCommands;
using VpxClient.Common.Util;


namespace VpxClient.Toolbars
{
   /// <summary>
   /// Toolbar of a host folder: new folder, new cluster and add host in it.
   /// </summary>
   public class ComputeResourceFolderToolbar : InventoryToolbar
   {
      /// <summary>
      /// These are used by AddButton, the click switch and GetButton. "NewFolder" and "AddHost" are
      /// the same strings as the same-named IDs on the other toolbars.
      /// </summary>
      public const string ID_NEWFOLDER = "NewFolder";
      public const string ID_NEWCLUSTER = "NewCluster";
      public const string ID_ADDHOST = "AddHost";

      public ComputeResourceFolderToolbar()
      {
         AddButton(ID_NEWFOLDER,
            Resource.GetString("Toolbars.DatacenterToolbar.NewFolder"),
            Resource.GetString("Toolbars.DatacenterToolbar.NewFolder"),
            "buttons/new-folder");

         AddButton(ID_NEWCLUSTER,
            Resource.GetString("Toolbars.DatacenterToolbar.NewCluster"),
            Resource.GetString("Toolbars.DatacenterToolbar.NewCluster"),
            "buttons/new-cluster");

         AddButton(ID_ADDHOST,
            Resource.GetString("Toolbars.DatacenterToolbar.AddHost"),
            Resource.GetString("Toolbars.DatacenterToolbar.AddHost"),
            "buttons/new-host");
      }

      public override void OnButtonClicked(EvteTo.CustomControls.ButtonEx button)
      {
         // Base handling comes first, and an ID without a case is ignored.
         base.OnButtonClicked(button);
         switch (button.ID)
         {
            case ID_NEWFOLDER:
               // Each cast throws if the toolbar's object is not a Folder.
               Folder.CreateFolder((Vmomi.Folder) mManagedObject);
               break;

            case ID_NEWCLUSTER:
               Folder.CreateCluster((Vmomi.Folder) mManagedObject);
               break;

            case ID_ADDHOST:
               Folder.AddHost((Vmomi.Folder) mManagedObject);
               break;
         }
      }

      public override void DisableNoPrivilegeButtons()
      {
         EvteTo.CustomControls.ButtonEx button = GetButton(ID_NEWFOLDER);
         // The three blocks are independent, so each button's state depends only on its own Helper
         // check.
         if (Helper.ShowNewFolderCommandInFolder(ManagedObject) == false)
         {
            button.State = EvteTo.CustomControls.ButtonState.Disabled;
            Helper.SetNoPrivilegeTooltip(this, button);
         }
         else
         {
            // Only the tooltip is removed here; State is not set back.
            Helper.RemoveNoPrivilegeTooltip(this, button);
         }

         button = GetButton(ID_NEWCLUSTER);
         if (Helper.ShowNewClusterCommandInFolder(ManagedObject) == false)
         {
            button.State = EvteTo.CustomControls.ButtonState.Disabled;
            Helper.SetNoPrivilegeTooltip(this, button);
         }
         else
         {
            Helper.RemoveNoPrivilegeTooltip(this, button);
         }

         button = GetButton(ID_ADDHOST);
         if (Helper.ShowAddHostCommandInFolder(ManagedObject) == false)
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
