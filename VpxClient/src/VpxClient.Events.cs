using System;
using System.Drawing;
using EvteTo.CustomControls;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Specialized;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using Globals = VpxClient.Common.Globals;
using Helper = VpxClient.Common.Util.Helper;

namespace VpxClient
{
   /// <summary>
   /// List of event history rows with six columns: description, category, time, task, target and
   /// user. Each row's tag is an ItemInfo whose Tag holds the Vmomi event.
   /// </summary>
   public class EventList : ListViewData
   {
      [Browsable(false)]
      public CollectionScope Scope
      {
         get { return mScope; }
         set
         {
            // Only the global scope swaps in the global page size here. Entity scopes take their
            // page size from the registry on each DoRefresh, so setting Scope back does not
            // restore a value by itself.
            if (value == CollectionScope.Global)
            {
               m_pageSize = Helper.TasksEventsGlobalPageSize;
            }
            mScope = value;
         }
      }
      CollectionScope mScope = CollectionScope.EntityRelated;
 
      public EventList() : base()
      {
         // Paging and refreshes may deliver only changed items, so the task event dictionary must
         // be kept in step with single adds and removals.
         RequestsPartialUpdates = true;
         m_taskEventDictionary = new HybridDictionary(20, false);
      }
      
      public override void SaveHeaderProp()
      {
         base.SaveHeaderProp(Helper.VpxClientKey.Preferences,
                             "UI",
                             "EventsHeaderColumnsProp");
      }
    
      public override void GetHeaderProp()
      {
         base.GetHeaderProp(Helper.VpxClientKey.Preferences,
                                "UI",
                                "EventsHeaderColumnsProp");
      }
      
      /// <summary>
      /// Fallback order is compute resource, then host, then VM. The first non-empty format wins,
      /// and the result may still be null or empty.
      /// </summary>
      string GetFormatOnComputeResource(Vmomi.Event.EventDescription.EventDetail ed)
      {
         string format = ed.FormatOnComputeResource;
         if (format == null || format.Length == 0)
         {
            format = ed.FormatOnHost;
            if (format == null || format.Length == 0)
            {
               format = ed.FormatOnVm;
            }
         }
         return format;
      }

      /// <summary>
      /// Falls back to the compute resource chain when the datacenter format is null or empty.
      /// </summary>
      string GetFormatOnDatacenter(Vmomi.Event.EventDescription.EventDetail ed)
      {
         string format = ed.FormatOnDatacenter;
         if (format == null || format.Length == 0)
         {
            format = GetFormatOnComputeResource(ed);
         }
         return format;
      }

      /// <summary>
      /// Uses the entity-relative format only when the event's own entity is the object this list
      /// is showing. Otherwise, or when that format is empty, it uses FullFormat. The result is
      /// never null.
      /// </summary>
      private string FormatEventDescription(Vmomi.Event.Event e, Vmomi.Event.EventDescription.EventDetail ed)
      {
         string format = "";
         switch(ManagedOwnerType)
         {
            case Common.Inventory.Types.VirtualMachine:
               // Events gathered recursively from children fall through to FullFormat, so the row
               // still names the entity the event happened on.
               if (e.Vm != null && e.Vm.Vm != null && e.Vm.Vm.Suid == ManagedObject.Suid)
               {
                  format = ed.FormatOnVm;
               }
               break;
            case Common.Inventory.Types.HostSystem:
               if (e.Host != null && e.Host.Host != null && e.Host.Host.Suid == ManagedObject.Suid)
               {
                  format = ed.FormatOnHost;
               }
               break;
            case Common.Inventory.Types.ComputeResourceFolder:
               if (e.ComputeResource != null && e.ComputeResource.ComputeResource != null 
                   && e.ComputeResource.ComputeResource.Suid == ManagedObject.Suid)
               {
                  format = GetFormatOnComputeResource(ed);
               }
               break;
            case Common.Inventory.Types.DataCenter:
               if (e.Datacenter != null && e.Datacenter.Datacenter != null && e.Datacenter.Datacenter.Suid == ManagedObject.Suid)
               {
                  format = GetFormatOnDatacenter(ed);
               }
               break;
         }
         if (format == null || format.Length == 0)
         {
            format = ed.FullFormat;
         }

         if (format != null && format.Length > 0)
         {
            format = Helper.FormatEventDescription(e, format);
         }
         
         // If something's busted in the metadata, or there's something basically wrong with 
         // the event, we should not return null. That would be bad.
         if (format == null) format = "";
         if (format.Length > 0)
         {
            Helper.ReplaceNewLine(ref format, ' '); // we need the description to stay on 1 line
         }
         
         return format;
      }

      /// <summary>
      /// Fills columns 3 (task) and 4 (target). The TextObjects and the ListView subitems hold the
      /// same text and must be set together.
      /// </summary>
      private void SetTaskTargetColumnText(ListViewItem item, 
                                           TextObject taskObject, 
                                           TextObject targetObject, 
                                           Vmomi.Event.TaskEvent te)
      {
         taskObject.TextList[0] = Globals.Vmomi.GetTaskMetaDataLabel(te.Info.DescriptionId);
         item.SubItems[3].Text = taskObject.TextList[0];

         Vmomi.ManagedEntity entity = (Vmomi.ManagedEntity) Helper.GetNonHiddenObject(te.Info.Entity);
         string target = Globals.Vmomi.mData.GetObjectName(entity);
         //Entity could be hidden, in which case the returned object name will be empty. We need 
         //to find out the EntityName of the object which will persist even when the object is removed
         //from the VI
         if (target.Length > 0)
         {
            targetObject.TextList[0] = target;
            item.SubItems[4].Text = targetObject.TextList[0];
            // targetObject.TextList[0] isn't necessarily a unique identifier. 
            // Two tasks might have acted on same entity. 
            // (e.g.: clone 1 was cancelled; user reissued clone 2)
            // We'll store the entity's MOR with the item so we can grab the 
            // correct entity if the user wants to navigate.
            targetObject.LinkLabelText = entity.Suid;
            // in case the user clicks multiple links to navigate to different entities from the event list,
            // LinkLabelTextEx will help us correlate the objects in the view with the one the user's navigating to
            targetObject.LinkLabelTextEx = te.Info.Task.Suid;
            targetObject.ImageIndex = -1;
         }
         // A hidden or removed entity gives an empty name. In that case EntityName from the task
         // info is shown as plain, non-clickable text.
         if (target.Length == 0 && te.Info.EntityName != null)
         {
            targetObject.Disabled = true; //can't navigate to a non existing object
            targetObject.TextList[0] = te.Info.EntityName;
            item.SubItems[4].Text = targetObject.TextList[0];
         }
      }

      /// <summary>
      /// Columns must be added in index order 0 to 5, because SetTaskTargetColumnText writes
      /// SubItems[3] and [4] by position. Any exception logs and returns false instead of adding a
      /// broken row.
      /// </summary>
      public override bool AddSubItems(ListViewItem item, Object obj)
      {
         try
         {
            // description is not localized
            Vmomi.Event.Event e = (Vmomi.Event.Event) ((ItemInfo) item.Tag).Tag;
            Vmomi.Event.EventDescription.EventDetail ed = Globals.Vmomi.GetEventDescription(e.GetType());
            // description
            TextObject dummy = AddTextSubItem(item, "", 0, FormatEventDescription(e, ed));
            dummy.ImageIndex = 0;
            // event type
            dummy = AddTextSubItem(item, "", 1, ed.Category);
            // Unknown categories, as well as alert and error, map to image 2.
            dummy.ImageIndex = GetTypeImageIndex(Globals.Vmomi.GetEventCategory(ed.Category));
            // time
            AddSimpleTextSubItem(item, "", 2, e.CreatedTime.ToString());
            dummy = AddTextSubItem(item, "", 3, "");
            TextObject targetTo = AddTextSubItem(item, "", 4, "");
            object myType = e.GetType();
            // This matches the exact type, so subclasses of TaskEvent take the dictionary path by
            // ChainId instead.
            if (myType == typeof(Vmomi.Event.TaskEvent))
            {
               Vmomi.Event.TaskEvent te = (Vmomi.Event.TaskEvent) e;
               SetTaskTargetColumnText(item, dummy, targetTo, te);
            }
            //Get task and entity information from corresponding task event
            //When a WebServicesException is received during extracting task
            //and entity info from the event when the event refers to an object
            //which no longer exists
            else if (m_taskEventDictionary.Contains(e.ChainId))
            {
               Vmomi.Event.TaskEvent te = 
                          (Vmomi.Event.TaskEvent) m_taskEventDictionary[e.ChainId];
               SetTaskTargetColumnText(item, dummy, targetTo, te);
            }                                       
            AddSimpleTextSubItem(item, "", 5, e.UserName);
            return true;
         } 
         catch (Exception e)
         {
            Log.Trace(e, "listerror");
         }
         return false;
      }
      
      public override void OnLinkLabelClicked(TextObject textObject)
      {
         // LinkLabelText holds the entity's Suid, not its display name, so duplicate names still
         // resolve to the right object. Nothing happens if the object is gone.
         ManagedObject mob = Globals.Vmomi.mData.GetObjectFromSuid(textObject.LinkLabelText);
         if (mob != null)
         {
            // A single host has no inventory view, so navigation goes straight to the tasks and
            // events view.
            if (Globals.Vmomi.IsSingleHost)
            {
               Globals.TheApp.NavigateTo(mob, textObject.LinkLabelTextEx, ViewID.TasksEvents);
            }
            else
            {
               Globals.TheApp.NavigateTo(mob, textObject.LinkLabelTextEx, ViewID.Inventory, ViewID.TasksEvents);
            }
         }
      }

      int GetTypeImageIndex(string type)
      {
         switch(type)
         {
            case "info":
               return 0;
            case "warning":
               return 1;
            case "alert":
            case "error":
            default:
               return 2;
         }
      }

      public override void DoDefaultContextMenu(Point pt)
      {
         ContextMenuEx menu = new ContextMenuEx();
         base.AddDefaultContextMenu(menu);
         menu.Show(this, pt);
      }
      
      public void DoRemoveItems()
      {
         RemoveItems(true);
      }
      
      public override void DoRefresh()
      {
         base.DoRefresh();
         // Forces AddItems to drop the old collector so the new page size and filter take effect.
         m_hierarchyChanged = true;
         if (Scope != CollectionScope.Global)
         {
            m_pageSize = Helper.RegKey.GetTasksEventsPageSize();
         }
         AddItems();
      }
      
      public override bool CanFilterHierarchy()
      {
         if (ManagedOwnerType == Common.Inventory.Types.HostSystem || 
             ManagedOwnerType == Common.Inventory.Types.Cluster || 
             ManagedOwnerType == Common.Inventory.Types.DataCenter || 
             ManagedOwnerType == Common.Inventory.Types.StandAloneComputeResource)
         {
            return true;
         }
         return base.CanFilterHierarchy();
      }
      
      /// <summary>
      /// The event Key is the row identity used for partial updates. GetItemID must return the same
      /// string for the same event.
      /// </summary>
      public override string GetKey(ListViewItem item)
      {
         Vmomi.Event.Event e = GetItemTag(item) as Vmomi.Event.Event;
         VpxDebug.Assert(e != null);
         return e.Key.ToString();
      }
      
      public override object GetItemID(object tag)
      {
         Vmomi.Event.Event e = tag as Vmomi.Event.Event;
         VpxDebug.Assert(e != null);
         return e.Key.ToString();
      }
      
      public override void PropSpecAppend(Vmomi.Core.PropertyCollector.PropertySpec propSpec)
      {
         // Only the latest page property is watched, so updates cover the current page of events.
         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Event.EventHistoryCollector.PropertyPath.LatestPage);
      }
      
      public override void AddItems()
      {
         try
         {
            Loading = true;
            if (m_hierarchyChanged)
            {
               // A new collector is needed whenever the hierarchy or filter changes. The filter is
               // fixed when the collector is created.
               DestroyHistoryCollector();
            }
            if (m_historyCollector == null)
            {
               Vmomi.Event.EventFilterSpec filterSpec = new Vmomi.Event.EventFilterSpec();
               //we utilize standard session filtering when filtering events related to any MOB.
               //however, users are free to define their own filtering spec.
               if (Scope != CollectionScope.Global)
               {
                  filterSpec.Entity = new Vmomi.Event.EventFilterSpec.ByEntity();
                  filterSpec.Entity.Entity = (Vmomi.ManagedEntity) ManagedObject;                     
                  filterSpec.Entity.Recursion = GetEventRecursionOption();
               }               
               CreateHistoryCollector(Globals.Vmomi.ServiceContent.EventManager, filterSpec);
            } else 
            {
               RemoveItems(true);               
               AddItems(m_historyCollector);
            }
         }
         catch(Exception e)
         {
            // Clears the loading state so the list does not stay stuck in loading after a failure.
            Loading = false;
            Common.Util.Dialogs.ShowException(e);
         }
      }

      public override void AddingItemsFromArray(ArrayObject array)
      {
         // Rebuilt from each delivered array before rows are added, so AddSubItems can look up
         // chain tasks. Add throws on a duplicate ChainId, and a throw here stops the whole load.
         m_taskEventDictionary.Clear();
         foreach (Object obj in array)
         {
            Vmomi.Event.TaskEvent te = obj as Vmomi.Event.TaskEvent;
            if (te != null)
            {
               m_taskEventDictionary.Add(te.ChainId, te);
            }
         }
      }
      

      public override void RemoveItem(ListViewItem item, bool updateCache)
      {
         ItemInfo info = item.Tag as ItemInfo;
         if (info != null && info.Tag != null)
         {
            Vmomi.Event.Event e = info.Tag as Vmomi.Event.Event;
            // Removing one row drops its ChainId entry, so other rows in the same chain lose their
            // task lookup until the next array arrives.
            if (m_taskEventDictionary.Contains(e.ChainId))
            {
               m_taskEventDictionary.Remove(e.ChainId);
            }
         }

         base.RemoveItem(item, updateCache);
      }

      public override void RemoveItems(bool updateCache)
      {
         base.RemoveItems(updateCache);
         m_taskEventDictionary.Clear();
      }

      //keeping track of <ChainId, Task Event> in order to retrieve 
      //entity and task info when a WebServicesException is received during 
      //extracting information when the event refers to an object 
      //which no longer exists
      private HybridDictionary m_taskEventDictionary = null;
   }
}
