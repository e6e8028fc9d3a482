/*
 * Shows a managed object's alarm states in a list view and keeps rows in step with alarm
 * definitions. SetManagedObject finds the object's inventory node, and AddItems subscribes to that
 * node's alarm-definition changes. Each row's AlarmState is resolved through the shared
 * InventoryTreeNode.AlarmsData table. States whose definition is not loaded yet wait in a pending
 * queue until OnAlarmDefsChange delivers it. Subclasses build and fill the subitems. Context
 * menus, rename and delete act only when the concrete list is an AlarmDefinitionList.
 */
using System;
using System.Collections;

using System.Drawing;
using System.Data;
using System.Windows.Forms;

using VirtualInfrastructure;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;

namespace VpxClient
{
   public abstract class AlarmListBase : VpxClient.ListViewData
   {
      abstract protected void CreateSubItemsFor(ListViewItem item);
      abstract protected void UpdateItemData(ListViewItem item, Vmomi.Alarm.AlarmInfo alarmInfo,
         Vmomi.Alarm.AlarmState alarmState);

      VpxClient.Common.InventoryData.InventoryTreeNode mNode;
      bool mListeningToNode;
      /// <summary>
      /// Alarm states that arrived before their definition had an AlarmInfo; they are replayed
      /// through AddItem by OnAlarmDefsChange.
      /// </summary>
      Vmomi.Alarm.AlarmStateArray mPendingAlarmStates = new Vmomi.Alarm.AlarmStateArray();

      public AlarmListBase() : base()
      {
         m_dataObjectArray = true;
      }

      public override void SetManagedObject(ManagedObject obj)
      {
         // Drops the handler on the previous node and clears the flag, so the next AddItems
         // subscribes to the new node exactly once.
         if (mNode != null)
         {
            mNode.AlarmDefsListeners -= new VpxClient.Common.InventoryData.AlarmDefChangeHandler(OnAlarmDefsChange);
         }
         mListeningToNode = false;
         mNode = VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(obj);
         if (obj != null && mNode == null)
         {
            VpxDebug.Assert(false, obj.Suid + " not found it the inventory");
         }
         base.SetManagedObject(obj);
      }

      public override void AddItems()
      {
         // Subscribes once per node, and only when mNode is non-null. It is null when the object
         // was not found in the inventory.
         if (mNode != null && !mListeningToNode)
         {
            mNode.AlarmDefsListeners += new VpxClient.Common.InventoryData.AlarmDefChangeHandler(OnAlarmDefsChange);
            mListeningToNode = true;
         }
         base.AddItems();
      }

      public override bool AddSubItems(ListViewItem item, Object obj)
      {
         try
         {
            // The row's AlarmItemInfo was made by CreateItemInfo, whose Tag holds the AlarmState.
            Vmomi.Alarm.AlarmState alarmState = (Vmomi.Alarm.AlarmState) ((AlarmItemInfo) item.Tag).Tag;
            // The definition is looked up by the state's alarm reference in the static table
            // shared by all nodes.
            VpxClient.Common.InventoryData.AlarmData alarmData =
               VpxClient.Common.InventoryData.InventoryTreeNode.AlarmsData[alarmState.Alarm];

            if (alarmData == null || alarmData.AlarmInfo == null)
            {
               // Can happen when the AlarmData has not been initialized, when listening for alarms
               // for an entity that was just added. Queu the AlarmState to show later when the
               // AlarmData is valid or the alarm def was deleted.
               mPendingAlarmStates.Append(alarmState);
               // Returning false reports that no subitems were filled for this row.
               return false;
            }
            ((AlarmItemInfo) item.Tag).AlarmInfo = alarmData.AlarmInfo;

            CreateSubItemsFor(item);
            UpdateItemData(item, alarmData.AlarmInfo, alarmState);
            return true;
         }
         catch (Exception e)
         {
            VirtualInfrastructure.Utils.Log.Trace(e, "listerror");
            // Let us not crash... just don't add this item
         }
         // Only reached after an exception was traced.
         return false;
      }

      public override void RemoveItems(bool updateCache)
      {
         // Pending states belong to the rows being removed, so they are dropped too; otherwise a
         // later definition change could re-add stale rows.
         mPendingAlarmStates.Clear();
         base.RemoveItems(updateCache);
      }

      virtual protected void OnAlarmDefsChange(VpxClient.Common.InventoryData.AlarmData alarmData)
      {
         Vmomi.Alarm.AlarmInfo info = alarmData.AlarmInfo;
         if (info == null)
         {
            // This happens normally when the item is deleted (changed to null).
            VpxDebug.Assert(false,
               "null alarm info shouldn't be notified");
            return;
         }

         // Refreshes every existing row whose state points at the changed alarm.
         foreach (ListViewItem item in Items)
         {
            Vmomi.Alarm.AlarmState state = (Vmomi.Alarm.AlarmState) ((AlarmItemInfo) item.Tag).Tag;
            if (state.Alarm == info.Alarm)
            {
               UpdateItemData(item, info, state);
            }
         }

         // Walks backwards so RemoveAt does not shift entries not yet visited; with 3 pending,
         // removing index 2 and then 1 leaves index 0 in place. If AddItem queues the state again,
         // it goes to the end, above i, so this loop does not revisit it.
         for (int i = mPendingAlarmStates.Count - 1; i >= 0; i--)
         {
            Vmomi.Alarm.AlarmState pendingAlarm = mPendingAlarmStates[i];
            if (pendingAlarm.Alarm == info.Alarm)
            {
               mPendingAlarmStates.RemoveAt(i);
               // Let the normal handling take care of this update
               AddItem(pendingAlarm, null);
            }
         }
      }

      public override EvteTo.CustomControls.ItemInfo CreateItemInfo(Object tag)
      {
         AlarmItemInfo ini = new AlarmItemInfo();
         ini.Tag = tag;
         // Rows are identified by the alarm state's Key, taken from GetItemID.
         ini.ID = GetItemID(tag);
         return ini;
      }

      public override Object GetItemID(Object tag)
      {
         Vmomi.Alarm.AlarmState state = tag as Vmomi.Alarm.AlarmState;
         VpxDebug.Assert(state != null);
         return state.Key;
      }

      /// <summary>
      /// Returns null, not an empty list, when nothing is selected; callers test for null.
      /// </summary>
      public ArrayList GetSelectedItemAlarmInfo()
      {
         ArrayList alarmList = null;
         ArrayList selectedItems = GetSelectionItemInfo();
         if (selectedItems != null && selectedItems.Count > 0)
         {
            alarmList = new ArrayList();
            foreach (AlarmItemInfo info in selectedItems)
            {
               alarmList.Add(info.AlarmInfo);
            }
         }
         return alarmList;
      }

      public override void DoContextMenu(ListViewItem item, Point pt)
      {
         // For now this is hardcoded into AlarmDefinitionList but maybe we should use "FullPath"?
         if (this is AlarmDefinitionList)
         {
            ArrayList alarmList = GetSelectedItemAlarmInfo();
            if (alarmList != null)
            {
               bool enableRename = true;
               InventoryContextMenus contextMenus = new InventoryContextMenus(alarmList);
               // Rename is offered only for a single selection with a visible, editable subitem
               // column, and only then is OnRename attached.
               if (SubitemSelectionIndex == -1 || ColumnHidden(SubitemSelectionIndex) ||
                   !CanEdit(SubitemSelectionIndex) || alarmList.Count > 1)
               {
                  enableRename = false;
               }
               else
               {
                  contextMenus.AlarmRename.Click += new EventHandler(OnRename);
               }
               contextMenus.ShowAlarmMenu(pt, enableRename);
            }
         }
      }

      public override void DoDefaultContextMenu(Point pt)
      {
         EvteTo.CustomControls.ContextMenuEx menu = new EvteTo.CustomControls.ContextMenuEx();
         EventHandler handler = new EventHandler(MenuOnClickDefault);
         // Exact type match, so subclasses of AlarmDefinitionList get no New Alarm entry, unlike
         // the `is` test in DoContextMenu.
         if (this.GetType() == typeof(AlarmDefinitionList))
         {
            EvteTo.CustomControls.MenuItemEx mi =
               new EvteTo.CustomControls.MenuItemEx(
               Resource.GetString("vpxClient.AlarmListBase.NewAlarm"), handler, 0);
            // Enabled only if the user holds the Alarm.Create privilege on this entity; the cast
            // requires ManagedObject to be a ManagedEntity.
            mi.Enabled = Helper.CheckPrivilegeOnEntity((Vmomi.ManagedEntity) ManagedObject,
               VmomiSupport.PrivilegeIds.Alarm.Create);
            menu.MenuItems.Add(mi);
            mi.PostInit();
            menu.AddSeparator();
         }
         AddDefaultContextMenu(menu);
         menu.Show(this, pt);
      }

      public void MenuOnClickDefault(object sender, EventArgs e)
      {
         EvteTo.CustomControls.MenuItemEx m = (EvteTo.CustomControls.MenuItemEx) sender;
         // The clicked entry is identified by its position in the menu, compared with
         // DefaultAlarmMenuIndex values.
         int miIndex = m.Index;
         switch (miIndex)
         {
            case (int)DefaultAlarmMenuIndex.DAMI_NEWALARM:
               {
                  Helper.EditAlarm(ManagedObject, null, null);
               }
               break;
         }
      }

      public override void AddItems(ManagedObject mo)
      {
         try
         {
            // If loading throws, Loading is reset and the error is shown instead of propagating.
            Loading = true;
            base.AddItems(mo);
         }
         catch (Exception exception)
         {
            Loading = false;
            Dialogs.ShowException(exception);
         }
      }

      public override void DoRefresh()
      {
         base.DoRefresh();
         // Reloads after the base refresh; AddItems also subscribes again if SetManagedObject
         // reset the flag.
         AddItems();
      }

      private void OnRename(object sender, EventArgs e)
      {
         if (this.GetType() == typeof(AlarmDefinitionList))
         {
            // Opens the in-place editor on the first selected row at the chosen subitem column.
            CreateTextBox(SelectedItems[0], SubitemSelectionIndex);
         }
      }

      public override bool DoDelete()
      {
         if (this.GetType() == typeof(AlarmDefinitionList))
         {
            VirtualInfrastructure.ManagedObject obj = ManagedObject;
            // For non-cluster containers we need refering host node
            if (obj is Vmomi.ComputeResource && !(obj is Vmomi.ClusterComputeResource))
            {
               // A plain ComputeResource is swapped for its host system's managed object before
               // the delete.
               obj = Helper.GetHostSystemNode(obj).ManagedObject;
            }
            // Deletes every selected alarm definition against that entity and returns the helper's
            // result.
            return Helper.DestroyAlarm(GetSelectedItemAlarmInfo(), (Vmomi.ManagedEntity) obj);
         }
         return false;
      }
   }
}
