/*
 * Shows the datacenters found under a managed object as list rows, each with a name column and
 * host and VM count columns. GetFilterSpec asks the property collector to start at the owner, walk
 * child entities recursively, and report each datacenter's name. The resulting change arrays reach
 * AddSubItems when rows are built and UpdateItem when names change. Host and VM counts come from
 * the client's inventory tree, not the collector. Renaming runs through the context menu or
 * in-place editing and calls Rename on the entity; double-click navigates to the datacenter.
 */
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System;
using EvteTo.CustomControls;

namespace VpxClient
{
	public class DatacenterList : VpxClient.ListViewData
	{
		protected override Vmomi.Core.PropertyCollector.FilterSpec GetFilterSpec(VirtualInfrastructure.ManagedObject propOwner )
		{
			Vmomi.Core.PropertyCollector.FilterSpec filterSpec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

			Vmomi.Core.PropertyCollector.ObjectSpec objectSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
			objectSpec.Obj = propOwner;
			// Skip keeps the owner itself out of the results, so only objects reached through the
			// traversal are reported.
			objectSpec.Skip = true;

			Vmomi.Core.PropertyCollector.TraversalSpec traversal = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			Vmomi.Core.PropertyCollector.SelectionSpec selection = Vmomi.Core.PropertyCollector.SelectionSpec.NewInstance();
			// The traversal applies only to objects of the owner's own type, so it follows
			// childEntity from objects like the owner and no others.
			traversal.Type = propOwner.GetType();
			traversal.Path = VmomiSupport.MetaTypes.Vmomi.Folder.PropertyPath.ChildEntity;
			traversal.Name = "subfolders";
			// Giving the selection the traversal's own name makes the traversal recursive, so
			// nested subfolders' children are walked too.
			selection.Name = traversal.Name;
			traversal.SelectSet.Append( selection );
			objectSpec.SelectSet.Append( traversal );
			filterSpec.ObjectSet.Append( objectSpec );

			Vmomi.Core.PropertyCollector.PropertySpec propSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
			// Only Datacenter objects yield a property, so other child entities are traversed but
			// produce no rows.
			propSpec.Type = typeof(Vmomi.Datacenter);
			propSpec.PathSet.Append( VmomiSupport.MetaTypes.Vmomi.Datacenter.PropertyPath.Name );
			filterSpec.PropSet.Append( propSpec );

			return filterSpec;
		}

		protected override void UpdateItem( ListViewItem item, Vmomi.Core.PropertyCollector.Change change )
		{
			if ( change.Name == VmomiSupport.MetaTypes.Vmomi.Datacenter.PropertyPath.Name )
			{
				VpxDebug.Assert( change.Val is string );
				string name = change.Val as string;

				TextObject nameObj = (TextObject) GetObject( item, item.SubItems[ 0 ] );
				// The cached text and the visible sub-item are rewritten only when the name
				// actually differs.
				if ( nameObj.TextList[ 0 ] != name )
				{
					nameObj.TextList[ 0 ] = name;
					item.SubItems[ 0 ].Text = name;
				}
				nameObj.ImageIndex = 0;
			}
			// The base class still receives every change, including the name change handled above.
			base.UpdateItem( item, change );
		}

		public override bool AddSubItems( ListViewItem item, object obj )
		{
			try
			{
				// A non-ChangeArray argument throws here; the catch logs it and the method returns
				// false.
				foreach ( Vmomi.Core.PropertyCollector.Change change in (Vmomi.Core.PropertyCollector.ChangeArray) obj )
				{
					if ( change.Name == VmomiSupport.MetaTypes.Vmomi.ManagedEntity.PropertyPath.Name )
					{
						VpxDebug.Assert( change.Val is string );
						string name = change.Val as string;

						TextObject nameObj = AddTextSubItem( item, "name", 0, name );
						nameObj.ImageIndex = 0;

						// add hosts and vms
						Common.InventoryData.DatacenterNode node = (Common.InventoryData.DatacenterNode)Common.Globals.Vmomi.InventoryData.GetNodeFromObject(GetItemTag(item) as Vmomi.Datacenter);
						int numHosts = 0;
						int numVMs = 0;
						// With no inventory node for the datacenter, both count columns show "0".
						if (node != null)
							CountHostsAndVMs(node, ref numHosts, ref numVMs);
						AddNumericSubItem( item, "hosts", 1, numHosts.ToString() );
						AddNumericSubItem( item, "vms", 2, numVMs.ToString() );
					}
				}
				// True is returned even when the array holds no name change.
				return true;
			}
			catch( Exception ex )
			{
				VirtualInfrastructure.Utils.Log.Trace( ex, "listerror" );
			}
			return false;
		}

		/// <summary>
		/// Depth-first count over the inventory subtree. A resource pool node is skipped together
		/// with everything below it. For example, a folder holding 2 hosts, 1 VM and a resource
		/// pool with 3 VMs gives numHosts 2 and numVMs 1.
		/// </summary>
		void CountHostsAndVMs(Common.InventoryData.InventoryTreeNode start, ref int numHosts, ref int numVMs)
		{
			// Don't count anything in resource pools
			if (start is Common.InventoryData.ResourcePoolNode)
				return;

			if (start.ManagedObject != null)
			{
				if (start.ManagedObject is Vmomi.HostSystem)
					numHosts++;
				else if (start.ManagedObject is Vmomi.VirtualMachine)
					numVMs++;
			}

			foreach (Common.InventoryData.InventoryTreeNode child in start.childNodes)
				CountHostsAndVMs(child, ref numHosts, ref numVMs);
		}

		public override void DoRefresh()
		{
			base.DoRefresh();
			// Rows are rebuilt after the base refresh.
			AddItems();
		}

		public override void DoContextMenu( ListViewItem item, System.Drawing.Point pt )
		{
			ArrayList itemInfoList = GetSelection();

			if (itemInfoList != null)
			{
				InventoryContextMenus menu = new InventoryContextMenus(itemInfoList);
				// Rename is wired up only when a visible, editable column is selected and at most
				// one item is selected.
				if (SubitemSelectionIndex != -1 && !ColumnHidden(SubitemSelectionIndex) &&
					CanEdit(SubitemSelectionIndex) && itemInfoList.Count <= 1)
					menu.DatacenterRename.Click += new EventHandler( OnRename );
				menu.ShowDatacenterMenu(pt);
			}
		}

		public override void DoDefaultContextMenu(Point pt)
		{
			ContextMenuEx menu = new ContextMenuEx();
			EventHandler clickHandler = new EventHandler( this.MenuOnClick );

			MenuItemEx menuNew = new MenuItemEx( Common.Localization.Resource.GetString( "vpxClient.DatacenterList.NewDatacenter" ), clickHandler, 0 );
			menuNew.Enabled = Common.Util.Helper.ShowNewDatacenterCommandInFolder(m_managedObject);
			menu.MenuItems.Add( menuNew );
			menuNew.PostInit();

			menu.AddSeparator();
			AddDefaultContextMenu(menu);

			menu.Show(this, pt);
		}

		public void MenuOnClick( object sender, EventArgs e )
		{
			MenuItemEx menuItem = (MenuItemEx)sender;
			int index = menuItem.Index;
			// Clicks on any item whose menu position differs from DCI_NEWDC are ignored.
			if ( index != (int)DCMenuIndex.DCI_NEWDC )
				return;
				
			// The cast throws if the list's owner is not a Folder.
			Vmomi.Folder folder = (Vmomi.Folder)m_managedObject;
			Common.UiCommands.Folder.CreateDatacenter(folder);
		}

		public override bool OnBeginEdit( ListViewItem item, ListViewItem.ListViewSubItem subItem, object tag )
		{
			// Custom columns use the base editing logic; otherwise only the name column of an
			// entity that allows renaming can be edited.
			if ( CustomColumn( m_textBoxIndex ) )
				return base.OnBeginEdit( item, subItem, tag );

			if ( (string) tag == "name" && Common.Util.Helper.HasRenameEnabled(GetItemTag(item) as Vmomi.ManagedEntity) )
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		public override bool OnEndEdit( ListViewItem item, string text, object tag )
		{
			if ( CustomColumn( m_textBoxIndex ) )
				return base.OnEndEdit( item, text, tag );

			bool ret = true;

			// Whitespace-only names are rejected with a message and the edit is escaped; ret stays
			// true on every path.
			text = text.Trim();
			if ( text == "" )
			{
				DoDisplayMessage( Common.Localization.Resource.GetString( "vpxClient.NameMustBeSpecified" ) );
				EscapeEdit = true;
				return ret;
			}
			try
			{
				// item.Tag is an ItemInfo wrapping the entity. If Rename throws, its message is
				// shown and the edit is escaped.
				Vmomi.ManagedEntity entity = (Vmomi.ManagedEntity) ((EvteTo.CustomControls.ItemInfo) item.Tag).Tag;
				entity.Rename( text );
			}
			catch( Exception e )
			{
				DoDisplayMessage( e.Message );
				EscapeEdit = true;
			}
			return ret;
		}

		private void OnRename(object sender, EventArgs e)
		{
			// Opens the in-place editor on the first selected item in the chosen column;
			// OnBeginEdit and OnEndEdit then decide what happens.
			CreateTextBox(SelectedItems[0], SubitemSelectionIndex);
		}

		public override bool DoDelete()
		{
			return Common.Util.Helper.DestroyManagedEntity(GetSelection());
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick (e);

			// Do nothing if more than one item is selected or no items are selected
			if (SelectedItems.Count != 1)
				return;

			// Navigates to the one selected object, which is unwrapped from its ItemInfo tag.
			Common.Globals.TheApp.NavigateTo((VirtualInfrastructure.ManagedObject)((ItemInfo)SelectedItems[0].Tag).Tag);
		}
	}
}
