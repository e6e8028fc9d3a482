/*
 * Shows vSphere tasks in a list view, one row per task, in one of two modes chosen by
 * CollectionType. In Recent mode a property collector filter follows the task manager's recent
 * tasks and reports each task's Info, and the base class routes those changes into AddItem,
 * AddSubItems and UpdateItem. In the other modes a task history collector is built with a filter
 * for the current managed object and its pages are loaded into the list. Each row's TaskItemInfo
 * caches the latest TaskInfo, and UpdateItem, the context menu, CompareTag and the running-task
 * count all read that cache.
 */
namespace VpxClient
{
   using System;
   using System.Collections;
   using System.ComponentModel;
   using System.Diagnostics;
   using System.Drawing;
   using System.Windows.Forms;
   using EvteTo.CustomControls;
   using VirtualInfrastructure;
   using VirtualInfrastructure.Utils;
   using Vmomi;
   using Vmomi.Core;
   using VmomiSupport;
   using VpxClient.Common;
   using VpxClient.Common.Localization;
   using VpxClient.Common.Util;
   using Path = VirtualInfrastructure.PropertyPath;
   using Event = VirtualInfrastructure.ManagedObject;
   
   /// <summary>
   /// Per-row tag that keeps the most recent TaskInfo for the row, so later partial changes can be
   /// applied to it in place.
   /// </summary>
   public class TaskItemInfo : ItemInfo
   {
      #region TaskItemInfo variables
      
      
      private string m_eventChainPath = string.Empty;
      /// <summary>
      /// Set by AddSubItems and replaced or patched by UpdateItem; stays null until the first of
      /// those runs.
      /// </summary>
      private Vmomi.TaskInfo   m_taskInfo = null;

      #endregion TaskItemInfo variables

      public TaskItemInfo( ){ }

      #region Public Properties

      public string EventChainPath {
         get { return m_eventChainPath;  }
         set {m_eventChainPath = value;  }
      }

      public Vmomi.TaskInfo   TaskInfo  {
         get { return this.m_taskInfo;  }
         set { this.m_taskInfo = value; }
      }


      #endregion Public Properties
   }

   /// <summary>
   /// List view showing tasks and their status.
   /// </summary>
   public class StatusTaskList :  ListViewData
   {
      #region StatusTaskList variables

      // Column positions of the task list, in the order AddSubItems fills them.
      private enum TaskListColIndex { NameIndex, TargetIndex, StatusIndex, InitiatiedByIndex, QueueTimeIndex, StartTimeIndex, CompleteTimeIndex }
      private enum TaskListContextMenuIndexes { Cancel }

      /// <summary>
      /// Number of Running or Queued tasks, recounted after each Recent-mode update in OnUpdate.
      /// </summary>
      private int          mCountRunningTasks  = 0;   
      /// <summary>
      /// Tasks picked for cancellation when the context menu opened; MenuOnClick cancels exactly
      /// these after the user confirms.
      /// </summary>
      protected ArrayList  m_cancelledTask = new ArrayList();
      /// <summary>
      /// Any is the default, which matches the RequestsPartialUpdates value set in the constructor.
      /// </summary>
      protected TaskType   mCollectionType = TaskType.Any;

      #endregion StatusTaskList variables
      

      public StatusTaskList( )
      {
         RequestsPartialUpdates = true;
      }
      
      protected override void OnHandleCreated(EventArgs e)
      {
         base.OnHandleCreated(e);
         
         // Sort the Recent Task View...by the default QueueTime column 
         if(CollectionType == TaskType.Recent)
         {
            // Column 4 is QueueTimeIndex (Name 0, Target 1, Status 2, InitiatedBy 3, QueueTime 4),
            // so recent tasks start out ordered by queue time.
            base.DoSort(4);
         }  
      }

      public override void SetManagedObject(ManagedObject mo)
      {
         // Clears tasks picked for another object, so a later Cancel click cannot act on them.
         m_cancelledTask.Clear();
         base.SetManagedObject(mo);
      }

      #region Public Properties #####################

      [Browsable(false)]
      public TaskType CollectionType
      {
         get { return mCollectionType;}
         // Partial updates stay on only for TaskType.Any; Recent and other types turn them off.
         set { RequestsPartialUpdates = (value == TaskType.Any);
               mCollectionType = value;
         }
      }

      #endregion Public Properties #################


      public override void SaveHeaderProp()
      {
         base.SaveHeaderProp(VpxClient.Common.Util.Helper.VpxClientKey.Preferences, "UI", "StatusTasksHeaderColumnsProp");
      }

      public override void GetHeaderProp()
      {
         base.GetHeaderProp(VpxClient.Common.Util.Helper.VpxClientKey.Preferences, "UI", "StatusTasksHeaderColumnsProp");
      }
      public override bool CanRemoveItem(ListViewItem item)
      {
         // Only rows in the Recent view can be removed; history rows come from the collector's
         // pages.
         return CollectionType == TaskType.Recent;
      }

      public override EvteTo.CustomControls.ItemInfo CreateItemInfo(Object tag)
      {
         VpxClient.TaskItemInfo iTag = new  VpxClient.TaskItemInfo();
         iTag.Tag = tag;
         // Rows from the history collector are keyed by TaskInfo.Key through GetItemID; other tags
         // use the base ID.
         iTag.ID = GetItemID(tag);
         return iTag;
      }

      public override ListViewItem AddItem(Object tag, Object obj)
      {
         if(CollectionType == TaskType.Recent)
         {
            // In Recent mode obj is the change array from the property collector, and only its
            // first change is read.
            Vmomi.Core.PropertyCollector.Change change = ((Vmomi.Core.PropertyCollector.ChangeArray)obj)[0];
            // At this point Vmomi for the first time saw the Task BUT the TaskInfo has not yet been
            // assigned...so we skip this item
            VpxDebug.Assert(change.Val is Vmomi.TaskInfo, "StatusTaskList.AddItem: change.Val is assumed to be TaskInfo"); 
            // Returning null adds no row; the task can be added again once a later update carries
            // a full TaskInfo.
            if(!(change.Val is Vmomi.TaskInfo)) return null;
         }
         return base.AddItem(tag, obj);
      }
      
      private int GetTaskStatusImageIndex (Vmomi.TaskInfo.State status)
      {
         switch (status)
         {
            case Vmomi.TaskInfo.State.Error: 
               // Queued and Running share the Queued image; any other state falls through to the
               // generic Tasks image.
               return(int)TasksImageIndex.Error;
            case Vmomi.TaskInfo.State.Queued:
            case Vmomi.TaskInfo.State.Running:
               return (int)TasksImageIndex.Queued;
            case Vmomi.TaskInfo.State.Success:
               return (int)TasksImageIndex.Success;
         }
         return (int)TasksImageIndex.Tasks;
      }

      private string GetTaskStatusText(Vmomi.TaskInfo.State status)
      {
         switch (status)
         {
            case Vmomi.TaskInfo.State.Error :
               return Resource.GetString("Common.Util.Error");
            case Vmomi.TaskInfo.State.Success:
               return Resource.GetString("vpxClient.StatusTaskList.Compltd");
            case Vmomi.TaskInfo.State.Running:
               return Resource.GetString("vpxClient.StatusTaskList.InProg");
            case Vmomi.TaskInfo.State.Queued:
               return Resource.GetString("vpxClient.StatusTaskList.Queued");
            default:
               // An unknown state gives an empty status text.
               return "";
         }
      }

      private void UpdateTaskStatus(Vmomi.TaskInfo ti, EvteTo.CustomControls.ProgressObject p, 
                                                       ListViewItem.ListViewSubItem subItem)
      {
         int imgIndex = -1;
         string text = GetTaskStatusText(ti.State_);
         // The new text is written only when it differs from what is stored. For an Error state
         // with a message, the stored text is the message and not the plain Error text, so this
         // check is true again on each later update.
         if ((p.TextList[0]) != text)
         {
            // imgIndex stays -1 when the text did not change, and then the image is left as it is.
            imgIndex = GetTaskStatusImageIndex(ti.State_);
            if (ti.State_ == Vmomi.TaskInfo.State.Error && (ti.Error != null))
            {
               text = ti.Error.Message;
               Helper.ReplaceNewLine(ref text, ' ');
            }
            p.TextList[0] = text;
            subItem.Text = p.TextList[0];
         }
         if (imgIndex != -1 && p.ImageIndex != imgIndex)
         {
            p.ImageIndex = imgIndex;
         }

         // A task that was cancelled shows the Canceled text and the Error image, whatever its
         // state text was.
         if (ti.Cancelable && ti.Cancelled)
         {
            p.TextList[0] = "Canceled";
            subItem.Text = p.TextList[0];
            p.ImageIndex = GetTaskStatusImageIndex(Vmomi.TaskInfo.State.Error);
         }

         // Level -1 is the opposite of the Running path in UpdateItem, which clears text and image
         // and sets a level instead.
         p.Level = -1;
      }
      protected override void UpdateItem(ListViewItem item, Vmomi.Core.PropertyCollector.Change change)
         {
         // Read before the cache is replaced. On the nested-change path it is the same object as
         // ti, so the target check below only fires when a whole new TaskInfo arrives with a
         // different entity.
         Vmomi.TaskInfo oldTi = ((TaskItemInfo)item.Tag).TaskInfo;
         Vmomi.TaskInfo ti;
         // A full TaskInfo replaces the cached one. Any other value is a change to one nested
         // property of Info, and it is written into the cached object.
         if (change.Val is Vmomi.TaskInfo)
         {
            ti = change.Val as Vmomi.TaskInfo;
            ((TaskItemInfo)item.Tag).TaskInfo = ti;
         }
         else
         {
            // apply the change to the cached object
            ti = ((TaskItemInfo)item.Tag).TaskInfo;
            // The nested part of the change name is the path inside TaskInfo, for example its
            // state or progress.
            Path propertyPath = change.Name.NestedProperty;
            VirtualInfrastructure.Utils.PropertyCollectorOps.ApplyChangeToDataObject(propertyPath, change.Val, ti);
         }

         // Sub-item 2 is the Status column, which holds a ProgressObject made in AddSubItems.
         ProgressObject progressObj = (ProgressObject)GetObject(item, item.SubItems[2]);
         if (ti.State_ == Vmomi.TaskInfo.State.Running)
         {
            // The bar is touched only when progress is reported and differs from the level shown,
            // which avoids repainting on each change.
            if ((ti.Progress != null) && ((progressObj.Level != ti.Progress)))
            {
               progressObj.TextList[0] = "";
               item.SubItems[(int)TaskListColIndex.StatusIndex].Text = progressObj.TextList[0];
               progressObj.ImageIndex = -1;
               progressObj.Level = ti.Progress;
            }
         }
         else
         {
            UpdateTaskStatus(ti, progressObj, item.SubItems[2]);
         }

         // Forces a repaint of the status cell, whichever path updated it.
         progressObj.Invalidate();

         if ((oldTi != null) && (oldTi.Entity != ti.Entity))
         {
            TextObject tObj = (TextObject)GetObject(item, item.SubItems[(int)TaskListColIndex.TargetIndex]);
            UpdateTargetValueForItem(item, tObj, ti);
            tObj.Invalidate();
         }

         // Start and complete times are written only once they are set and only when their text
         // changed; columns filled in AddSubItems stay as they are otherwise.
         if(ti.StartTime != null)
         {
            string sTime = ti.StartTime.ToString();
            if (item.SubItems[(int)TaskListColIndex.StartTimeIndex].Text != sTime)
            {
               item.SubItems[(int)TaskListColIndex.StartTimeIndex].Text  = sTime;
            }
         }

         if(ti.CompleteTime != null)
         {
            string sTime = ti.CompleteTime.ToString();
            if (item.SubItems[(int)TaskListColIndex.CompleteTimeIndex].Text != sTime)
            {
               item.SubItems[(int)TaskListColIndex.CompleteTimeIndex].Text = sTime;
            }
         }

         // The derived columns are updated first, and then the base class handles the change.
         base.UpdateItem(item, change);
      }

      private static void UpdateTargetValueForItem(ListViewItem item, TextObject t, Vmomi.TaskInfo ti)
      {
         // The name is looked up for the visible object that GetNonHiddenObject returns, not
         // necessarily for the task's raw entity.
         Vmomi.ManagedEntity me = (Vmomi.ManagedEntity)Helper.GetNonHiddenObject(ti.Entity);
         string name = Globals.Vmomi.mData.GetObjectName(me);
         // A known name makes the target a live link that carries the entity's Suid for navigation
         // and the task's Suid as extra link text.
         if(name != null && name.Length > 0)
         {
            t.TextList[0] = name;
            item.SubItems[(int)TaskListColIndex.TargetIndex].Text = t.TextList[0];
            t.LinkLabelText = me.Suid;
            t.LinkLabelTextEx = ti.Task.Suid; 
            t.Disabled = false;
         }
         else
         {
            // Without a known name, the name stored in the task is shown as disabled text. If that
            // is also null, the cell keeps its earlier text.
            if (ti.EntityName != null)
            {
               t.Disabled = true;
               t.TextList[0] = ti.EntityName;
               item.SubItems[(int)TaskListColIndex.TargetIndex].Text = t.TextList[0];
            }
         }

         TasksImageIndex imgIndex = ((TasksImageIndex)(-1));
         // Clusters are tested first because ClusterComputeResource is a kind of ComputeResource
         // and would otherwise take the Host image.
         if (ti.Entity is Vmomi.ClusterComputeResource)
         {
            imgIndex = TasksImageIndex.Cluster;
         }
         else
         {
            if (ti.Entity is Vmomi.HostSystem || ti.Entity is Vmomi.ComputeResource)
            {
               imgIndex = TasksImageIndex.Host;
            }
            else if (ti.Entity is Vmomi.VirtualMachine)
            {
               imgIndex = TasksImageIndex.virtualMachine;
            }
            else if (ti.Entity is Vmomi.ResourcePool)
            {
               imgIndex = TasksImageIndex.ResourcePool;
            }
            else if (me is Vmomi.Datacenter)
            {
               imgIndex = TasksImageIndex.Datacenter;
            }
            else if (ti.Entity is Vmomi.Folder)
            {
               imgIndex = TasksImageIndex.Folder;
            }
         }
         // An entity that matches none of the types leaves the cast -1 as the image index.
         t.ImageIndex = (int)imgIndex;
      }

      public override bool AddSubItems(ListViewItem item, Object obj)
      {
         try
         {
            Vmomi.TaskInfo ti;
            // A null obj means the row comes from a history page, and its tag already is the
            // TaskInfo; in Recent mode obj is the change array.
            if (obj == null)
            {
               VpxDebug.Assert( CollectionType != TaskType.Recent);
               ti = (Vmomi.TaskInfo)((TaskItemInfo)(item.Tag)).Tag;
            }
            else
            {
               VpxDebug.Assert( CollectionType == TaskType.Recent);
               Vmomi.Core.PropertyCollector.Change change =((Vmomi.Core.PropertyCollector.ChangeArray)obj)[0];
               // The Recent filter from GetFilterSpec collects only the Info property, so the
               // first change should be Info holding a full TaskInfo.
               VpxDebug.Assert(change.Name == VmomiSupport.MetaTypes.Vmomi.Task.PropertyPath.Info);
               VpxDebug.Assert(change.Val is Vmomi.TaskInfo);
               ti = change.Val as Vmomi.TaskInfo;
            }
       
            ((TaskItemInfo)item.Tag).TaskInfo   = ti;

            // Sub-items are added in TaskListColIndex order, so the enum values double as sub-item
            // indexes for later updates.
            TextObject tObj = AddTextSubItem(item, "", (int)TaskListColIndex.NameIndex, Globals.Vmomi.GetTaskMetaDataLabel(ti.DescriptionId));
            tObj.ImageIndex = (int)TasksImageIndex.Tasks;

            // TargetColumn
            tObj = AddTextSubItem(item, "target", (int)TaskListColIndex.TargetIndex, "");
            UpdateTargetValueForItem(item, tObj, ti);

            string strState = "";
            // Status Column: Its a progress Obj
            ProgressObject p = AddProgressSubItem(item, "", (int)TaskListColIndex.StatusIndex);
            // A running task that reports progress shows a level. Any other task shows its status
            // text and image, the same way UpdateTaskStatus does.
            if ((ti.Progress != null) && ti.State_ == Vmomi.TaskInfo.State.Running)
            {
               p.Level = (int)ti.Progress;
            }
            else
            {
               strState = GetTaskStatusText(ti.State_);
               p.ImageIndex = GetTaskStatusImageIndex(ti.State_);
               if (ti.State_ == Vmomi.TaskInfo.State.Error && (ti.Error != null))
               {
                  // This path uses Error.Msg, while UpdateTaskStatus uses Error.Message.
                  strState = ti.Error.Msg;
                  Helper.ReplaceNewLine(ref strState,' ');
               }
               p.TextList[0] = strState;
               item.SubItems[(int)TaskListColIndex.StatusIndex].Text = p.TextList[0];
            }

            // Initiated By
            strState = "";
            // A user reason keeps the default "reason" column tag and gets no link; alarm and
            // schedule reasons switch the tag and may add a link.
            string reasonText = "reason";
            string urn = "";
            Vmomi.TaskReason reason = ti.Reason;
            if (reason is Vmomi.TaskReasonUser)
            {
               strState = ((Vmomi.TaskReasonUser)(reason)).UserName;
            }
            else if (reason is Vmomi.TaskReasonAlarm)
            {
               Vmomi.TaskReasonAlarm r = (Vmomi.TaskReasonAlarm)reason;
               strState = r.AlarmName;
               if (r.Entity != null)
                  urn = r.Entity.Suid;
               reasonText = "alarm";
            }
            else if (reason is Vmomi.TaskReasonSchedule)
            {
               Vmomi.TaskReasonSchedule r = (Vmomi.TaskReasonSchedule)reason;
               strState = r.Name;
               if (r.ScheduledTask != null)
                  urn = r.ScheduledTask.Suid;
               reasonText = "scheduleTask";
            }
            tObj = AddTextSubItem(item, reasonText, (int)TaskListColIndex.InitiatiedByIndex, strState);
            // A link is set only when the alarm's entity or the scheduled task was present, so an
            // empty urn leaves plain text.
            if ( urn.Length > 0 )
               tObj.LinkLabelText = urn;
            AddSimpleTextSubItem(item, "", (int)TaskListColIndex.QueueTimeIndex, ti.QueueTime.ToString());


            // Start Time
            strState = "";
            // Tasks not yet started or not yet finished get empty time cells, which UpdateItem
            // fills in later.
            if (ti.StartTime != null)
            {
               strState = ti.StartTime.ToString();
            }
            AddSimpleTextSubItem(item, "", (int)TaskListColIndex.StartTimeIndex, strState);

            // Completed Time
            strState = "";
            if (ti.CompleteTime != null)
            {
               strState = ti.CompleteTime.ToString();
            }
            AddSimpleTextSubItem(item, "", (int)TaskListColIndex.CompleteTimeIndex, strState);

            return true;
         }
         catch (Exception e) 
         {
            // Any failure while building the row is logged and reported as false, not thrown.
            Log.Trace(e, "listerror" );
         }
         return false;
      }

      public override void DoContextMenu(ListViewItem item, Point pt)
      {
         ContextMenuEx menu = new ContextMenuEx();
         EventHandler EventMenuOnClick = new EventHandler(MenuOnClick);
         MenuItemEx cancelItem = new MenuItemEx(Resource.GetString("vpxClient.StatusTaskList.Cancel"), EventMenuOnClick, (int)TaskListContextMenuIndexes.Cancel);
         menu.MenuItems.Add(cancelItem);
         cancelItem.PostInit();
         // Cancel stays disabled unless the user holds the global CancelTask privilege on the
         // inventory root and at least one selected task can still be cancelled.
         cancelItem.Enabled = false;

         Vmomi.ManagedEntity rootObj = (Vmomi.ManagedEntity)Globals.Vmomi.InventoryData.Root.ManagedObject;
         if (Helper.CheckPrivilegeOnEntity(rootObj, VmomiSupport.PrivilegeIds.Global.CancelTask))
         {
            // Starts a fresh list each time the menu opens, so only tasks from the current
            // selection are cancelled.
            m_cancelledTask = new ArrayList();
            foreach( ListViewItem k in SelectedItems ) 
            {
               Vmomi.TaskInfo taskInfo = ((TaskItemInfo)(k.Tag)).TaskInfo;
               // Rows whose TaskInfo is not cached yet, tasks that cannot be cancelled and tasks
               // already cancelled are skipped.
               if(taskInfo != null && taskInfo.Cancelable && !taskInfo.Cancelled)
               {
                  cancelItem.Enabled = true;
                  m_cancelledTask.Add(taskInfo);
               }
            }
         }
         // Converts the point with Helper.PointToClient before showing the menu;
         // DoDefaultContextMenu passes its point as it is.
         menu.Show(this, Helper.PointToClient(this, pt));
      }

      public override void DoDefaultContextMenu(Point pt)
      {
         ContextMenuEx menu = new ContextMenuEx();
         AddDefaultContextMenu(menu);
         menu.Show(this, pt);
      }

      public void MenuOnClick(object sender,System.EventArgs e)
      {
         MenuItemEx item = (MenuItemEx)sender;
         switch(item.Index)
         {
            case (int)TaskListContextMenuIndexes.Cancel:
               if(Dialogs.ShowYesNoQs(Resource.GetString("vpxClient.StatusTaskList.CancelPrompt"), Resource.GetString("vpxClient.StatusTaskList.CancelCaption")) == System.Windows.Forms.DialogResult.Yes)
               {
                  // Cancels each task picked in DoContextMenu, and only after the user answers
                  // Yes.
                  foreach(Vmomi.TaskInfo taskInfo in m_cancelledTask)
                  {
                     taskInfo.Task.Cancel();
                  }
               }
               break;
         }
      }

      public void DoRemoveItems()
      {
         this.RemoveItems(true);
      }

      public override void DoRefresh()
      {
         base.DoRefresh();  
         // Marks the hierarchy as changed so AddItems throws away the history collector and builds
         // a new one for the current object.
         m_hierarchyChanged  = true;

         if(CollectionType != TaskType.Recent)
         {
            // The page size matters only for the history collector; the Recent view is fed by the
            // property collector.
            m_pageSize = Helper.RegKey.GetTasksEventsPageSize();
         }    	
         this.AddItems();
      }
      public override void ResetItems()
      {
         // Only the history modes reset their items this way.
         VpxDebug.Assert( CollectionType != TaskType.Recent);
         base.ResetItems();
      }

      
      public override bool CanFilterHierarchy()
      {
         // Hosts, clusters, datacenters and standalone compute resources may always filter by
         // hierarchy; other owner types defer to the base class.
         if ((ManagedOwnerType == Common.Inventory.Types.HostSystem) ||
            (ManagedOwnerType == Common.Inventory.Types.Cluster) ||
            (ManagedOwnerType == Common.Inventory.Types.DataCenter) ||
            (ManagedOwnerType == Common.Inventory.Types.StandAloneComputeResource) )
            {
               return true;
            }
         return base.CanFilterHierarchy();
      }


      public override void OnLinkLabelClicked(TextObject textObject)
      {
         // LinkLabelText is the Suid stored by UpdateTargetValueForItem or AddSubItems; links that
         // no longer resolve are ignored.
         Event evt = Globals.Vmomi.mData.GetObjectFromSuid( textObject.LinkLabelText);
         if (evt != null)
         {
            // The column type is the string tag given to the column when AddSubItems created the
            // cell.
            string columnType = (string)((ColumnHeaderEx)textObject.Tag).Tag;
            if (columnType == "target" )
            {
               // navigate to target
               if (Globals.Vmomi.IsSingleHost)
               {
                  // A single-host connection goes to the task view for the object; otherwise it
                  // goes through the Hosts view.
                  Globals.TheApp.NavigateTo(evt, ViewID.StatusTask);
               }
               else
               {
                  Globals.TheApp.NavigateTo(evt, ViewID.Hosts, ViewID.StatusTask);
               }
            }
            else if (columnType == "scheduleTask" )
            {
               // Scheduled-task and alarm links do nothing on a single-host connection.
               if (!Globals.Vmomi.IsSingleHost )
               {
                  Globals.TheApp.SetActiveView(evt, ViewID.Summary);
               }
            }
            else if (columnType == "alarm" )
            {
               if (!Globals.Vmomi.IsSingleHost)
               {
                  Globals.TheApp.NavigateTo(evt, ViewID.Alarms, ViewID.Triggered);
               }
            }
         }
      }


      protected override Vmomi.Core.PropertyCollector.FilterSpec GetFilterSpec(ManagedObject propOwner)
      {
         VpxDebug.Assert(CollectionType == TaskType.Recent);

         Vmomi.Core.PropertyCollector.FilterSpec fSpec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

         Vmomi.Core.PropertyCollector.ObjectSpec   oSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         oSpec.Obj = Globals.Vmomi.ServiceContent.TaskManager;
         // Skip leaves the task manager out of the results, so only the Task objects reached by
         // the traversal are reported.
         oSpec.Skip = true;
         Vmomi.Core.PropertyCollector.TraversalSpec tSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
         tSpec.Type = typeof ( Vmomi.TaskManager );
         // Follows the task manager's recent-task list to each Task, and the property spec below
         // asks only for its Info.
         tSpec.Path = VmomiSupport.MetaTypes.Vmomi.TaskManager.PropertyPath.RecentTask;

         oSpec.SelectSet.Append( tSpec );

         fSpec.ObjectSet.Append(oSpec);
         Vmomi.Core.PropertyCollector.PropertySpec propSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         propSpec.Type = typeof(Vmomi.Task);
         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Task.PropertyPath.Info);
         fSpec.PropSet.Append(propSpec);

         return fSpec;
      }

      public override string GetKey(ListViewItem item)
      {
         // History rows are tagged with the TaskInfo itself, so their key is the task key; other
         // tags use the base key.
         Vmomi.TaskInfo obj = GetItemTag(item) as Vmomi.TaskInfo;
         if (obj != null)
         {
            return obj.Key;
         }
         else
         {
            return base.GetKey(item);
         }
      }

      override public object GetItemID(Object tag)
      {
         Vmomi.TaskInfo obj = tag as Vmomi.TaskInfo;
         if (obj != null)
         {
            return obj.Key;
         }
         else
         {
            return base.GetItemID(tag);
         }
      }

      public override void PropSpecAppend(Vmomi.Core.PropertyCollector.PropertySpec propSpec)
      {
         // Watches the history collector's latest page so new pages arrive as updates.
         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.TaskHistoryCollector.PropertyPath.LatestPage);
      }

      public override void AddItems()
      {
         // The Recent view is filled by the base class from its property collector filter.
         if (CollectionType == TaskType.Recent)
         {
            base.AddItems();
            return;
         }
         
         try
         {
            Loading = true;

            // After a refresh or a hierarchy change the old collector is discarded, so the next
            // block builds one for the current object.
            if (m_hierarchyChanged)
            {
               DestroyHistoryCollector();
            }

            if (m_historyCollector == null)
            {
               // The filter asks for tasks in all four states on the current managed object, with
               // the recursion chosen for the view.
               Vmomi.TaskFilterSpec spec = new Vmomi.TaskFilterSpec();
               spec.State = new Vmomi.TaskInfo.StateArray();
               spec.Entity = new Vmomi.TaskFilterSpec.ByEntity();
               spec.Entity.Entity = (Vmomi.ManagedEntity)ManagedObject;
               spec.Entity.Recursion = GetTaskRecursionOption();

               spec.State.Append(Vmomi.TaskInfo.State.Error);
               spec.State.Append(Vmomi.TaskInfo.State.Success);
               spec.State.Append(Vmomi.TaskInfo.State.Queued);
               spec.State.Append(Vmomi.TaskInfo.State.Running);

               CreateHistoryCollector(Globals.Vmomi.ServiceContent.TaskManager, spec);
            }
            else
            {
               // With an existing collector, the list is cleared and reloaded from it.
               RemoveItems(true);
               AddItems(m_historyCollector);
                        }
                     
            }
         catch (Exception e)
                  {
            // On failure the loading flag is cleared and the exception is shown to the user, not
            // thrown.
            Loading = false;
            Dialogs.ShowException(e);
         }
      }
      protected override bool CompareTag(ListViewItem item, object tag)
               {
         Vmomi.TaskInfo ti = ((TaskItemInfo)item.Tag).TaskInfo;
         // Matches a row by its task's Suid; rows with no cached TaskInfo never match.
         return (ti != null && ti.Task.Suid == (string)tag);
            }

            #region Refresh Status Update 

            public int CountRunningTasks
            {
               get { return mCountRunningTasks;}
            }

      protected override void OnUpdate(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         base.OnUpdate(fUpdates);
         if ( CollectionType == TaskType.Recent)
         {
            mCountRunningTasks = 0;
            // Recounts every row after each update, so the total covers tasks that finished since
            // the last count.
            foreach(ListViewItem li in Items)
            {
               Vmomi.TaskInfo ti = ((TaskItemInfo)li.Tag).TaskInfo;
               if (ti.State_ == Vmomi.TaskInfo.State.Running || ti.State_ == Vmomi.TaskInfo.State.Queued )
                  mCountRunningTasks++;
            }

            // Tells a ViewEx parent that the content changed, so it can pick up the new running
            // count.
            if (Parent != null && Parent is EvteTo.CustomControls.ViewEx)
               ((EvteTo.CustomControls.ViewEx)Parent).DoContentChanged(this, "update");
         }
      }

            #endregion Refresh Status Update 
      }
}
