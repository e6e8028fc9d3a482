/*
 * Shows the datastores reachable from a host, virtual machine or datacenter as a five-column list
 * of name, device, capacity, free space and file system. GetFilterSpec asks the property collector
 * for each datastore's summary, info and host mounts. Incoming changes pass through AddSubItems
 * and the UpdateItem overrides, which fill a per-datastore DatastoreItemInfo cache and rewrite
 * column text. SetManagedObject subscribes to the host or VM inventory node's datastore-change
 * event, and the array it delivers decides the Loading flag in AddItems. DoCleanUp unsubscribes
 * and must run while ManagedObject still names the old owner.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Vmomi.Core;
using Vmomi.Host;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using EvteTo.CustomControls;
using VpxClient.Common;
using VpxClient.Common.Controls;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using ListViewItem = System.Windows.Forms.ListViewItem;
using Vim = Vmomi;

namespace VpxClient 
{
	public class DatastoreList : ListViewData
	{
		public delegate void DatastoreProperty( ListViewItem item, object sender );
		public event DatastoreProperty DatastorePropertyChanged = null;
		public event EventHandler ItemAdded = null;
		/// <summary>
		/// Prefixes for the file system column; VMFS gets its major version appended.
		/// </summary>
		private const string FILESYSTEM_VMFS = "vmfs";
		private const string FILESYSTEM_NFS = "nfs";

		/// <summary>
		/// Cache of DatastoreItemInfo keyed by the datastore object stored as each list item's tag;
		/// entries are created lazily in UpdateItem.
		/// </summary>
		private Hashtable mHashDatastoreInfo;
		/// <summary>
		/// Built once from the control's font and applied to rows whose datastore summary reports
		/// it as not accessible.
		/// </summary>
		private Font mItalicFont;
		/// <summary>
		/// Only passed through to the datastore context menu; nothing in this class reads it
		/// otherwise.
		/// </summary>
		private Vim.Host.DiskPartitionInfoArray mArrDiskPartitions = null;
		/// <summary>
		/// Null means the owner node has not reported its datastore array yet, which AddItems
		/// treats as still loading.
		/// </summary>
		private Vim.DatastoreArray mDatastores = null;      // listen to change in host's datastore array

        

        /// <summary>
        /// Latest server data for one datastore row, assembled from separate property changes, so
        /// any field may still be null.
        /// </summary>
        public class DatastoreItemInfo
        {
            public Vim.Datastore        datastore;
            public Vim.Datastore.Summary summary;
            public Vim.Datastore.Info    info;
            public Vim.Host.FileSystemVolume fsv;
            public Vim.Host.MountInfo   mountInfo;
        }

		/// <summary>
		/// Write-only; the value is handed to InventoryContextMenus in DoContextMenu.
		/// </summary>
		public Vim.Host.DiskPartitionInfoArray ArrDiskPartitions 
		{
			set { mArrDiskPartitions = value; }
		}

		/// ---------------------------------------------------------------------------
		public DatastoreList() 
		{
			mHashDatastoreInfo = new Hashtable();
			mItalicFont = new Font( Font, FontStyle.Italic);
		}

		/// ---------------------------------------------------------------------------
		public DatastoreItemInfo GetDSItemInfo( ListViewItem item ) 
		{
			// Returns null when no property change has been processed yet for this item's
			// datastore.
			Vim.Datastore ds = (Vim.Datastore) GetItemTag( item );
			return (DatastoreItemInfo) mHashDatastoreInfo[ ds ];
		}

		/// ---------------------------------------------------------------------------
		protected override PropertyCollector.FilterSpec GetFilterSpec( ManagedObject propOwner ) 
		{
			// One object spec rooted at the owner, traversing to its datastores, with one property
			// spec for Datastore objects.
			PropertyCollector.FilterSpec filter = PropertyCollector.FilterSpec.NewInstance();
			PropertyCollector.ObjectSpec ospec = PropertyCollector.ObjectSpec.NewInstance();
			ospec.Obj = propOwner;

			PropertyCollector.TraversalSpec traversalSpec = PropertyCollector.TraversalSpec.NewInstance();
			if( propOwner is  Vim.HostSystem )
				traversalSpec.Type = typeof( Vim.HostSystem );
			else if( propOwner is Vim.VirtualMachine )
				traversalSpec.Type = typeof( Vim.VirtualMachine );
			else if( propOwner is Vim.Datacenter )
				traversalSpec.Type = typeof( Vim.Datacenter );
			else
				VpxDebug.Assert( false, "Tried to create a datastore list for an unsupported container type." );

			// The same datastore property path is used whichever owner type was matched above.
			traversalSpec.Path = VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Datastore;
			ospec.SelectSet.Append( traversalSpec );

			PropertyCollector.PropertySpec pspec = PropertyCollector.PropertySpec.NewInstance();

			pspec = PropertyCollector.PropertySpec.NewInstance();
			pspec.Type = typeof(Vim.Datastore);
			pspec.PathSet.Append( VmomiSupport.MetaTypes.Vmomi.Datastore.PropertyPath.Summary_ );
			pspec.PathSet.Append( VmomiSupport.MetaTypes.Vmomi.Datastore.PropertyPath.Info_ );
			// Host yields the HostMountArray that UpdateItem scans for this owner's mount info.
			pspec.PathSet.Append( VmomiSupport.MetaTypes.Vmomi.Datastore.PropertyPath.Host );

			filter.PropSet.Append( pspec );
			filter.ObjectSet.Append( ospec );

			return filter;
		}

		/// ---------------------------------------------------------------------------
		public override void AddItems( ManagedObject mo ) 
		{
			try
			{
				//catch transitioning state, and just do nothing
				InventoryTreeNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
				// True unless the owner node has reported an empty datastore array, so the list
				// shows loading until data or an empty report arrives.
				Loading = ( mDatastores == null || ( mDatastores.Count > 0) );
				if (node is DatacenterNode)
				{
					// Datacenters report no datastore array, so loading is decided by whether the
					// inventory holds a datastore child.
					Loading = Helper.InventoryHasChildOfType(node, typeof(Vim.Datastore) );
				}
				base.AddItems (mo);
			}
			catch
			{
				// Any failure while loading clears the flag so the list does not stay in the
				// loading state.
				if(Loading == true)
					Loading = false;
			}
		}

		/// ---------------------------------------------------------------------------
		protected override void UpdateItem( ListViewItem item, PropertyCollector.Change change ) 
		{
			object tag = GetItemTag( item );
			// The first change for a datastore creates its cache entry, so later changes merge
			// into the same object.
			DatastoreItemInfo info = (DatastoreItemInfo)mHashDatastoreInfo[tag];
			if( info == null )
			{
				info = new DatastoreItemInfo();
				mHashDatastoreInfo[tag] = info;
			}

			if( change.Val is Vim.Datastore.Info ) 
			{
				Vim.Datastore.Info dsInfo = (Vim.Datastore.Info)change.Val;
				UpdateItemInfoUsingData( item, info, dsInfo );
			}
			else if( change.Val is Vim.Datastore.Summary )
			{
				Vim.Datastore.Summary dsInfo = (Vim.Datastore.Summary)change.Val;
				UpdateItemInfoUsingData( item, info, dsInfo );
			}
			else if( change.Val is Vim.Datastore.HostMountArray )
			{
				// Only the mount entry whose key equals the displayed owner is kept; the first
				// match wins and the rest are ignored.
				foreach( Vim.Datastore.HostMount info2 in (Vim.Datastore.HostMountArray)change.Val )
				{
					if( m_managedObject == info2.Key )
					{
						info.mountInfo = info2.MountInfo;
						break;
					}
				}
			}
			else
			{
				VpxDebug.Assert( false, "unknown change type in datastore list" );
			}

			// The cache is updated before the base class handles the change.
			base.UpdateItem (item, change);
		}

		/// ---------------------------------------------------------------------------
		protected override void UpdateItem( ListViewItem item, PropertyCollector.ChangeArray changeSet ) 
		{
			base.UpdateItem (item, changeSet);
			try
			{
				// Listeners hear about the item only when the batch actually carried changes.
				if ( changeSet.Count > 0 && DatastorePropertyChanged != null )
					DatastorePropertyChanged( item, this );
				UpdateCustomSubItems( item, false );
			}
			catch (Exception e)
			{
				// Errors are logged and swallowed so one bad row does not stop list updates.
				Log.Trace( e, "listerror" );
			}
		}

		/// ---------------------------------------------------------------------------
		private void UpdateItemInfoUsingData( ListViewItem item, DatastoreItemInfo info, Vim.Datastore.Info dsInfo ) 
		{
			string fileSystem = "";
			string  device = "";
			Vim.Host.FileSystemVolume volume = null;
        
			// Example: a VMFS volume whose first extent is disk "d0" partition 3 with major
			// version 3 gives device "d0:3" and file system "vmfs3".
			if( dsInfo is Vim.Host.VmfsDatastoreInfo )
			{
				volume = ((Vim.Host.VmfsDatastoreInfo) dsInfo).Vmfs;
				if( volume != null ) 
				{
					// The device column is derived from the first extent only, so at least one
					// extent is expected.
					VpxDebug.Assert(((Vim.Host.VmfsVolume)volume).Extent.Count != 0, Resource.GetString("Vmfs.Extent.Error"));
					device = ((Vim.Host.VmfsVolume)volume).Extent[0].DiskName + ":"+
						((Vim.Host.VmfsVolume)volume).Extent[0].Partition_;
					fileSystem = FILESYSTEM_VMFS + ((Vim.Host.VmfsVolume)volume).MajorVersion;
				}
			}
			else if( dsInfo is Vim.Host.NasDatastoreInfo ) 
			{
				// NAS gives device "remoteHost:remotePath" and file system "nfs"; any other info
				// type leaves both columns empty and the volume null.
				Vim.Host.NasVolume nas = ((Vim.Host.NasDatastoreInfo) dsInfo).Nas;
				fileSystem    = FILESYSTEM_NFS;
				if( nas != null ) 
				{
					device = nas.RemoteHost + ":" + nas.RemotePath;
				}
				volume = nas;
			}

			TextObject textItem;
			// Column indices follow the order set in AddSubItems: 1 is device, 4 is file system.
			textItem = (TextObject)GetObject( item, item.SubItems[1] );
			textItem.TextList[0] = device;
			// The drawn TextObject and the subitem text are kept equal, then Invalidate repaints
			// the cell.
			item.SubItems[1].Text = textItem.TextList[0];
			textItem.Invalidate();

			textItem = (TextObject)GetObject( item, item.SubItems[4] );
			textItem.TextList[0] = fileSystem;
			item.SubItems[4].Text = textItem.TextList[0];
			textItem.Invalidate();
			info.info = dsInfo;
			info.fsv = volume;
		}

		/// ---------------------------------------------------------------------------
		private void UpdateItemInfoUsingData( ListViewItem item, DatastoreItemInfo info, Vim.Datastore.Summary summary ) 
		{
			TextObject textItem;

			textItem = (TextObject)GetObject( item, item.SubItems[0] );
			textItem.TextList[0] = summary.Name;
			// The read-only suffix depends on mount info having arrived first; if the summary
			// comes earlier, the suffix appears only on a later summary update.
			if (info.mountInfo != null && info.mountInfo.AccessMode_ == TypeOps.ServerGivenEnumName(Vim.Host.MountInfo.AccessMode.ReadOnly))
			{
				textItem.TextList[0] += (" " + Resource.GetString("Datastore.Readonly"));
			}
			item.SubItems[0].Text = textItem.TextList[0];
			// Accessible rows use the control's normal colour and font; inaccessible rows get grey
			// italics and the inactive name format.
			if ( summary.Accessible)
			{
				item.ForeColor = ForeColor;
				item.Font = Font;
			}
			else
			{
				// This formatted text goes only to the TextObject, after SubItems[0].Text was
				// already set to the plain name.
				textItem.TextList[0] = String.Format(Resource.GetString("vpxClient.DatastoreList.Inactive"),textItem.TextList[0]);
				item.ForeColor = SystemColors.GrayText;
				item.Font = mItalicFont;
			}
			textItem.ImageIndex = 0;
			textItem.Invalidate();

			textItem = (TextObject)GetObject( item, item.SubItems[2] );
			// Zero or negative sizes leave the cell blank; positive byte counts are formatted with
			// base 1024 and two decimals.
			if ( summary.Capacity > 0)
			{
				textItem.TextList[0] = Format.Storage((float)summary.Capacity,2,null,null,"B",1024);
			}
			else
			{
				textItem.TextList[0] = "";
			}
			item.SubItems[2].Text = textItem.TextList[0];
			textItem.Invalidate();

			textItem = (TextObject)GetObject( item, item.SubItems[3] );
			if ( summary.FreeSpace > 0)
			{
				textItem.TextList[0] = Format.Storage((float)summary.FreeSpace,2,null,null,"B",1024);
			}
			else
			{
				textItem.TextList[0] = "";
			}
			item.SubItems[3].Text = textItem.TextList[0];
			textItem.Invalidate();
			info.summary = summary;
			// The summary also carries the datastore reference used by callers of GetDSItemInfo.
			info.datastore = summary.Datastore;
		}


		/// <summary>
		/// Create the actual list view item. This has to be a virtual function instead of inside
		/// the AddItem() because items could be added when update itemcallback, and calls to 
		/// virtual functions are like call constructors (they got called base -> derived way to 
		/// construct the object, and therefore not all derived calss done with the constructoring
		/// job, we need to let the derived class to create the list item for us
		/// </summary>
		public override bool AddSubItems( ListViewItem item, object obj) 
		{
			try
			{
				// 5 subitems
				AddTextSubItem( item, "name", 0, "" );
				// These tags and indices are the ones UpdateItemInfoUsingData and OnBeginEdit rely
				// on.
				AddTextSubItem( item, "device", 1, "" );
				AddTextSubItem( item, "capacity", 2, "" );
				AddTextSubItem( item, "freeSpace", 3, "" );
				AddTextSubItem( item, "fileSystem", 4, "" );
				((ItemInfo)item.Tag).Style = ItemStyle.Name | ItemStyle.LargeIcon;

				// Initial data arrives either as one change or a batch, routed to the matching
				// UpdateItem overload.
				VpxDebug.Assert(obj is PropertyCollector.ChangeArray || obj is PropertyCollector.Change, "obj should be Change or ChangeArray");
				if ( obj is PropertyCollector.ChangeArray)
				{
					UpdateItem( item, (PropertyCollector.ChangeArray)obj );
				}
				else
				{
					UpdateItem( item, (PropertyCollector.Change)obj );
				}
				return true;

			}
			catch (Exception e)
			{
				Log.Trace( e, "listerror" );
			}
			// Reached only after an exception, which is logged, so the caller learns the row was
			// not built.
			return false;
		}
        
		/// ---------------------------------------------------------------------------
		public override ListViewItem AddItem( object tag, object obj) 
		{
			// The parent DatastoreView is notified first, then ItemAdded subscribers with null
			// event args.
			ListViewItem item = base.AddItem( tag, obj );

			((DatastoreView)Parent).OnItemAdded();
			if (ItemAdded != null)
				ItemAdded( this, null );

			return item;
		}

		/// ---------------------------------------------------------------------------
		public override void RemoveItem( object tag ) 
		{ 
			((DatastoreView)Parent).OnItemRemoved();
			// The parent is told of the removal before the base class removes the row.
			base.RemoveItem (tag);
		}

		/// ---------------------------------------------------------------------------
		public override void DoRefresh() 
		{
			// After the base refresh, items are re-requested and header properties reloaded.
			base.DoRefresh();
			AddItems();
			GetHeaderProp();
		}

		/// <summary>
		/// Show a context menu on the specified location
		/// 
		/// Following is the list of selection base behavior:
		/// no selection:     Actions
		///                   <E> Register Datastore... (activates add datastore dlg)
		/// datastore:        <E> Browse Datastore...   (activates the DatastoreBrowser)
		///                   <E> Remove from inventory...  (removes the datastore)
		/// 
		/// </summary>
		/// <param name="item">The item the context menu was requested upon</param>
		/// <param name="pt">The location on screen to display the context menu</param>
		public override void DoContextMenu( ListViewItem item, Point pt ) 
		{
			// The rename entry is wired only when the name column is visible and at most one row
			// is selected; the first selected row's cached info goes to the menu.
			ArrayList selection = GetSelection();

			if ( selection != null )
			{
				InventoryContextMenus menus = new InventoryContextMenus(selection);
				menus.ArrDiskPartitions = mArrDiskPartitions;
				if(!ColumnHidden(0) && selection.Count <= 1)
					menus.DatastoreRename.Click += new EventHandler(OnRename);
				menus.ShowDatastoreMenu( pt, m_managedObject, GetDSItemInfo( SelectedItems[0] ));
			}
		}

		/// ---------------------------------------------------------------------------
		public override void DoDefaultContextMenu( Point pt ) 
		{
			// With nothing under the cursor, only the base class's default entries are shown.
			ContextMenuEx menu = new ContextMenuEx();
			base.AddDefaultContextMenu(menu);
			menu.Show( this, pt );
		}


		/// <summary>
		/// Only the name column is editable, and only if the user holds the datastore rename
		/// privilege on the datastore's parent in the inventory tree.
		/// </summary>
		public override bool OnBeginEdit(ListViewItem item, ListViewItem.ListViewSubItem subItem, object tag)
		{
			if ((string)tag == "name")
			{
				//root folder, dc folder, and datastore folder can not be renamed
				Vim.ManagedEntity  mo = (Vim.ManagedEntity) Globals.Vmomi.InventoryData.GetNodeFromObject( (Vim.Datastore) ((ItemInfo)item.Tag).Tag ).ParentNode.ManagedObject;
				return Helper.CheckPrivilegeOnEntity( mo, VmomiSupport.PrivilegeIds.Datastore.Rename );
			}

			return false;
		}

		/// <summary>
		/// Always returns true; EscapeEdit decides whether the displayed text reverts.
		/// </summary>
		public override bool OnEndEdit(ListViewItem item, string text, object tag)
		{
			bool finished = true;

			text = text.Trim();
			// A blank name after trimming is rejected with a message and the edit is reverted.
			if (text == "")
			{
				DoDisplayMessage( Resource.GetString("vpxClient.NameMustBeSpecified") );
				EscapeEdit = true; // do not commit, revert
				return finished;
			}

			
			try
			{
				TextObject subItem = (TextObject) GetObject( item, item.SubItems[0]);
				//replace readonly indicator
				string originalName = subItem.TextList[0].Replace(Resource.GetString("Datastore.Readonly"),""); 
				// Comparison ignores the read-only suffix, so an unchanged name skips the server
				// call and just reverts.
				if(originalName.Trim()==text)
				{
					EscapeEdit = true;
				}
				else
				{
					Vim.Datastore host =  (Vim.Datastore) ((ItemInfo)item.Tag).Tag;
					// The new name is sent to the server; on failure the server's message is shown
					// and the edit reverts.
					host.Rename( text );
				}
			}
			catch (Exception e)
			{
				DoDisplayMessage(e.Message);
				EscapeEdit = true; // do not commit, revert
			}

			return finished;
		}

		public override void GetEditDisplayText(object tag, ref string text)
		{
			// Strips the read-only suffix so the edit box starts with the bare datastore name.
			text = text.Replace(Resource.GetString("Datastore.Readonly"),"");
			base.GetEditDisplayText (tag, ref text);
		}

		private void OnRename(object sender, EventArgs e )
		{
			// Opens the inline editor on the name column of the first selected row, which then
			// goes through OnBeginEdit and OnEndEdit.
			CreateTextBox( SelectedItems[0], 0);
		}

		// Set the property owner this control should display information after getting 
		// basic information from the data service
		public override void SetManagedObject( ManagedObject mo) 
		{
			// Cleanup must precede base.SetManagedObject, since DoCleanUp finds the node to
			// unsubscribe from the current ManagedObject.
			DoCleanUp();
			mDatastores = null;
			// Only host and VM nodes publish datastore arrays; datacenter owners register no
			// listener.
			if( mo is Vim.HostSystem )
			{
				HostSystemNode node = (HostSystemNode) Globals.Vmomi.InventoryData.GetNodeFromObject( mo );
				if( node != null) 
				{ 
					node.DatastoresChangeListeners += new HostSystemNode.DatastoresChangeHandler( hNode_DatastoresChangeListeners ); 
				}
			}
			else if( mo is Vim.VirtualMachine )
			{
				VirtualMachineNode node = (VirtualMachineNode) Globals.Vmomi.InventoryData.GetNodeFromObject( mo );
				if( node != null) 
				{ 
					node.DatastoresChangeListeners += new VirtualMachineNode.DatastoresChangeHandler( vNode_DatastoresChangeListeners ); 
				}
			}
			base.SetManagedObject( mo );
		}

		// This method will be called when the listeningDatastores of the registered
		// HostSystemNode has been changed.
		private void hNode_DatastoresChangeListeners( HostSystemNode node, Vim.DatastoreArray datastores)

		{
			// An empty array clears Loading at once; otherwise the array is stored for the next
			// AddItems to judge.
			if ( datastores.Count == 0)
				Loading = false; 
			mDatastores = datastores;
		}

		// This method will be called when the DatastoresChangeListeners of the registered
		// VirtualMachineNode has been changed.
		private void vNode_DatastoresChangeListeners( VirtualMachineNode node, Vim.DatastoreArray datastores)
		{
			// Same rule as the host handler: an empty array clears Loading, and the array is kept
			// for AddItems.
			if ( datastores.Count == 0)
				Loading = false; 
			mDatastores = datastores;
		}

		/// ---------------------------------------------------------------------------
		private void DoCleanUp() 
		{
			// Removes whichever listener SetManagedObject attached for the current owner, if its
			// inventory node still exists.
			if( ManagedObject is Vim.HostSystem ) 
			{
				HostSystemNode hNode = (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject( ManagedObject );
				if( hNode != null) 
					hNode.DatastoresChangeListeners -= new HostSystemNode.DatastoresChangeHandler( hNode_DatastoresChangeListeners );
			}
			else if( ManagedObject is Vim.VirtualMachine )
			{
				VirtualMachineNode node = (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject( ManagedObject );
				if( node != null) 
					node.DatastoresChangeListeners -= new VirtualMachineNode.DatastoresChangeHandler( vNode_DatastoresChangeListeners );
			}
		}

		/// ---------------------------------------------------------------------------
		protected override void Dispose( bool disposing ) 
		{
			// Unsubscribing on dispose keeps the inventory node from holding a handler of a
			// disposed list.
			if( disposing ) { DoCleanUp(); }
			base.Dispose( disposing );
		}
	}
}
