/*
 * A list view of farm entries that sit directly under the current path. Each row's data comes from
 * m_ctx, read by joining the row's stored path with relative keys such as "conf/name". Setting
 * Path rebuilds or clears the rows once the base view is initialized, and CanAddItem keeps only
 * entries whose parent equals that path. Renames run as an inline text box whose edit is committed
 * through Commands.Rename in OnEndEdit, and deletes hand the whole selection to
 * Wizards.Farm.RemoveMulti.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using VMDBCOMLib;
using EvteTo.CustomControls;
using Vpx.Common;
using Vpx.Util;
using static Vpx.Util.Helper;

namespace VpxClient
{
	/// <summary>
	/// List of all FarmEntities and FarmGroups
	/// </summary>
	public class FarmList : ListViewData
	{
		public FarmList() : base()
		{
			m_view = "domain";
			m_registeredPath = "/vpx/domain/#/";
		}

		public override string Path
		{
			set
			{
				// The path is stored before the list is rebuilt, because CanAddItem compares each
				// entry's parent against m_path. Before initialization the value is only stored.
				m_path = value;

				if (Initialized())
				{
					if (m_path == null)
					{
						RemoveItems();
					}
					else
					{
						AddItems();
					}
				}
			}
		}

		public override void SaveHeaderProp()
		{
			base.SaveHeaderProp(VpxClientKey.Preferences, "UI", "FarmHeaderColumnsProp");
		}

		public override void GetHeaderProp()
		{
			base.GetHeaderProp(VpxClientKey.Preferences, "UI", "FarmHeaderColumnsProp");
		}

		public override void UpdateItem (ListViewItem item)
		{
			try
			{
				// The row's path is joined directly with relative keys, so it must end in "/". For
				// example, "/vpx/domain/a/" plus "conf/name" gives "/vpx/domain/a/conf/name".
				string path = (string)((ItemInfo)item.Tag).Tag;

				// name
				TextObject text = (TextObject)GetObject(item.SubItems[(int)InventoryColumn.FARM_NAME]);
				string value = (string)m_ctx.get_Value(path + "conf/name");

				// Each cell is written only when its value differs from what is shown, so
				// unchanged rows are left untouched.
				if (text.TextList[0] != value)
				{
					text.TextList[0] = value;
					item.SubItems[(int)InventoryColumn.FARM_NAME].Text = value;
				}

				// status
				ImageObject image = (ImageObject)GetObject(item.SubItems[(int)InventoryColumn.FARM_STATUS]);
				string status = (string)m_ctx.get_Value(path + "info/status/overall");
				int statusImage = GetStatusImageIndex(status);

				if (image.ImageIndex != statusImage)
				{
					image.ImageIndex = statusImage;
				}

				// VMs
				value = (string)m_ctx.get_Value(path + "info/numVMs");

				if (item.SubItems[(int)InventoryColumn.FARM_VMS].Text != value)
				{
					item.SubItems[(int)InventoryColumn.FARM_VMS].Text = value;
				}

				// hosts
				value = (string)m_ctx.get_Value(path + "info/numHosts");

				if (item.SubItems[(int)InventoryColumn.FARM_HOSTS].Text != value)
				{
					item.SubItems[(int)InventoryColumn.FARM_HOSTS].Text = value;
				}
				// This is called only after all four cells are brought up to date.
				DoUpdatingItem(item.Index);
			}
			catch (Exception e)
			{
				// On failure the row can be left partly updated, with only the cells before the
				// failing read refreshed.
				Log.Trace(e.Message, LogLevel.LISTERROR);
				Log.Trace(e.StackTrace, LogLevel.LISTERROR);
			}
		}

		public override bool CanAddItem(string path)
		{
			try
			{
				string parent = (string)m_ctx.get_Value(path + "parent");

				// When both parent and m_path are null, this comparison also returns true.
				if (parent == m_path)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception e)
			{
				// An error shows a dialog and rejects the entry instead of propagating.
				Dialogs.ShowException(e);

				return false;
			}
		}

		public override bool AddSubItems (ListViewItem item)
		{
			try
			{
				// name
				TextObject name = AddTextSubItem(item, "conf/name", (int)InventoryColumn.FARM_NAME);
				// The name cell always gets the running icon; the real state appears only in the
				// status column.
				name.ImageIndex = (int)InventoryImages.FARM_RUNNING;

				// status
				AddImageSubItem(item, "info/status/overall", (int)InventoryColumn.FARM_STATUS, -1);

				// VMs
				AddNumericSubItem(item, "info/numVMs", (int)InventoryColumn.FARM_VMS);

				// hosts
				AddNumericSubItem(item, "info/numHosts", (int)InventoryColumn.FARM_HOSTS);

				return true;
			}
			catch (Exception e)
			{
				Log.Trace(e.Message, LogLevel.LISTERROR);
				Log.Trace(e.StackTrace, LogLevel.LISTERROR);
			}

			// This is reached only when adding a sub-item threw.
			return false;
		}

		public override void DoContextMenu(ListViewItem item, Point pt)
		{
			if (item != null)
			{
				ArrayList items = GetSelection();

				if (items != null)
				{
					InventoryContextMenus menu = new InventoryContextMenus (m_ctx, items);

					// The same rule as DoRename: renaming needs column 0 visible and exactly one
					// selected row.
					if (ColumnHidden(0) || items.Count > 1)
					{
						menu.DomainRename.Enabled = false;
					}
					else
					{
						menu.DomainRename.Click += new EventHandler(OnRename);
					}
					menu.ShowFarmMenu (pt);
				}
			}
		}

		public override void DoDefaultContextMenu(Point pt)
		{
			ContextMenuEx menu = new ContextMenuEx();

			EventHandler defaultClickHandler = new EventHandler(MenuOnClick);
			MenuItem emptyMenu;

			emptyMenu = new MenuItemEx ("New Farm", defaultClickHandler, (int)ToolsMenuIndex.NEW_FARM);
			menu.MenuItems.Add(emptyMenu);

			emptyMenu = new MenuItemEx ("New Farm Group", defaultClickHandler, (int)ToolsMenuIndex.NEW_FARM_GROUP);
			menu.MenuItems.Add(emptyMenu);

			menu.AddSeparator();

			emptyMenu = new MenuItemEx ("Refresh", defaultClickHandler, (int)ToolsMenuIndex.REFRESH);

			// Refresh is disabled while the list is empty.
			if (Items.Count == 0)
			{
				emptyMenu.Enabled = false;
			}
			menu.MenuItems.Add(emptyMenu);

			menu.AddSeparator();

			// The loop runs before AddColumnContextMenu, so only the entries added above get
			// PostInit.
			foreach (MenuItemEx m in menu.MenuItems)
			{
				m.PostInit();
			}

			AddColumnContextMenu(menu);
			menu.Show(this, pt);
		}

		public void MenuOnClick(Object sender, EventArgs e)
		{
			MenuItemEx item = (MenuItemEx)sender;

			// The menu index is read as an InventoryTreeMenu value; any other value falls through
			// and does nothing.
			switch ((InventoryTreeMenu)item.Index)
			{
				// add new farm
				case InventoryTreeMenu.NEW_FARM:
					Wizards.Group.NewFarm (m_ctx, m_path);
					break;

				// add new group
				case InventoryTreeMenu.NEW_FOLDER:
					Wizards.Group.NewGroup (m_ctx, m_path);
					break;

				// resfresh
				case InventoryTreeMenu.REFRESH:
					DoRefresh();
					break;
			}
		}

		public override void DoRefresh()
		{
			AddItems();
		}

		public override bool OnEndEdit(ListViewItem item, string text, object tag)
		{
			bool ret = true;

			try
			{
				// Returning false below tells the caller the rename failed; the message has
				// already been shown.
				Commands.Rename (m_ctx, (string)((ItemInfo)item.Tag).Tag, text);
			}
			catch (Exception e)
			{
				DoDisplayMessage(e.Message);
				ret = false;
			}

			return ret;
		}

		private void OnRename(object sender, EventArgs e)
		{
			// Taking the first selected item is valid because this handler is attached only when
			// exactly one row is selected.
			CreateTextBox (SelectedItems[0], (int)InventoryColumn.FARM_NAME);
		}

		public override bool DoRename()
		{
			ArrayList items = GetSelection();

			if (!ColumnHidden(0) && items != null && items.Count == 1)
			{
				CreateTextBox (SelectedItems[0], (int)InventoryColumn.FARM_NAME);

				return true;
			}
			return false;
		}

		public override bool DoDelete()
		{
			ArrayList items = GetSelection();

			if (items != null)
			{
				// Returns true whenever a selection list exists, even if it is empty.
				Wizards.Farm.RemoveMulti (m_ctx, items);

				return true;
			}
			return false;
		}
	}
}
