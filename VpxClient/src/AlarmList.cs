/*
 * Lists the alarm triggers that apply to the inventory object at Path, one row per trigger, with
 * name, status, owning entity, affected object kind and time columns. Setting Path fills the rows
 * and then registers for VMDB updates under the object's trigger node. The constructor switches
 * updates off until that happens. AddSubItems builds a row's cells; UpdateItem later rewrites only
 * the cells whose values differ. OnVmdbContext maps change and remove notifications back to row
 * paths, then updates, adds or removes rows. Only local triggers can be deleted, after the user
 * confirms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using VMDBCOMLib;
using EvteTo.CustomControls;
using static Vpx.Util.Helper;
using Vpx.Util;

namespace VpxClient
{
	public class AlarmList : ListViewData
	{
		/// <summary>
		/// One delegate is shared by the entity link of every row.
		/// </summary>
		private LinkLabelLinkClickedEventHandler m_linkHandler;

		public AlarmList()
		{
			EnableVmdbUpdates(false);
			m_registeredPath = null;	// we will register after the path is copmleted
			m_linkHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LinkClicked);
		}

		public override string Path
		{
			set 
			{ 
				m_path = value;
				// Before initialization, or for a null or empty path, the value is only stored.
				// m_path is joined directly with "trigger", so it needs its trailing slash.
				if (Initialized() && !(value == null || value == ""))
				{ 
					AddItems();
					m_registeredPath = m_path + "trigger";
					EnableVmdbUpdates(true);
				}
			}
		}

		public override void SaveHeaderProp()
		{
			// save column headers information
			base.SaveHeaderProp(VpxClientKey.Preferences, "UI", "AlarmHeaderColumnsProp");
		}

		public override void GetHeaderProp()
		{	
			// get column headers information
			base.GetHeaderProp(VpxClientKey.Preferences, "UI", "AlarmHeaderColumnsProp");
		}

		/// <summary>
		/// Trigger paths end in '/', so the split ends with an empty element and index Length-3 is
		/// the next-to-last segment. For "/vpx/host/#1/trigger/local/#3/" that segment is "local",
		/// giving true.
		/// </summary>
		public bool IsLocalTrigger(string path)
		{
		    string[] a = path.Split('/');
		    string val = a[a.Length - 3];
		    return (val == "local");
		}

		public void AddAlarm()
		{
			try
			{
				using(FrmAlarmEdit dlg = new FrmAlarmEdit())
				{
					dlg.InventoryItem = m_path; 
					dlg.ShowDialog();
				}
			}
			catch(Exception e)
			{
				// Errors from the dialog are shown in a message box and not passed on.
				Dialogs.ShowError(e.Message, "Error");
			}
		}

		/// <summary>
		/// Item menus are delegated to the parent, which must be an AlarmView or the cast throws.
		/// </summary>
		public override void DoContextMenu(System.Windows.Forms.ListViewItem item, Point pt)
		{
			((AlarmView) this.Parent).ShowContextMenu(pt);
		}

		public override void DoDefaultContextMenu(Point pt)
		{
			// set the action handler
			EventHandler action = new EventHandler(MenuOnClick);

			// create menu
			EvteTo.CustomControls.ContextMenuEx contextMenu = new EvteTo.CustomControls.ContextMenuEx();

			// create menu items and show
			EvteTo.CustomControls.MenuItemEx menuItem = new EvteTo.CustomControls.MenuItemEx("New Alarm...", action, 0);
			string objectType = Inventory.PathToType(m_path);
			if(objectType.Equals("vm") || objectType.Equals("host"))
			{
				// New Alarm is disabled for a VM or host while it has a long-running active task.
				menuItem.Enabled = !Inventory.HasLongActiveTask(m_ctx, m_path + "info/activeLro/#/");
			}
			contextMenu.MenuItems.Add(menuItem);
			contextMenu.AddSeparator();

			menuItem = new EvteTo.CustomControls.MenuItemEx("Refresh", action, 2);
			// Refresh is offered only when the list already has rows.
			if(Items.Count == 0)
			{
				menuItem.Enabled = false;
			}
			contextMenu.MenuItems.Add(menuItem);
			contextMenu.AddSeparator();

			// set the icon for all the menu items
			foreach(EvteTo.CustomControls.MenuItemEx item in contextMenu.MenuItems)
			{
				// PostInit is called after all items are added and before the column items are
				// appended.
				item.PostInit();
			}

			// add column context menu
			AddColumnContextMenu(contextMenu);
			contextMenu.Show(this, pt);
		}

		public void MenuOnClick(Object sender, EventArgs e)
		{
			EvteTo.CustomControls.MenuItemEx item = (EvteTo.CustomControls.MenuItemEx) sender;
			// The action is chosen by comparing item.Index with AlarmMenuIndex, so items added in
			// DoDefaultContextMenu must keep matching those values.
			switch(item.Index)
			{
				case (int)AlarmMenuIndex.AMI_NEWALARM:	// add alarm
					AddAlarm();
					break;
				case (int)AlarmMenuIndex.AMI_REFRESH:	// refresh
					DoRefresh();
					break;
			}
		}

		public override void DoRefresh()
		{
			AddItems();
		}

		public override void AddItems()
		{
			try
			{
				// clear
				RemoveItems();
				
				// add alarm for folder
				string child = m_ctx.get_FirstChild(m_path + "trigger/");
				// Two-level walk: each child of "trigger/" is a group, and get_NextSibling on its
				// "#/" node returns the group's first entry. Each trigger is added by absolute
				// path so that row keys match the paths built in OnVmdbContext. RemoveItems runs
				// first, so a refresh does not duplicate rows.
				while(child != "")
				{
					string nextChild = m_ctx.get_NextSibling(child + "#/");
					while(nextChild != "")
					{
						AddItem(m_ctx.get_AbsPath(nextChild));
						nextChild = m_ctx.get_NextSibling(nextChild);
					}
					child = m_ctx.get_NextSibling(child);
				}
			}
			catch(Exception e)
			{
                Dialogs.ShowException(e);
			}
		}

		public override void UpdateItem(ListViewItem item)
		{
			try
			{
				string path = (string) ((ItemInfo)item.Tag).Tag;
				string nameKey = "trigger/conf/name";
				string statusKey = "info/status";
				string timeStampKey = "info/timestamp";
				string hostKey = "trigger/conf/forHost";

				bool isLocal = this.IsLocalTrigger((string) ((ItemInfo)item.Tag).Tag);
				// The "owner" value names a key under trigger/owner/, and that key's value is the
				// owning object's path.
				string ownerPath = (string) m_ctx.get_Value(((ItemInfo)item.Tag).Tag + "trigger/owner");
				string objectPath = (string) m_ctx.get_Value(((ItemInfo)item.Tag).Tag + "trigger/owner/" + ownerPath);
				bool enabled = (((string)m_ctx.get_Value(((ItemInfo)item.Tag).Tag + "trigger/conf/enabled")) == "1");

				TextObject o = (TextObject) GetObject(item.SubItems[0]);
				string s = (string) m_ctx.get_Value(path + nameKey);
				// Image 0 marks an enabled trigger, image 1 a disabled one.
				o.ImageIndex = enabled ? 0 : 1;

				if (o.TextList[0] != s)
				{
					o.TextList[0] = s;
					item.SubItems[0].Text = s;
					o.Invalidate();
				}

				o = (TextObject) GetObject(item.SubItems[1]);
				int statusImageIndex = GetStatusImageIndex((string) m_ctx.get_Value(path + statusKey));
				// The status text is rewritten only when the derived image changes, since both
				// come from the same status value.
				if (o.ImageIndex != statusImageIndex)
				{
					o.ImageIndex = statusImageIndex;
					o.TextList[0] = PrettyPrintStatus((string) m_ctx.get_Value(path + statusKey));
					item.SubItems[1].Text = o.TextList[0];
					o.Invalidate();
				}

				LinkLabelObject l = (LinkLabelObject) GetObject(item.SubItems[2]);
				if (isLocal)
					s = "This Object";
				else
					s = (string) m_ctx.get_Value(objectPath + "conf/name");
				
				// Like AddSubItems, this reads the owner's "conf/name"; the link data is left
				// unchanged.
				if (l.LinkLabel.Text != s)
				{
					l.LinkLabel.Text = s;
					l.TextList[0] = s;
					item.SubItems[2].Text = s;
					l.Invalidate();
				}

				o = (TextObject) GetObject(item.SubItems[3]);
				s = ((string) m_ctx.get_Value(path + hostKey)) == "1" ? "Hosts" : "VMs";
				
				if (o.TextList[0] != s)
				{
					o.TextList[0] = s;
					item.SubItems[3].Text = s;
					o.Invalidate();
				}

				s = (string) m_ctx.get_Value(path + timeStampKey);
				// A null, "0" or "-1" timestamp leaves the existing text unchanged.
				if (!(s == null || s == "0" || s == "-1"))
				{
					if (s != item.SubItems[4].Text)
					{
						item.SubItems[4].Text = s;
					}
				}
			}
			catch (Exception e)
			{
				// Errors are only logged, because this runs on every update notification.
				Vpx.Util.Log.Trace(e.Message, "listerror");
				Vpx.Util.Log.Trace(e.StackTrace, "listerror");
			} 
		}

		public override bool AddSubItems(ListViewItem item)
		{
			try
			{
				TextObject o;
				string nameKey = "trigger/conf/name";
				string statusKey = "info/status";
				string timeStampKey = "info/timestamp";
				string hostKey = "trigger/conf/forHost";
				string ownerPath = (string) m_ctx.get_Value(((ItemInfo)item.Tag).Tag + "trigger/owner");
				string objectPath = (string) m_ctx.get_Value(((ItemInfo)item.Tag).Tag + "trigger/owner/" + ownerPath);

				bool enabled = (((string)m_ctx.get_Value(((ItemInfo)item.Tag).Tag + "trigger/conf/enabled")) == "1");

				// add "Name" SubItem 
				o = AddTextSubItem(item, nameKey, 0);
				o.ImageIndex = enabled ? 0 : 1;

				// add "Status" SubItem
				o = AddTextSubItem(item, statusKey, 1);
				// The raw status is read first so the image can be chosen from it, then replaced
				// by its label, for example "red" becomes "Alert".
				o.ImageIndex = GetStatusImageIndex(o.TextList[0]);
				o.TextList[0] = PrettyPrintStatus(o.TextList[0]);
				item.SubItems[1].Text = o.TextList[0];

				// add "Entity" SubItem
				LinkLabelObject ol = AddLinkSubItem(item, "", 2, m_linkHandler);
				if (IsLocalTrigger((string) ((ItemInfo)item.Tag).Tag))
				{	// local trigger, applies only to the operating object
					ol.LinkLabel.Text = "This object";
					ol.TextList[0] = ol.LinkLabel.Text;
					// Local triggers get no link, so clicking their entity cell does nothing.
					ol.LinkLabel.Links.Clear();
				}
				else
				{
					ol.LinkLabel.Text = (string) m_ctx.get_Value(objectPath + "conf/name");
					ol.TextList[0] = ol.LinkLabel.Text;
					// The link carries the owner object's path, which LinkClicked navigates to.
					ol.LinkLabel.Links[0].LinkData = objectPath;
				}

				// add "Affected Objects" SubItem
				o = AddTextSubItem(item, hostKey, 3);
				// A forHost value of "1" shows "Hosts"; any other value shows "VMs".
				o.TextList[0] = (o.TextList[0] == "1" ? "Hosts" : "VMs");
				item.SubItems[3].Text = o.TextList[0];

				// add "Time" SubItem
				AddDateTimeSubItem(item, timeStampKey, 4);

				return true;
			}
			catch (Exception e)
			{
				Vpx.Util.Log.Trace(e.Message, "listerror");
				Vpx.Util.Log.Trace(e.StackTrace, "listerror");
			}

			// Reached only after an exception, so the caller can tell that the row was not fully
			// built.
			return false;
		}

		private string PrettyPrintStatus(string status)
		{
			switch(status)
			{
				case "green":	return "OK";
				case "yellow":	return "Warning";
				case "red":		return "Alert";
			}
			// Any other value, including null, gives an empty label.
			return "";
		}

		protected override void OnVmdbContext(int data, VmdbUpdates updates)
		{
			try
		    {
                foreach (VmdbUpdate update in updates)
                {
                    string path = update.Path;
                    // Handle the parent path for property changes
                    if (path.EndsWith("timestamp/") || path.EndsWith("status/"))
                        path = m_ctx.get_Parent(m_ctx.get_Parent(path));
                    else if (path.EndsWith("trigger/"))
                        path = m_ctx.get_Parent(path);
                    path = m_ctx.get_AbsPath(path);

		            if (update.Action == VmdbActionConstants.VmdbAction_Change)
		            {
		                if (m_dictionary.Contains(path))
		                {
		                    ListViewItem item = (ListViewItem) m_dictionary[path];
		                    UpdateItem(item);
		                    // A changed row that no longer passes the filter is removed.
		                    if (!DoFilterItem(item))
		                    {	// item changed but it no longer belong here
		                        RemoveItem(item);
		                    }
		                }
		                else
		                {
		                    // Paths without a row become new rows only if CanAddItem accepts them.
		                    if (CanAddItem(path))
		                    {	// add a new item
		                        AddItem(path);
		                    }
		                }
		            }
		            else if (update.Action == VmdbActionConstants.VmdbAction_Remove)
		            {
		                if (m_dictionary.Contains(path))
		                {
		                    RemoveItem((ListViewItem) m_dictionary[path]);
		                }
		            }
		        }
		    }
		    catch (Exception e)
		    {
		        Dialogs.ShowException(e);
		    }
		}

		private void LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (e.Link.LinkData != null)
			{
				Globals.TheApp.NavigateTo(e.Link.LinkData.ToString(), ViewID.Inventory);
			}
		}

		public override bool DoDelete()
		{
			bool res = false;

			// Only the first selected row is considered; a non-local alarm is left alone and false
			// is returned.
			if (SelectedItems.Count > 0)
			{
				try
				{
					string path = (string)((ItemInfo) SelectedItems[0].Tag).Tag;
					// we can delete our local alarms, just select delete and confirm
					if (IsLocalTrigger(path) && Dialogs.ShowWarning("Are you sure you want to remove this alarm?", 
						"Remove Alarm", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						// just local
						path = (string) m_ctx.get_Value(path + "trigger");
						Commands.Trigger.Remove(m_ctx, path);
						res = true;
					}

				}
				catch(Exception e)
				{
					Dialogs.ShowException(e);
				}
			}

			return res;
		}

		public override int GetExportObjectImageIndex(ListViewItem item)
		{
			// call this for each object that is allowed to be exported from the control, index 0 is exported by default
			string path = (string) ((ItemInfo) item.Tag).Tag;
			// Exported rows use the same status image shown in the Status column.
			return GetStatusImageIndex((string) m_ctx.get_Value(path + "info/status"));
		}
	}
}
