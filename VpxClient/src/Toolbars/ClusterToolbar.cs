/*
 * Builds the cluster toolbar's three buttons and sends each click to the matching UI command,
 * passing the toolbar's managed object cast to the type that command takes. Each button is keyed
 * by an ID string. AddButton registers it, and both OnButtonClicked and DisableNoPrivilegeButtons
 * find the button again by that string, so the constants, the constructor and those two methods
 * must stay in step. The privilege pass disables a button when its Helper check reports the
 * command hidden, and it sets or clears the no-privilege tooltip to match.
 */
using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Localization;
using static VpxClient.Common.UiCommands;
using VpxClient.Common.Util;


namespace VpxClient.Toolbars
{
   /// <summary>
   /// Toolbar of a cluster: new virtual machine, add host, and new resource pool under the
   /// cluster's root pool.
   /// </summary>
   public class ClusterToolbar : InventoryToolbar
   {
      /// <summary>
      /// The same string is given to AddButton, matched in the click switch and passed to
      /// GetButton, so a changed value must stay identical in all three places.
      /// </summary>
      public const string ID_NEWVM = "NewVM";
      public const string ID_ADDHOST = "AddHost";
      public const string ID_NEWRESPOOL = "NewResPool";

      public ClusterToolbar()
      {
         AddButton(ID_NEWVM,
            Resource.GetString("Toolbars.HostSystemToolbar.NewVM"),
            Resource.GetString("Toolbars.HostSystemToolbar.NewVM"),
            "buttons/new-vm");

         AddButton(ID_ADDHOST,
            Resource.GetString("Toolbars.DatacenterToolbar.AddHost"),
            Resource.GetString("Toolbars.DatacenterToolbar.AddHost"),
            "buttons/new-host");

         AddButton(ID_NEWRESPOOL,
            Resource.GetString("Toolbars.HostSystemToolbar.NewResPool"),
            Resource.GetString("Toolbars.HostSystemToolbar.NewResPool"),
            "buttons/new-rp");
      }

      public override void OnButtonClicked(EvteTo.CustomControls.ButtonEx button)
      {
         // The base handler runs first, for every button.
         base.OnButtonClicked(button);
         // An ID with no case below falls through and does nothing here.
         switch (button.ID)
         {
            case ID_NEWVM:
               // The explicit casts in these cases throw if mManagedObject is not of the cast
               // type.
               VirtualMachine.NewVM((Vmomi.ManagedEntity) mManagedObject);
               break;

            case ID_ADDHOST:
               Common.UiCommands.Cluster.AddHost((Vmomi.ClusterComputeResource) mManagedObject, null);
               break;

            // A cluster without a root resource pool node opens nothing.
            case ID_NEWRESPOOL:
               ClusterNode clusterNode = (ClusterNode)
                  Globals.Vmomi.InventoryData.GetNodeFromObject(mManagedObject);
               // A missing inventory node gives null here, so no root pool is looked up.
               ResourcePoolNode rootPoolNode = (clusterNode != null) ? clusterNode.GetRootResourcePool() : null;
               if (rootPoolNode != null)
               {
                  // The 'as' cast gives null rather than throwing when the node's object is not a
                  // ResourcePool.
                  ResourcePool.EditResourcePool(rootPoolNode.ManagedObject as Vmomi.ResourcePool, null, null);
               }
               break;
         }
      }

      public override void DisableNoPrivilegeButtons()
      {
         EvteTo.CustomControls.ButtonEx button = GetButton(ID_NEWVM);
         // The tooltip is set only when the Create privilege on the cluster is missing, so a
         // button disabled for another reason gets no no-privilege tooltip.
         if (Helper.ShowNewVmCommandInCluster(ManagedObject) == false)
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
            // This branch only clears the tooltip and leaves the button's State as it was.
            Helper.RemoveNoPrivilegeTooltip(this, button);
         }

         button = GetButton(ID_ADDHOST);
         if (Helper.ShowAddHostCommandInCluster(ManagedObject) == false)
         {
            button.State = EvteTo.CustomControls.ButtonState.Disabled;
            // Unlike the other two buttons, this one gets the no-privilege tooltip whenever it is
            // disabled, with no separate privilege check.
            Helper.SetNoPrivilegeTooltip(this, button);
         }
         else
         {
            Helper.RemoveNoPrivilegeTooltip(this, button);
         }

         button = GetButton(ID_NEWRESPOOL);
         if (Helper.ShowNewResPoolCommandInCluster(ManagedObject) == false)
         {
            button.State = EvteTo.CustomControls.ButtonState.Disabled;
            // The privilege is checked on the root resource pool, where the new pool is made.
            Vmomi.ManagedEntity rootResPool = Helper.GetRootResPool(mManagedObject);
            if (!Helper.CheckPrivilegeOnEntity(rootResPool,
               VmomiSupport.PrivilegeIds.Resource.CreatePool))
            {
               Helper.SetNoPrivilegeTooltip(this, button);
            }
         }
         else
         {
            Helper.RemoveNoPrivilegeTooltip(this, button);
         }
      }
   }
}
