/*
 * Shows the server's authorization roles in a one-column list and turns list actions into role
 * operations. RoleListControl clears and refills its inner RoleList from either the permissions
 * manager's role map or a given role array. AddRole tags each row with its Role, which SelectRole
 * and SelectedRole later read back. The control forwards the list's selection changes as
 * SelectedRoleChanged. RoleList overrides the base list view's edit, duplicate-check, message,
 * context-menu, delete and rename hooks, sending finished renames and deletes to Authorization,
 * which acts on the server.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using VmomiSupport;
using PrivilegeIds = VmomiSupport.PrivilegeIds;
using VirtualInfrastructure=VirtualInfrastructure;

using VpxClient.Common.UICommands;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using VpxClient.Common;


using EvteTo.CustomControls;

#endregion

namespace VpxClient.Admin
{
   /// <summary>
   /// List view of roles with inline rename, delete and context menus.
   /// </summary>
   public class RoleList : ListViewEx
   {
      public RoleList()
      {
      }
      
      #region Overriden Function
      public override bool OnBeginEdit(ListViewItem item, ListViewItem.ListViewSubItem subItem, object tag)
      {
         // The role is read from the row tag the same way SelectRole reads it.
         Vmomi.AuthorizationManager.Role role = ((ItemInfo) item.Tag).Tag as Vmomi.AuthorizationManager.Role;

         // System roles cannot be renamed inline.
         if (role.System)
            return false;

         // Renaming needs the role-modify privilege on the inventory root, not on the role itself.
         if (!Helper.CheckPrivilegeOnEntity(Globals.Vmomi.InventoryData.Root.ManagedObject as Vmomi.ManagedEntity, PrivilegeIds.Authorization.ModifyRoles))
            return false;

         // Reached only for a non-system role when the user holds the modify-roles privilege, so
         // the inline edit may start.
         return true;
      }

      public override bool OnEndEdit(ListViewItem item, string text, object tag)
      {
         // A row whose tag is not a Role is left unchanged; true is returned whether or not a
         // rename happened.
         Vmomi.AuthorizationManager.Role role = ((ItemInfo) item.Tag).Tag as Vmomi.AuthorizationManager.Role;
         if (role != null)
         {
            // The name is trimmed before renaming, so a whitespace-only entry counts as empty and
            // is rejected with a message and EscapeEdit set.
            text = text.Trim();
            // For example, " Ops " is renamed to "Ops", while "   " trims to "" and shows the
            // empty-name message instead.
            if (text.Length > 0)
               Authorization.RenameRole(role.RoleId, text);
            else if (text.Length == 0)
            {
               this.DoDisplayMessage(Resource.GetString("Authorization.RoleNameEmpty")); 
               this.EscapeEdit = true;
            }
         }
         return true;
      }
      public override bool DuplicateText(string name, int index)
      {
         // Trims before comparing so the duplicate check sees the same text that OnEndEdit sends,
         // e.g. " Admin " is compared as "Admin".
         name = name.Trim();
         // The base check makes the decision; on a duplicate the error text is handed to
         // DoDisplayMessage before true is returned.
         bool isDup = base.DuplicateText(name, index);
         if (isDup)
            this.DoDisplayMessage(Resource.GetString("Authorization.DuplicateRoleNameError")); 
         return isDup;
      }
      public override void OnDisplayMessage()
      {
         // Repaints the edited row before the modal error dialog opens.
         if (this.SelectedItems.Count > 0)
            this.Invalidate(this.SelectedItems[0].Bounds);
         // Shows DisplayMessage in an error dialog titled with the localized error caption.
         Dialogs.ShowError(DisplayMessage, Resource.GetString("Common.Util.Error"));
      }
      /// <summary>
      /// Click handler for the context menu's rename entry; it starts the same inline edit as
      /// DoRename.
      /// </summary>
      private void OnRename(object sender, EventArgs e)
      {
         DoRename();
      }
      public override void DoContextMenu(ListViewItem item, Point pt)
      {
         // When GetSelection gives null, no menu is shown.
         ArrayList array = GetSelection();

         if (array != null)
         {
            InventoryContextMenus contextMenus = new InventoryContextMenus(array);
            // Each call builds a new menu object, so this handler is attached once per menu shown;
            // it is attached before the menu shows, as the menu may be clicked while Show runs.
            contextMenus.RoleRename.Click += new System.EventHandler(OnRename);
            // The menu opens at pt, with the rename entry wired to OnRename.
            contextMenus.ShowRoleMenu( pt );
         }
      }

      /// <summary>
      /// Unlike DoContextMenu, this attaches no OnRename handler to the menu it shows.
      /// </summary>
      public override void DoDefaultContextMenu(Point pt)
      {
         // An empty selection builds the role menu with no roles selected.
         InventoryContextMenus contextMenus = new InventoryContextMenus( new ArrayList() );
         contextMenus.ComputeRoleMenu();
         ContextMenu menu = contextMenus.RoleMenu;
         menu.Show(this, pt);
      }

      public override bool DoDelete()
      {
         if (this.SelectedItems != null && this.SelectedItems.Count > 0)
         {
            // The privilege is checked on the inventory root, as in OnBeginEdit, but through
            // HasPrivilege instead of CheckPrivilegeOnEntity.
            Vmomi.ManagedEntity me = (Vmomi.ManagedEntity) Globals.Vmomi.InventoryData.Root.ManagedObject;

            // Deleting needs the same privilege; with no selection or no privilege nothing is
            // deleted and false is returned.
            if (Helper.HasPrivilege(me, null, null, PrivilegeIds.Authorization.ModifyRoles))
            {
               // Every selected role is passed in one call.
               Authorization.DeleteRoleMulti(this.GetSelection());
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Only the first selected row is opened for editing, even when several are selected.
      /// </summary>
      public override bool DoRename()
      {
         if (this.SelectedItems != null && this.SelectedItems.Count > 0)
         {
      
            // Column 0 is the only column and holds the role name.
            this.CreateTextBox(this.SelectedItems[0], 0);
            return true;
         }
         return false;
      }

      #endregion
   }

   /// <summary>
   /// Panel showing the server's roles and raising SelectedRoleChanged when the selection changes.
   /// </summary>
   public class RoleListControl : UserControl
   {
      private RoleList mRolesListView;
      private System.Windows.Forms.Label mRolesLabel;
      private ColumnHeaderEx columnHeaderExName;
      /// <summary>
      /// InitializeComponent never creates this container, so it stays null and Dispose skips it.
      /// </summary>
      private System.ComponentModel.Container components = null;

      #region Event SelectedRoleChanged

      /// <summary>
      /// Subscribers can read SelectedRole to get the newly selected role.
      /// </summary>
      public event EventHandler SelectedRoleChanged;

      #endregion
      /// <summary>
      /// InitializeComponent must run first because it creates mRolesListView and the column header
      /// used on the following lines.
      /// </summary>
      public RoleListControl()
      {
         InitializeComponent();
         mRolesListView.SelectedIndexChanged += new EventHandler(mRolesListView_SelectedIndexChanged);

         // The designer leaves ColumnImage null; the name column's single role icon is set here.
         columnHeaderExName.ColumnImage = (Bitmap) Resource.GetImage("icons/role");
         columnHeaderExName.ColumnImageCount = 1;
      }


      #region Property
      /// <summary>
      /// Gives callers the inner RoleList itself, including its edit, delete and rename overrides.
      /// </summary>
      public RoleList RolesList
      {
         get { return mRolesListView; }
      }

      #endregion

      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if(components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// Adds one row showing the role's label and tags it with the role.
      /// </summary>
      private void AddRole(Vmomi.AuthorizationManager.Role role)
      {
         ListViewItem item = mRolesListView.AddItem( role.Info.Label, 0);
         mRolesListView.SetItemTag(item, role);
         mRolesListView.Items.Add(item);
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RoleListControl));
         this.mRolesListView = new VpxClient.Admin.RoleList();
         this.columnHeaderExName = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mRolesLabel = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mRolesListView
         // 
         this.mRolesListView.AccessibleDescription = resources.GetString("mRolesListView.AccessibleDescription");
         this.mRolesListView.AccessibleName = resources.GetString("mRolesListView.AccessibleName");
         this.mRolesListView.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mRolesListView.Alignment")));
         this.mRolesListView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRolesListView.Anchor")));
         this.mRolesListView.AntiAliasedText = false;
         this.mRolesListView.AutoResizeVertical = false;
         this.mRolesListView.AutoSize = false;
         this.mRolesListView.BackColor = System.Drawing.Color.White;
         this.mRolesListView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRolesListView.BackgroundImage")));
         this.mRolesListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mRolesListView.CacheFilteredItems = false;
         this.mRolesListView.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mRolesListView.CenterDraw = true;
         this.mRolesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                          this.columnHeaderExName});
         this.mRolesListView.ColumnsEx.Add(this.columnHeaderExName);
         this.mRolesListView.DefaultFilterColumns = null;
         this.mRolesListView.DefaultShowFiltering = false;
         this.mRolesListView.DesignProp = true;
         this.mRolesListView.DisplayMessage = "";
         this.mRolesListView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRolesListView.Dock")));
         this.mRolesListView.DoubleBuffer = true;
         this.mRolesListView.DrawGrid = false;
         this.mRolesListView.EnableContextMenu = true;
         this.mRolesListView.Enabled = ((bool)(resources.GetObject("mRolesListView.Enabled")));
         this.mRolesListView.EnableDelete = false;
         this.mRolesListView.EnableDrag = true;
         this.mRolesListView.EnableRename = true;
         this.mRolesListView.EnableSetRedraw = true;
         this.mRolesListView.EnableSubitemSelection = false;
         this.mRolesListView.EndDrag = false;
         this.mRolesListView.EndTrack = false;
         this.mRolesListView.EscapeEdit = false;
         this.mRolesListView.Font = ((System.Drawing.Font)(resources.GetObject("mRolesListView.Font")));
         this.mRolesListView.FullRowSelect = true;
         this.mRolesListView.HeaderColumnsWidthProp = "";
         this.mRolesListView.HeaderControlHeight = 17;
         this.mRolesListView.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
         this.mRolesListView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRolesListView.ImeMode")));
         this.mRolesListView.InsertItems = false;
         this.mRolesListView.IntegralHeight = false;
         this.mRolesListView.ItemHeight = 17;
         this.mRolesListView.LabelWrap = ((bool)(resources.GetObject("mRolesListView.LabelWrap")));
         this.mRolesListView.Loading = false;
         this.mRolesListView.Location = ((System.Drawing.Point)(resources.GetObject("mRolesListView.Location")));
         this.mRolesListView.Name = "mRolesListView";
         this.mRolesListView.OwnerDraw = false;
         this.mRolesListView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRolesListView.RightToLeft")));
         this.mRolesListView.SavePropWhenDestroyed = false;
         this.mRolesListView.SavePropWhenModified = true;
         this.mRolesListView.Size = ((System.Drawing.Size)(resources.GetObject("mRolesListView.Size")));
         this.mRolesListView.SortedColumnProp = "";
         this.mRolesListView.SubitemSelectionIndex = -1;
         this.mRolesListView.TabIndex = ((int)(resources.GetObject("mRolesListView.TabIndex")));
         this.mRolesListView.Text = resources.GetString("mRolesListView.Text");
         this.mRolesListView.UseHeaderFont = true;
         this.mRolesListView.View = System.Windows.Forms.View.Details;
         this.mRolesListView.Visible = ((bool)(resources.GetObject("mRolesListView.Visible")));
         // 
         // columnHeaderExName
         // 
         this.columnHeaderExName.AllowDuplicateText = false;
         this.columnHeaderExName.AntiAliasedText = false;
         this.columnHeaderExName.CanDrag = true;
         this.columnHeaderExName.CanEdit = true;
         this.columnHeaderExName.CanResize = true;
         this.columnHeaderExName.CanSort = true;
         this.columnHeaderExName.ColumnImage = null;
         this.columnHeaderExName.ColumnImageCount = 1;
         this.columnHeaderExName.ColumnImageCountEx = 1;
         this.columnHeaderExName.ColumnImageEx = null;
         this.columnHeaderExName.ColumnStyle = EvteTo.CustomControls.ColumnStyle.ImageAndText;
         this.columnHeaderExName.Custom = false;
         this.columnHeaderExName.Disabled = false;
         this.columnHeaderExName.HeaderImage = null;
         this.columnHeaderExName.Hidden = false;
         this.columnHeaderExName.ImageOffset = 4;
         this.columnHeaderExName.IntegralHeight = false;
         this.columnHeaderExName.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.columnHeaderExName.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderExName.LinkLabel = false;
         this.columnHeaderExName.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderExName.Tag = null;
         this.columnHeaderExName.Text = resources.GetString("columnHeaderExName.Text");
         this.columnHeaderExName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExName.TextAlign")));
         this.columnHeaderExName.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.columnHeaderExName.TransparentColor = System.Drawing.Color.Empty;
         this.columnHeaderExName.ValidateValue = false;
         this.columnHeaderExName.Width = ((int)(resources.GetObject("columnHeaderExName.Width")));
         this.columnHeaderExName.WidthEx = 200;
         // 
         // mRolesLabel
         // 
         this.mRolesLabel.AccessibleDescription = resources.GetString("mRolesLabel.AccessibleDescription");
         this.mRolesLabel.AccessibleName = resources.GetString("mRolesLabel.AccessibleName");
         this.mRolesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRolesLabel.Anchor")));
         this.mRolesLabel.AutoSize = ((bool)(resources.GetObject("mRolesLabel.AutoSize")));
         this.mRolesLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRolesLabel.Dock")));
         this.mRolesLabel.Enabled = ((bool)(resources.GetObject("mRolesLabel.Enabled")));
         this.mRolesLabel.Font = ((System.Drawing.Font)(resources.GetObject("mRolesLabel.Font")));
         this.mRolesLabel.Image = ((System.Drawing.Image)(resources.GetObject("mRolesLabel.Image")));
         this.mRolesLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRolesLabel.ImageAlign")));
         this.mRolesLabel.ImageIndex = ((int)(resources.GetObject("mRolesLabel.ImageIndex")));
         this.mRolesLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRolesLabel.ImeMode")));
         this.mRolesLabel.Location = ((System.Drawing.Point)(resources.GetObject("mRolesLabel.Location")));
         this.mRolesLabel.Name = "mRolesLabel";
         this.mRolesLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRolesLabel.RightToLeft")));
         this.mRolesLabel.Size = ((System.Drawing.Size)(resources.GetObject("mRolesLabel.Size")));
         this.mRolesLabel.TabIndex = ((int)(resources.GetObject("mRolesLabel.TabIndex")));
         this.mRolesLabel.Text = resources.GetString("mRolesLabel.Text");
         this.mRolesLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRolesLabel.TextAlign")));
         this.mRolesLabel.Visible = ((bool)(resources.GetObject("mRolesLabel.Visible")));
         // 
         // RoleListControl
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mRolesLabel);
         this.Controls.Add(this.mRolesListView);
         this.DockPadding.Top = 23;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "RoleListControl";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

      #region Public function
      public void Init()
      {
      }

      /// <summary>
      /// Setting Selected raises the list's SelectedIndexChanged, so SelectedRoleChanged fires as
      /// well.
      /// </summary>
      public void SelectFirstRole()
      {
         if (mRolesListView.Items.Count > 0)
            mRolesListView.Items[0].Selected = true;
      }

      public void FillRoleList()
      {
         // Existing rows are removed first, so a refill replaces the list instead of appending to
         // it.
         mRolesListView.RemoveItems(false);

         // Rows appear in the order the map enumerates its values.
         Int2RoleIMap list = Vmomi.Directory.Instance.PermissionsManager.RoleById;
         foreach (Vmomi.AuthorizationManager.Role role in list.Values)
         {
            // Roles with ids -3 and -4 are never listed; the overload that takes a RoleArray
            // applies the same filter, so change both together.
            if (role.RoleId != -3 && role.RoleId != -4) 
            {
               AddRole(role);
            }
         }
      }

      public void FillRoleList(Vmomi.AuthorizationManager.RoleArray list)
      {
         mRolesListView.RemoveItems(false);
         Vmomi.AuthorizationManager mgr = Common.UICommands.Authorization.AuthMgr;
         // Rows follow the order of the passed array.
         foreach (Vmomi.AuthorizationManager.Role role in list)
         {
            // Same hidden ids as the parameterless FillRoleList.
            if (role.RoleId != -3 && role.RoleId != -4) 
            {
               AddRole(role);
            }
         }
      }

      public Vmomi.AuthorizationManager.Role SelectRole(string name)
      {
         foreach (ListViewItem lvItem in mRolesListView.Items)
         {
            // Every item is tagged by AddRole with an ItemInfo wrapping a Role. The first item
            // whose label matches exactly is selected, and null is returned when none does.
            Vmomi.AuthorizationManager.Role role = (Vmomi.AuthorizationManager.Role) ((ItemInfo) lvItem.Tag).Tag;
            // The match is an exact, case-sensitive string comparison against each role's label.
            if (role.Info.Label == name)
            {
               // Selecting the row raises the list's selection events, so SelectedRoleChanged
               // fires for this selection too.
               mRolesListView.SelectItem(role);
               return role;
            }
         }
         return null;

      }
      #endregion

      #region Properties
      public Vmomi.AuthorizationManager.Role SelectedRole
      {
         get
         {
            // Returns null when nothing is selected; with several selected, the first is returned.
            if (mRolesListView.SelectedItems.Count == 0)
               return null;

            // GetItemTag returns the Role that AddRole stored with SetItemTag.
            return (Vmomi.AuthorizationManager.Role) mRolesListView.GetItemTag(mRolesListView.SelectedItems[0]);
         }

         set
         {
            // Selection is made by role object, so it matches a row only when that row was tagged
            // with this role.
            mRolesListView.SelectItem( value );
         }
      }
      #endregion

      #region Event Handler

      private void mRolesListView_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Forwards the list's selection change with this control as sender.
         if (SelectedRoleChanged != null)
            SelectedRoleChanged(this, e);

      }

      #endregion

      #region Protected function
      /// <summary>
      /// For example, resizing the control to 300 pixels wide sets the name column to 300 pixels.
      /// </summary>
      protected override void OnSizeChanged(EventArgs e)
      {
         // Keeps the single column as wide as the control.
         mRolesListView.Columns[0].Width = this.Width;
         // The base handler raises SizeChanged after the column width has already been updated.
         base.OnSizeChanged(e);
      }
      #endregion
   }
}
