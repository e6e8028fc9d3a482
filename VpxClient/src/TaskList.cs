/*
 * Shows scheduled tasks as list rows fed by a property collector. GetFilterSpec starts at the
 * ScheduledTaskManager, follows its scheduled tasks and asks for each task's Info. AddSubItems
 * fills four columns (name, description, previous run, next run) when a row is added, and
 * UpdateItem rewrites the same columns when the Info changes. Each row's ScheduleTaskItemInfo
 * keeps the latest ScheduledTaskInfo, which the context menu, delete and reschedule commands read
 * back through GetSelectedItemTaskInfo.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using EvteTo.CustomControls;

using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

using Resource = VpxClient.Common.Localization.Resource;
using VpxClient.Common.Controls;
using VpxClient.Common.Util;

using Vmomi.Scheduler;
using VmomiSupport;
using Vmomi.Core;
using static VpxClient.Common.UiCommands;
using MetaTypes = VmomiSupport.MetaTypes;
using static Vmomi.Core.PropertyCollector;

namespace VpxClient
{
	/// <summary>
	/// Row tag for this list; TaskInfo stays null until AddSubItems or UpdateItem stores the task's
	/// Info.
	/// </summary>
	public class ScheduleTaskItemInfo : ItemInfo {
        private ScheduledTaskInfo mTaskInfo = null;

        public ScheduledTaskInfo TaskInfo
        {
            get { return mTaskInfo; }
            set { mTaskInfo = value; }
        }
    }

	public class TaskList : ListViewData
	{
		public TaskList() {
			this.m_view = "schedule";
		}

		/// <summary>
		/// Produces the ScheduleTaskItemInfo rows that the item.Tag casts in this class expect;
		/// TaskInfo is filled in later.
		/// </summary>
		public override ItemInfo CreateItemInfo(Object tag) {
			ScheduleTaskItemInfo info = new ScheduleTaskItemInfo();
			info.Tag = tag;
			info.ID = GetItemID(tag);
			return info;
		}

		/// <summary>
		/// Uses the same location and value name as GetHeaderProp, so the column layout written
		/// here is the one read back.
		/// </summary>
		public override void SaveHeaderProp()
		{
			this.SaveHeaderProp(Helper.VpxClientKey.Preferences,
				"UI", "TaskHeaderColumnsProp");
		}

		public override void GetHeaderProp()
		{
			this.GetHeaderProp(Helper.VpxClientKey.Preferences, 
				"UI", "TaskHeaderColumnsProp");
		}

        protected override void UpdateItem(ListViewItem item,
                                           PropertyCollector.Change change) {
            ScheduledTaskInfo task = change.Val as ScheduledTaskInfo;
            ((ScheduleTaskItemInfo)item.Tag).TaskInfo = task;

            // Either run time that cannot be formatted is shown as the localized Unknown text
            // instead.
            String prevTime = GetOptDateTime (task.PrevRunTime);
            String nextTime = GetOptDateTime (task.NextRunTime);

            if (prevTime == null) {
                prevTime = Resource.GetString("vpxClient.TaskList.Unknown");
            }

            if (nextTime == null) {
                nextTime = Resource.GetString("vpxClient.TaskList.Unknown");
            }
				
            TextObject text;
            // Each column is written in two places, the TextObject's first text entry and the
            // subitem's Text, and is skipped when GetObject returns no TextObject; indexes 0 to 3
            // follow the order used in AddSubItems.
            text = GetObject(item, item.SubItems[0]) as TextObject;
            if (text != null) {
                text.TextList[0] = task.Name;
                item.SubItems[0].Text = task.Name;
            }

            text = GetObject(item, item.SubItems[1]) as TextObject;
            if (text != null) {
                text.TextList[0] = task.Description;
                item.SubItems[1].Text = task.Description;
            }

            text = GetObject(item, item.SubItems[2]) as TextObject;
            if (text != null) {
                text.TextList[0] = prevTime;
                item.SubItems[2].Text = prevTime;
            }

            text = GetObject(item, item.SubItems[3]) as TextObject;
            if (text != null) {
                text.TextList[0] = nextTime;
                item.SubItems[3].Text = nextTime;
            }
            // The base update runs after the columns already hold the new values.
            base.UpdateItem (item, change);
        }

        /// <summary>
        /// The filter reports only ScheduledTask objects reached from the manager, and for each of
        /// them only the Info property, so every change value is expected to be a
        /// ScheduledTaskInfo.
        /// </summary>
        protected override FilterSpec GetFilterSpec(ManagedObject propOwner) {
            FilterSpec	filterSpec = FilterSpec.NewInstance();
            
            ObjectSpec	objSpec = ObjectSpec.NewInstance();
            objSpec.Obj = VpxClient.Common.Globals.Vmomi.ServiceContent.ScheduledTaskManager;
            // Skip leaves the manager itself out of the results; only the objects reached through
            // the traversal below are reported.
            objSpec.Skip = true;

            TraversalSpec traversalSpec = TraversalSpec.NewInstance();
            traversalSpec.Type = typeof (ScheduledTaskManager);
            traversalSpec.Path = (PropertyPath) MetaTypes.Vmomi.Scheduler.ScheduledTaskManager.PropertyPath.ScheduledTask;
            objSpec.SelectSet.Append(traversalSpec);

            filterSpec.ObjectSet.Append(objSpec);

            PropertySpec propSpec = PropertySpec.NewInstance();
            propSpec.Type = typeof (ScheduledTask);
            propSpec.PathSet.Append((PropertyPath) MetaTypes.Vmomi.Scheduler.ScheduledTask.PropertyPath.Info);
            filterSpec.PropSet.Append(propSpec);

            return filterSpec;
        }

        /// <summary>
        /// Any exception thrown while formatting the date becomes null, which callers replace with
        /// the Unknown text.
        /// </summary>
        private String GetOptDateTime (DateTimeOptional date) {
            try {
                return date.ToString();
            } catch {
            }
            return null;
        }

        public override bool AddSubItems(ListViewItem item, object obj)
        {
            try {
                // Only the first change in the array is read, which is the Info requested by
                // GetFilterSpec.
                PropertyCollector.Change change = ((PropertyCollector.ChangeArray)obj)[0];
                ScheduledTaskInfo task = change.Val as ScheduledTaskInfo;
                ((ScheduleTaskItemInfo)item.Tag).TaskInfo = task;

                String prevTime = GetOptDateTime (task.PrevRunTime);
                String nextTime = GetOptDateTime (task.NextRunTime);

                if (prevTime == null) {
                    prevTime = Resource.GetString("vpxClient.TaskList.Unknown");
                }
                if (nextTime == null) {
                    nextTime = Resource.GetString("vpxClient.TaskList.Unknown");
                }

                AddTextSubItem(item, "", 0, task.Name);
                AddTextSubItem(item, "", 1, task.Description);
                AddTextSubItem(item, "", 2, prevTime);
                AddTextSubItem(item, "", 3, nextTime);
                // Any exception while building the row is logged under "listerror", and false is
                // returned instead of true.
                return true;
            } catch (System.Exception ex) {
                Log.Trace(ex, "listerror");
            }
            return false;
        }
        
		public override void DoContextMenu(ListViewItem item, Point pt) {
            ArrayList selObject = GetSelectedItemTaskInfo();
            // The menu appears only when at least one row is selected, because
            // GetSelectedItemTaskInfo returns null otherwise.
            if (selObject != null){
                InventoryContextMenus menu = new InventoryContextMenus(selObject);
                menu.ShowScheduledTasksMenu(pt);
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when nothing is selected; an entry is null for a
        /// row whose TaskInfo has not been set yet.
        /// </summary>
        public ArrayList GetSelectedItemTaskInfo() {
            ArrayList selObject = null;
            ArrayList itemProp = GetSelectionItemInfo();

            if (itemProp != null
                && itemProp.Count > 0) {
                selObject = new ArrayList();

                foreach (ScheduleTaskItemInfo info in itemProp) {
                    selObject.Add(info.TaskInfo);
                }
            }
            return selObject;
        }

		/// <summary>
		/// Puts "New scheduled task" at index 0, then a separator, then the base class's default
		/// items.
		/// </summary>
		public override void DoDefaultContextMenu(Point pt) {
			ContextMenuEx menu = new ContextMenuEx();
			EventHandler menuclick = new EventHandler(this.MenuOnClick);
			
			MenuItemEx menuItem = 
                new MenuItemEx(Resource.GetString("vpxClient.TaskList.NewScheduledTask"),menuclick, 0);
			menu.MenuItems.Add(menuItem);
			menuItem.PostInit();

			menu.AddSeparator();
			
			this.AddDefaultContextMenu(menu);
			
			menu.Show(this, pt);
		}

        public void MenuOnClick(Object sender, EventArgs e) {
             MenuItemEx item = (MenuItemEx) sender;
             int index = item.Index;
             // Only the item at index 0 acts here; a click on any other item routed to this
             // handler is ignored.
             if (index != 0) {
                 return;
             }
             // The parent must be a TaskView, or the cast throws InvalidCastException.
             TaskView tv = (TaskView) this.Parent;
             tv.DoNew();
         }

        public override void DoRefresh()
        {
            base.DoRefresh ();
            // After the base refresh, AddItems fills the list again.
            this.AddItems();
        }

        public override bool DoDelete()
        {
            return Helper.DestroyScheduledTask(GetSelectedItemTaskInfo());
        }

        public void DoReschedule()
        {
            ArrayList taskArray = GetSelectedItemTaskInfo();
            if (taskArray != null) {
                // Only the first selected task is rescheduled, even when several rows are
                // selected.
                ScheduledTaskInfo taskInfo = (ScheduledTaskInfo) taskArray[0];
                Common.UiCommands.TaskScheduler.RescheduleTask (taskInfo.ScheduledTask);
            }
        }
	}
}
