/*
 * Lists the networks reachable from a selected inventory object and keeps each row's text and
 * styling in step with property-collector changes. GetFilterSpec builds the query from the owner
 * to its networks and asks for each network's name and summary, which UpdateItem then applies to
 * the single name sub-item. SetManagedObject drops the previous object's network-change
 * subscription through DoCleanUp and subscribes to the new host or virtual machine node. That
 * node's events fill mNetworks and drive the Loading flag that AddItems sets. Row adds and
 * removals are reported to the parent NetworkView so it can resize.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using EvteTo.CustomControls;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using static Vmomi.Core.PropertyCollector;
using VmomiSupport;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using InventoryData = VpxClient.Common.InventoryData;

namespace VpxClient
{
   public class NetworksList : ListViewData
   {
      protected override FilterSpec GetFilterSpec (VirtualInfrastructure.ManagedObject propOwner)
      {
         FilterSpec filter = FilterSpec.NewInstance();
         ObjectSpec objSpec = ObjectSpec.NewInstance();
         objSpec.Obj = propOwner;
         // Skip leaves the owner itself out of the results, so only objects reached through the
         // traversal below report properties.
         objSpec.Skip = true;

         TraversalSpec netTraversal = TraversalSpec.NewInstance();
         SelectionSpec ss = SelectionSpec.NewInstance();

         // Types are matched exactly; an owner of any other type gets a traversal with no Path.
         Type type = propOwner.GetType();

         netTraversal.Type = type;

         if (type == typeof(Vmomi.Folder))
         {
            // Recurse the subfolder to get to datacenters (need this because this is a commonly used filter spec)
            netTraversal.Path = VmomiSupport.MetaTypes.Vmomi.Folder.PropertyPath.ChildEntity;
            // The selection spec shares the traversal's name, which makes the traversal re-enter
            // itself on each child entity and so walk nested folders.
            netTraversal.Name = "subfolders";
            ss.Name = netTraversal.Name;
            netTraversal.SelectSet.Append(ss);

            // Traverse from Datacenter to Network
            TraversalSpec dcTs = TraversalSpec.NewInstance();
            // This nested traversal applies to datacenters found by the recursion and steps from
            // them to their networks.
            dcTs.Type = typeof(Vmomi.Datacenter);
            dcTs.Path = VmomiSupport.MetaTypes.Vmomi.Datacenter.PropertyPath.Network;
            netTraversal.SelectSet.Append(dcTs);
         }
         else if (type == typeof(Vmomi.Datacenter))
         {
            netTraversal.Path = VmomiSupport.MetaTypes.Vmomi.Datacenter.PropertyPath.Network;
         }
         else if (type == typeof(Vmomi.HostSystem))
         {
            netTraversal.Path = VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Network;
         }
         else if (type == typeof(Vmomi.VirtualMachine))
         {
            netTraversal.Path = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Network;
         }

         objSpec.SelectSet.Append(netTraversal);
         filter.ObjectSet.Append(objSpec);

         // Specify the properties you want.
         PropertySpec propSpec = PropertySpec.NewInstance();
         // Only Network objects report, and only the name and summary paths that UpdateItem
         // handles.
         propSpec.Type = typeof(Vmomi.Network);
         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Network.PropertyPath.Name);
         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Network.PropertyPath.Summary_);
         filter.PropSet.Append(propSpec);

         return filter;
      }

      public override void AddItems (VirtualInfrastructure.ManagedObject mo)
      {
         try
         {
            InventoryData.InventoryTreeNode node = Globals.Vmomi.InventoryData.GetNodeFromObject (mo);

            // Check if the view is already loaded
            Loading = (null == mNetworks) || (mNetworks.Count > 0);

            if (node is InventoryData.DatacenterNode)
            {
               // For a datacenter the inventory decides instead: Loading is true only if the node
               // has a Network child.
               Loading = Helper.InventoryHasChildOfType (node, typeof (Vmomi.Network));
            }

            base.AddItems (mo);
         }
         catch
         {
            // Any failure while loading is swallowed and just clears Loading.
            if (Loading)
            {
               Loading = false;
            }
         }
      }

      public override void DoContextMenu (ListViewItem item, Point pt)
      {
         ArrayList objects = GetSelection ();
         // No menu is shown when there is no selection.
         if (null != objects)
         {
            InventoryContextMenus pop = new InventoryContextMenus (objects);
            pop.ShowNetworkMenu (pt, m_managedObject, item.Text);
         }
      }

      protected override void UpdateItem (ListViewItem item, ChangeArray changeSet)
      {
         try
         {
            foreach (Change change in changeSet)
            {
               // Name changes update the text-object entry and image but not the sub-item's
               // displayed Text; only the summary branch copies the text to the sub-item.
               if (change.Name == VmomiSupport.MetaTypes.Vmomi.Network.PropertyPath.Name)
               {
                  TextObject textObj = GetObject (item, item.SubItems[0]) as TextObject;
                  textObj.TextList[0] = change.Val as string;
                  textObj.ImageIndex = 0;
               }
               else if (change.Name == VmomiSupport.MetaTypes.Vmomi.Network.PropertyPath.Summary_)
               {
                  if (change.Val != null)
                  {
                     TextObject textObj = GetObject (item, item.SubItems[0]) as TextObject;
                     Vmomi.Network.Summary summary = (Vmomi.Network.Summary)change.Val;
                     // An inaccessible network wraps its current text in the localized inactive
                     // format and is drawn grey and italic. An accessible one takes the summary's
                     // name with the list's own colour and font.
                     if (!summary.Accessible)
                     {
                        textObj.TextList[0] = String.Format (Resource.GetString ("vpxClient.DatastoreList.Inactive"), textObj.TextList[0]);
                        item.ForeColor = SystemColors.GrayText;
                        item.Font = new Font (Font, FontStyle.Italic);
                     }
                     else
                     {
                        textObj.TextList[0] = summary.Name;
                        item.ForeColor = ForeColor;
                        item.Font = Font;
                     }
                     item.SubItems[0].Text = textObj.TextList[0];
                  }
               }
            }
         }
         catch (Exception e)
         {
            // Errors, including a sub-item that holds no TextObject, are logged and skipped so the
            // base update below still runs.
            Log.Trace (e, "listerror");
         }

         base.UpdateItem (item, changeSet);
      }

      public override bool AddSubItems (ListViewItem item, object obj)
      {
         try
         {
            AddTextSubItem (item, "Network", 0, "");
            ((ItemInfo)item.Tag).Style = ItemStyle.BoldFont;
            // Initial values arrive as a change set, so the same UpdateItem path fills in the name
            // and accessibility styling of a new row; any exception makes this return false.
            UpdateItem (item, obj as ChangeArray);
            return true;
         }
         catch (Exception e)
         {
            Log.Trace (e, "listerror");
         }
         return false;
      }

      public override ListViewItem AddItem (object tag, object obj)
      {
         ListViewItem retVal = base.AddItem (tag, obj);
         ((NetworkView)Parent).OnItemAdded ();
         return retVal;
      }

      public override void RemoveItem (object tag)
      {
         ((NetworkView)Parent).OnItemRemoved ();
         base.RemoveItem (tag);
      }

      public override void DoRefresh ()
      {
         base.DoRefresh ();
         AddItems ();

         // Get the header properties
         GetHeaderProp ();
      }

      public override void SetManagedObject (VirtualInfrastructure.ManagedObject mo)
      {
         // Cleanup runs while ManagedObject is still the old object, so the old node's handler is
         // removed before base.SetManagedObject replaces it; mNetworks is reset so Loading starts
         // true for the new object.
         DoCleanUp ();
         mNetworks = null;

         if (mo is Vmomi.HostSystem)
         {
            InventoryData.HostSystemNode hNode = (InventoryData.HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject (mo);
            hNode.NetworksChangeListeners += new InventoryData.HostSystemNode.NetworksChangeHandler (hNode_NetworksChangeListeners);
         }
         else if (mo is Vmomi.VirtualMachine)
         {
            InventoryData.VirtualMachineNode vNode = (InventoryData.VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject (mo);
            vNode.NetworksChangeListeners += new InventoryData.VirtualMachineNode.NetworksChangeHandler (vNode_NetworksChangeListeners);
         }

         base.SetManagedObject (mo);
      }

      private void hNode_NetworksChangeListeners (InventoryData.HostSystemNode node, Vmomi.NetworkArray networks)
      {
         // An empty array ends loading at once; the array is kept for the next AddItems check.
         if (networks.Count == 0)
         {
            Loading = false;
         }
         mNetworks = networks;
      }

      private void vNode_NetworksChangeListeners (InventoryData.VirtualMachineNode node, Vmomi.NetworkArray networks)
      {
         if (networks.Count == 0)
         {
            Loading = false;
         }
         mNetworks = networks;
      }

      private void DoCleanUp ()
      {
         // Only host and virtual machine owners are subscribed in SetManagedObject, so only they
         // are unsubscribed here, and a missing node is tolerated.
         if (ManagedObject is Vmomi.HostSystem)
         {
            InventoryData.HostSystemNode hNode = (InventoryData.HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject (ManagedObject);
            if (null != hNode)
            {
               hNode.NetworksChangeListeners -= new InventoryData.HostSystemNode.NetworksChangeHandler (hNode_NetworksChangeListeners);
            }
         }
         else if (ManagedObject is Vmomi.VirtualMachine)
         {
            InventoryData.VirtualMachineNode vNode = (InventoryData.VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject (ManagedObject);
            if (null != vNode)
            {
               vNode.NetworksChangeListeners -= new InventoryData.VirtualMachineNode.NetworksChangeHandler (vNode_NetworksChangeListeners);
            }
         }
      }

      protected override void Dispose (bool disposing)
      {
         // On explicit disposal the list detaches its handler from the inventory node's event
         // before base disposal.
         if (disposing)
         {
            DoCleanUp ();
         }
         base.Dispose (disposing);
      }

      /// <summary>
      /// Last network array from a node event; it is null after each SetManagedObject until an
      /// event arrives.
      /// </summary>
      Vmomi.NetworkArray mNetworks;
   }
}
