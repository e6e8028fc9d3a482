/*
 * Shows the template objects under "/vpx/templ/#/" as list rows with name, guest OS, size,
 * datastore and description columns. AddSubItems builds a row's cells once, and UpdateItem
 * re-reads the same values and rewrites only the cells whose text changed, so both must keep the
 * same column order 0 to 4. Each row's Tag holds an ItemInfo whose Tag is the object's path, which
 * ends in a slash so that field names like "conf/name" can be appended. The context menus,
 * refresh, delete and in-place rename all act on these paths.
 */
namespace VpxClient
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using VMDBCOMLib;

	using EvteTo.CustomControls;

	using Vpx.Util;

	public class TemplateList : ListViewData
	{
		public TemplateList() : base()
		{
			this.m_path = "/vpx/";
			this.m_view = "templ";
			// Concatenates to "/vpx/templ/#/".
			this.m_registeredPath = this.m_path + this.m_view + "/#/";
		}

		/*
		** Header properties 
		*/
		public override void SaveHeaderProp()
		{
			// GetHeaderProp reads the same preference names, so the two methods must change
			// together.
			base.SaveHeaderProp(Helper.VpxClientKey.Preferences, "UI", "TemplateHeaderColumnsProp");
		}

		public override void GetHeaderProp()
		{
			base.GetHeaderProp(Helper.VpxClientKey.Preferences, "UI", "TemplateHeaderColumnsProp");
		}

		/*
		** List methods
		*/

		public override void UpdateItem(ListViewItem item)
		{
			try {
				String path = (String)((ItemInfo)item.Tag).Tag;
				TextObject texto = (TextObject)this.GetObject(item.SubItems[0]);
				String text = (String)m_ctx.get_Value(path + "conf/name");

				// Comparing before assigning skips the Invalidate repaint when the value is
				// unchanged.
				if (texto.TextList[0] != text) {
					texto.TextList[0] = text;
					item.SubItems[0].Text = text;
					texto.Invalidate();
				}

				// Guest OS
				texto = (TextObject)this.GetObject(item.SubItems[1]);
				text = Inventory.PrettyPrintGuestOS((String)m_ctx.get_Value(path + "conf/guestOS"));

				if (texto.TextList[0] != text) {
					texto.TextList[0] = text;
					item.SubItems[1].Text = text;
					texto.Invalidate();
				}

				// Machine Usage
				text = Template.GetTemplateSize(path).ToString();

				// The size column is compared through the sub-item's own text rather than a
				// fetched text object.
				if (item.SubItems[2].Text != text) {
					item.SubItems[2].Text = text;
					texto.Invalidate();
				}

				// Datastore
				texto = (TextObject)this.GetObject(item.SubItems[3]);
				String path2 = (String)m_ctx.get_Value(path + "info/datastoreRef");

				// datastoreRef holds the path of a datastore object, and that object's conf/name
				// is what gets shown; with no reference, sanbased "1" gives "(unavailable)" and
				// anything else gives an empty cell.
				if (path2 != null && path2 != "") {
					text = (String)m_ctx.get_Value(path2 + "conf/name");
				} else {
					bool isSanBased = ((String)m_ctx.get_Value(path + "info/sanbased")) == "1";
					text = isSanBased ? "(unavailable)" : "";
				}

				if (texto.TextList[0] != text) {
					texto.TextList[0] = text;
					item.SubItems[3].Text = text;
					texto.Invalidate();
				}

				// Description
				texto = (TextObject)this.GetObject(item.SubItems[4]);
				text = (String)m_ctx.get_Value(path + "conf/description");
				// Newlines become spaces so that a multi-line description fits one cell.
				Vpx.Util.Helper.ReplaceNewLine(ref text, ' ');

				if (texto.TextList[0] != text) {
					texto.TextList[0] = text;
					item.SubItems[4].Text = text;
					texto.Invalidate();
				}
			}
			catch (Exception e) {
				// Errors are only logged, so the row keeps whatever text it already had.
				Log.Trace(e.Message, "listerror");
				Log.Trace(e.StackTrace, "listerror");
			}
		}

		public override bool AddSubItems(ListViewItem item)
		{
			bool ret;
			String path;
			TextObject texto;
			String text, path2;

			try {
				path = (String)((ItemInfo)item.Tag).Tag;
				// Each call gives a field suffix under the row's path and a column index; the name
				// cell also gets image 0.
				texto = AddTextSubItem(item, "conf/name", 0);
				texto.ImageIndex = 0;

				texto = AddTextSubItem(item, "conf/guestOS", 1);
				// The raw guest OS value is replaced by its pretty-printed form, and that form is
				// copied to the sub-item text so both show the same string.
				texto.TextList[0] = Inventory.PrettyPrintGuestOS((String)m_ctx.get_Value(path + "conf/guestOS"));
				item.SubItems[1].Text = texto.TextList[0];
				text = Template.GetTemplateSize(path).ToString();
				AddNumericSubItem(item, "", 2, text);

				// Datastore
				text = (String)m_ctx.get_Value((String)((ItemInfo)item.Tag).Tag + "info/datastoreRef");

				if (text != null && text != "") {
					path2 = (String)m_ctx.get_Value(text + "conf/name");
				} else {
					bool isSanBased = ((String)m_ctx.get_Value(path+ "info/sanbased")) == "1";
					path2 = isSanBased ? "(unavailable)" : "";
				}

				// The datastore name is computed above and passed in as explicit text instead of a
				// field lookup.
				texto = AddTextSubItem(item, "info/datastoreRef", 3, path2);
				item.SubItems[3].Text = texto.TextList[0];

				// Description
				texto = AddTextSubItem(item, "conf/description", 4);
				text = texto.TextList[0];
				Vpx.Util.Helper.ReplaceNewLine(ref text, ' ');
				texto.TextList[0] = text;
				item.SubItems[4].Text = texto.TextList[0];

				ret = true;
			}
			catch (Exception e) {
				Log.Trace(e.Message, "listerror");
				Log.Trace(e.StackTrace, "listerror");
				// Returning false reports that this row could not be built.
				return false;
			}	

			return ret;
		}

		/*
		** Menu related methods
		*/

		public override void DoContextMenu(ListViewItem item, Point pt)
		{
			// The cast throws unless the list is hosted directly in a TemplateView.
			TemplateView tview = (TemplateView)this.Parent;
			tview.ShowContextMenu(pt);
		}

		public override void DoDefaultContextMenu(Point pt)
		{
			ContextMenuEx menu = new ContextMenuEx();
			EventHandler oc = new EventHandler(MenuOnClick);
			MenuItemEx mi;
		
			// MenuOnClick switches on mi.Index, so its case numbers 0 and 2 must match these
			// items' positions in menu.MenuItems.
			mi = new MenuItemEx("New Template...", oc, 0);
			menu.MenuItems.Add(mi);
			menu.AddSeparator();

			mi = new MenuItemEx("Refresh", oc, 2);
			if (this.Items.Count == 0) {
				mi.Enabled = false;
			}

			menu.MenuItems.Add(mi);

			menu.AddSeparator();

			foreach (MenuItemEx it in menu.MenuItems) {
				it.PostInit();
			}

			// The column menu is added after the PostInit loop, so its items are not passed to
			// PostInit here.
			this.AddColumnContextMenu(menu);
			menu.Show(this, pt);
		}

		public void MenuOnClick(Object sender, EventArgs e)
		{
			MenuItemEx mi = (MenuItemEx)sender;

			switch (mi.Index) {

			case 0: // New Template...
				Vpx.Util.Wizards.Template.Add(this, this.m_ctx, "", "");
				break;

			case 2: // Refresh
				DoRefresh();
				break;
			}
		}

		public override void DoRefresh()
		{
			AddItems();
		}

		public override bool DoDelete()
		{
			return DoDelete(false);
		}

		/// <summary>
		/// Every selected path is checked before anything is removed; for example, if the second of
		/// three templates has a long active task, a message appears and none are removed.
		/// </summary>
		public bool DoDelete(bool deleteFiles)
		{
			if (this.SelectedItems.Count < 1) {
				return false;
			}

			ArrayList paths =new ArrayList(this.SelectedItems.Count);
			VMDBCOMLib.VmdbContext ctx = Globals.CreateContext();
	
			for (int i = 0; i < this.SelectedItems.Count; i++) {
				String path = (String)((ItemInfo)this.SelectedItems[i].Tag).Tag;

				// A template busy in a running task can't be removed
				if (Inventory.HasLongActiveTask(ctx, path + "info/activeLro/#/")) {
					String name = (String)ctx.get_Value(path + "conf/name");
					MessageBox.Show(this, "The template, " + name + ", can't be removed at this time because it is involved in one or more tasks in progress.", "Remove Template", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}

				paths.Add(path);
			}

			return Wizards.Template.RemoveMulti(ctx, paths, deleteFiles);
		}

		public override bool DoRename()
		{
			ArrayList selection = GetSelection();

			// Show the textbox if we only selected a single item, and
			// the header is shown
			if (!ColumnHidden(0) && selection != null && selection.Count == 1) {
				CreateTextBox(this.SelectedItems[0], 0);
				return true;
			}
			return false;
		}

		public override bool OnEndEdit(ListViewItem item, String text, Object tag)
		{
			try {
				// rename
				VMDBCOMLib.VmdbContext ctx = Globals.CreateContext();
				// The rename runs on a context from Globals.CreateContext, not m_ctx; failures are
				// shown in a dialog, and true is returned either way.
				ctx.CurrentPath = ((ItemInfo)item.Tag).Tag.ToString();

				Vpx.Util.Commands.Rename(ctx, ((ItemInfo)item.Tag).Tag.ToString(), text);
			}
			catch (Exception e) {
				Vpx.Util.Dialogs.ShowException(e, "Rename Template");
			}

			return true;
		}
	}
}
