/*
 * Shows the permissions that apply to the current managed object as list rows, and reloads them
 * whenever the list is refreshed. AddItems clears the rows, and AddAclItems then asks the server's
 * AuthorizationManager for the permissions. Each permission gets a PermissionId key and goes
 * through AddItemEx and AddItem, which skips a key that is already listed. AddSubItems fills three
 * columns: the principal with a user or group icon, the role label, and a "defined in" location.
 * When that location is another entity, it becomes a link that OnLinkLabelClicked follows.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.UICommands;
using static VpxClient.Common.Inventory;
using static VpxClient.Common.Util.Wizards;

using EvteTo.CustomControls;

using ManagedEntity=Vmomi.ManagedEntity;
using ManagedObject=VirtualInfrastructure.ManagedObject;
using AuthorizationManager = Vmomi.AuthorizationManager;
using Authorization = VpxClient.Common.Util.Wizards.Authorization;
using Resource = VpxClient.Common.Localization.Resource;
using VM = Vmomi.VirtualMachine;
using HostSystem = Vmomi.HostSystem;

namespace VpxClient
{
	/// <summary>
	/// AclList.
	/// </summary>
	public class AclList : VpxClient.ListViewData
	{
		/// <summary>
		/// AclList
		/// </summary>
		public AclList()
		{
		}

		/// <summary>
		/// SaveHeaderProp
		/// </summary>
		public override void SaveHeaderProp()
		{
			// Writes to the same preference key that GetHeaderProp reads, so the two key names
			// must stay the same.
			base.SaveHeaderProp( Helper.VpxClientKey.Preferences, "UI", "PermissionsHeaderColumnsProp" );
		}

		/// <summary>
		/// GetHeaderProp
		/// </summary>
		public override void GetHeaderProp()
		{
			base.GetHeaderProp( Helper.VpxClientKey.Preferences, "UI", "PermissionsHeaderColumnsProp" );
		}

		/// <summary>
		/// AddItem
		/// </summary>
		/// <param name="tag"></param>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override ListViewItem AddItem( Object tag, Object obj)
		{
			try
			{
				// If a row with this key already exists, that row is returned and no duplicate is
				// added, so the same permission returned twice gives one row.
				if( m_dictionary.Contains( tag ) )
					return (ListViewItem)m_dictionary[tag] ;

				return base.AddItem(tag, obj);
			}
			catch( Exception e)
			{
				// The error is shown in a dialog and null is returned; AddItemEx does not use the
				// return value.
				Dialogs.ShowException( e );
				return null;
			}
		}

		/// <summary>
		/// AddItems
		/// </summary>
		public override void AddItems() 
		{
			if(Items.Count > 0)
			{
				// Clearing first means that after a reload the list holds only the permissions the
				// server returned this time.
				RemoveItems( true );
			}
			AddAclItems();
		}


		/// <summary>
		/// AddAclItems
		/// </summary>
		public void AddAclItems() 
		{
			try 
			{
				// Turns redraw off while the rows are added; the finally block turns it back on
				// even when the server call fails.
				this.EnableSetRedraw = false;
				AuthorizationManager authorizationManager = Globals.Vmomi.ServiceContent.AuthorizationManager;
				// Passing true also asks for permissions inherited from parent entities. A
				// NoPermission fault from this call leaves the list empty without showing a
				// dialog.
				AuthorizationManager.PermissionArray permissions = 
                    authorizationManager.RetrieveEntityPermissions( (ManagedEntity)m_managedObject, true );

				// PermissionId is a struct that is set field by field and passed by value, so
				// reusing it in the loop still gives each row its own key.
				PermissionId pId;
				foreach( AuthorizationManager.Permission permission in permissions )
				{
					pId.Principal = permission.Principal;
					pId.RoleId = permission.RoleId;
                    pId.Entity = permission.Entity;
					AddItemEx( pId, permission );
				}
			} 
			catch( Vmomi.Fault.NoPermission ) 
			{
			} 
			catch( Exception e ) 
			{
				Dialogs.ShowException( e ); 
			} 
			finally 
			{
				this.EnableSetRedraw = true;
			}
		}

		/// <summary>
		/// AddItemEx
		/// </summary>
		/// <param name="pId"></param>
		/// <param name="p"></param>
		private void AddItemEx( PermissionId pId, AuthorizationManager.Permission p)
		{
			try
			{
				// Catching the error here lets one bad permission be reported while the loop goes
				// on with the others.
				AddItem( pId, p );
			}
			catch( Exception e)
			{
				Dialogs.ShowException( e );
			}
		}

		#region Private Methods
		/// <summary>
		/// ValidRoles
		/// </summary>
		/// <param name="parentPath"></param>
		/// <param name="childPath"></param>
		/// <returns></returns>
		private bool ValidRoles(string parentPath, string childPath) 
		{
			return false;
		}
		#endregion

		/// <summary>
		/// GetUser
		/// </summary>
		/// <param name="username"></param>
		/// <returns></returns>
		public ManagedEntity GetUser(string username) 
		{
			foreach(ListViewItem item in Items)
			{
				// The match ignores case and compares against the principal in column 0; the
				// entity comes from the first matching row, or null is returned when no row
				// matches.
				if (String.Compare(item.Text, username, true) == 0) 
				{
					// The ItemInfo tag holds the Permission that AddSubItems stored for this row.
					return(((AuthorizationManager.Permission)((ItemInfo)item.Tag).Tag).Entity);
				}
			}
			return (null);
		}

		/// <summary>
		/// These values are used directly as image indexes, so their order must match the list's
		/// image order.
		/// </summary>
		enum aclIcons
		{
			User,
			Warning,
			Group,
		}

		#region OverRides

		/// <summary>
		/// AddSubItems
		/// </summary>
		/// <param name="item"></param>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool AddSubItems( ListViewItem item, Object obj )
		{
			try
			{
				// If obj is not a Permission, the cast throws, the error is logged, and false is
				// returned.
				AuthorizationManager.Permission p = (AuthorizationManager.Permission)obj;

				((ItemInfo)item.Tag).Tag = obj;

				TextObject to;
				to	= AddTextSubItem(item, "",0, "");
				to.TextList[0] = p.Principal;
				if (p.Group)
				{
					to.ImageIndex = (int)aclIcons.Group;
				}
				else
				{
					to.ImageIndex = (int)aclIcons.User;
				}

				item.SubItems[0].Text = to.TextList[0];
					
				to = AddTextSubItem(item, "",1, "");
				to.TextList[0] = Common.UICommands.Authorization.FindRole(p.RoleId).Info.Label;
				item.SubItems[1].Text = to.TextList[0];

				// The "definedIn" tag marks this column; OnLinkLabelClicked checks for it before
				// navigating.
				to	= AddTextSubItem(item, "definedIn",2, "" );
			
				ManagedEntity entityWithPrivileges = null;
				// On a single host, a permission set on the root folder is shown against the
				// object at the inventory root instead.
				if (Globals.Vmomi.IsSingleHost && (p.Entity == Globals.Vmomi.ServiceContent.RootFolder))
				{
					entityWithPrivileges = Globals.Vmomi.InventoryData.Root.ManagedObject as ManagedEntity;
				}
				else 
				{
					entityWithPrivileges = p.Entity;
				}

				string sLocation = Globals.Vmomi.mData.GetObjectName(entityWithPrivileges);
			
				// If the entity has no name, this column stays blank and gets no link.
				if(sLocation.Length > 0) 
				{
					// With several hosts, a root entity is shown under the root name used by the
					// current tree style.
					if (!Globals.Vmomi.IsSingleHost && (Helper.IsRootNode(entityWithPrivileges)))
					{
						sLocation = Helper.GetRootDisplayableName(Globals.TheNavView.TreeStyle);
					}
					// A permission set on this same object is labelled "this object" and gets no
					// link; any other entity gets its Suid as a link so a click can navigate to
					// it.
					if (m_managedObject == p.Entity)
					{
						sLocation = Resource.GetString("vpxClient.AlarmDefinitionList.ThisObject");
					}
					else
					{
						to.LinkLabelText = entityWithPrivileges.Suid;
					}
					to.TextList[0] = sLocation;
					item.SubItems[2].Text = to.TextList[0];
					
					// Setting the index to -1 removes the icon from the location column.
					to.ImageIndex = -1;
				}


				return true;

			}
			catch(Exception e)
			{
				// Errors here are only logged, not shown in a dialog, and the row is reported as
				// not filled.
				VirtualInfrastructure.Utils.Log.Trace(e,"listerror");
			}
			return false;
		}

		/// <summary>
		/// OnLinkLabelClicked.
		/// </summary>
		/// <param name="textObject"></param>
		public override void OnLinkLabelClicked(TextObject textObject) 
		{
			ManagedObject m = Globals.Vmomi.mData.GetObjectFromSuid(textObject.LinkLabelText);
			if ( m != null )
			{
				// Only links in the "definedIn" column navigate; if the Suid no longer resolves to
				// an object, the click is ignored.
				string columnTag = (string)((ColumnHeaderEx)textObject.Tag).Tag;
				if (columnTag == "definedIn")
				{
					Globals.TheApp.NavigateTo( m );
				}
			}
		}

		/// <summary>
		/// AddAcl
		/// </summary>
		public void AddAcl()
		{
			Authorization.AddAcl( this, (ManagedEntity)m_managedObject);
		}

		/// <summary>
		/// DoContextMenu
		/// </summary>
		/// <param name="item"></param>
		/// <param name="pt"></param>
		public override void DoContextMenu( ListViewItem item, Point pt)
		{
			ArrayList list = GetSelection();
			if( list != null )
			{
				InventoryContextMenus cm = new InventoryContextMenus( list );
				cm.ShowPermissionMenu( pt );
			}
		}


		/// <summary>
		/// DoDefaultContextMenu
		/// </summary>
		/// <param name="pt"></param>
		public override void DoDefaultContextMenu( Point pt )
		{
			ContextMenuEx         cMenu;
			EventHandler          eMenu;
			MenuItemEx            mEx;

			cMenu                 = new ContextMenuEx();

			eMenu = new EventHandler(this.MenuOnClick);
			mEx                   = new MenuItemEx(Resource.GetString("vpxclient.AclList.AddPermission"),eMenu,(int)InvContextMenu.AddPermission);
			// The Add Permission item is enabled only when the user holds ModifyPermissions on the
			// current object.
			mEx.Enabled			  = Helper.CheckPrivilegeOnEntity( (ManagedEntity)m_managedObject, VmomiSupport.PrivilegeIds.Authorization.ModifyPermissions );

			cMenu.MenuItems.Add(mEx);
			mEx.PostInit();

			cMenu.AddSeparator();
			base.AddDefaultContextMenu( cMenu);

			cMenu.Show(this,pt);
		}

		/// <summary>
		/// MenuOnClick
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void MenuOnClick(object sender, System.EventArgs e)
		{
			MenuItemEx s = (MenuItemEx) sender;
			 // Only the AddPermission value is handled; any other index does nothing.
			 switch(s.Index)
			 {
				 case (int)InvContextMenu.AddPermission:
					 AddAcl();
					 break;
			 }
		}

		/// <summary>
		/// DoRefresh
		/// </summary>
		public override void DoRefresh()
		{
			// We need to do a full reset because there could be new
			// Datacenters or Folders added.
			base.DoRefresh();
			// After the base reset, the permissions are fetched again from the server.
			AddItems();
		}

		/// <summary>
		/// CanRemove
		/// </summary>
		/// <returns></returns>
		public bool CanRemove()
		{
			return Authorization.CanRemoveAcl(m_managedObject as ManagedEntity, GetSelection());
		}
		/// <summary>
		/// DoDelete
		/// </summary>
		/// <returns></returns>
		public override bool DoDelete()
		{
			// Removal is tried only when CanRemoveAcl allows it for the current selection; in
			// every path the method returns false.
			if (Authorization.CanRemoveAcl(m_managedObject as ManagedEntity, GetSelection()))
			{
				if (Authorization.DeleteAclMulti(m_managedObject as ManagedEntity, GetSelection()) == false)
				{
					return false;
				}
			}
			else return false;
			return false;

		}
		#endregion
	}
}
