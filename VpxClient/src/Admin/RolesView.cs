/*
 * Shows the list of authorization roles beside a panel describing the selected role, and keeps
 * both in step with the server. Init stores the parent and subscribes to the list's selection
 * event, and OnFirstActive registers a property collector filter on the role list. Each Enter or
 * Modify update then refills the list and restores a selection. Selection changes go through
 * ShowSelectedRole into the usage control and out to listeners through SelectedRoleChanged.
 * Rename, remove and selection queries are passed to the list view.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using VpxClient.Common;
using VpxClient.Common.Localization;
using EvteTo.CustomControls;
using Vmomi.Core;
using Vmomi;
using UICommands = VpxClient.Common.UICommands;


namespace VpxClient.Admin {
	public class RolesView : ViewData {
      	EvteTo.CustomControls.ViewIDObject viewIDObject1;
      private RoleListControl mRoleListControl;
      private System.Windows.Forms.Splitter splitter1;
      private RoleUsageControl mRoleUsageControl;
      private AdminPropView mParent;

		/// <summary>
		/// States whether selected role has changed.
		/// </summary>
		public event EventHandler SelectedRoleChanged;

		public RolesView() {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
		}

      public override void Init(Form main, Control parent, long styleEx) {
         // The cast throws if the parent is not an AdminPropView; AfterViewActivated relies on
         // this field, so Init must run first.
         mParent = (AdminPropView)parent;
         mRoleListControl.Init();
         mRoleUsageControl.Init();
         //  Hook up to the user's selection.
         mRoleListControl.SelectedRoleChanged += new EventHandler(mRoleListControl_SelectedRoleChanged);
      }

      public EvteTo.CustomControls.ListViewEx RolesList {
         get { return mRoleListControl.RolesList; }
      }

      public override void OnFirstActive() {
			base.OnFirstActive();
         InitPropertyCollector();
		}

      protected override void OnVisibleChanged(EventArgs e) {
         base.OnVisibleChanged (e);
        // Pushes the current role into the usage panel again when visibility changes; with nothing
        // selected the panel is left as it is.
        if (mRoleListControl.SelectedRole != null) {
            ShowSelectedRole();
         }
      }
      // Return the selected role.
      public Vmomi.AuthorizationManager.Role SelectedRole {
         get { return mRoleListControl.SelectedRole; }
      }

     #region Designer stuff
      private void InitializeComponent()
		{
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RolesView));
         this.viewIDObject1 = new EvteTo.CustomControls.ViewIDObject();
         this.mRoleListControl = new VpxClient.Admin.RoleListControl();
         this.splitter1 = new System.Windows.Forms.Splitter();
         this.mRoleUsageControl = new VpxClient.Admin.RoleUsageControl();
         this.SuspendLayout();
         // 
         // viewIDObject1
         // 
         this.viewIDObject1.ViewID = EvteTo.CustomControls.ViewID.HostsClustersAndVMs;
         // 
         // mRoleListControl
         // 
         this.mRoleListControl.AccessibleDescription = resources.GetString("mRoleListControl.AccessibleDescription");
         this.mRoleListControl.AccessibleName = resources.GetString("mRoleListControl.AccessibleName");
         this.mRoleListControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRoleListControl.Anchor")));
         this.mRoleListControl.AutoScroll = ((bool)(resources.GetObject("mRoleListControl.AutoScroll")));
         this.mRoleListControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRoleListControl.AutoScrollMargin")));
         this.mRoleListControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRoleListControl.AutoScrollMinSize")));
         this.mRoleListControl.BackColor = System.Drawing.SystemColors.Window;
         this.mRoleListControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRoleListControl.BackgroundImage")));
         this.mRoleListControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRoleListControl.Dock")));
         this.mRoleListControl.DockPadding.Top = 23;
         this.mRoleListControl.Enabled = ((bool)(resources.GetObject("mRoleListControl.Enabled")));
         this.mRoleListControl.Font = ((System.Drawing.Font)(resources.GetObject("mRoleListControl.Font")));
         this.mRoleListControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRoleListControl.ImeMode")));
         this.mRoleListControl.Location = ((System.Drawing.Point)(resources.GetObject("mRoleListControl.Location")));
         this.mRoleListControl.Name = "mRoleListControl";
         this.mRoleListControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRoleListControl.RightToLeft")));
         this.mRoleListControl.SelectedRole = null;
         this.mRoleListControl.Size = ((System.Drawing.Size)(resources.GetObject("mRoleListControl.Size")));
         this.mRoleListControl.TabIndex = ((int)(resources.GetObject("mRoleListControl.TabIndex")));
         this.mRoleListControl.Visible = ((bool)(resources.GetObject("mRoleListControl.Visible")));
         // 
         // splitter1
         // 
         this.splitter1.AccessibleDescription = resources.GetString("splitter1.AccessibleDescription");
         this.splitter1.AccessibleName = resources.GetString("splitter1.AccessibleName");
         this.splitter1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter1.Anchor")));
         this.splitter1.BackColor = System.Drawing.Color.White;
         this.splitter1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter1.BackgroundImage")));
         this.splitter1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter1.Dock")));
         this.splitter1.Enabled = ((bool)(resources.GetObject("splitter1.Enabled")));
         this.splitter1.Font = ((System.Drawing.Font)(resources.GetObject("splitter1.Font")));
         this.splitter1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter1.ImeMode")));
         this.splitter1.Location = ((System.Drawing.Point)(resources.GetObject("splitter1.Location")));
         this.splitter1.MinExtra = ((int)(resources.GetObject("splitter1.MinExtra")));
         this.splitter1.MinSize = ((int)(resources.GetObject("splitter1.MinSize")));
         this.splitter1.Name = "splitter1";
         this.splitter1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter1.RightToLeft")));
         this.splitter1.Size = ((System.Drawing.Size)(resources.GetObject("splitter1.Size")));
         this.splitter1.TabIndex = ((int)(resources.GetObject("splitter1.TabIndex")));
         this.splitter1.TabStop = false;
         this.splitter1.Visible = ((bool)(resources.GetObject("splitter1.Visible")));
         // 
         // mRoleUsageControl
         // 
         this.mRoleUsageControl.AccessibleDescription = resources.GetString("mRoleUsageControl.AccessibleDescription");
         this.mRoleUsageControl.AccessibleName = resources.GetString("mRoleUsageControl.AccessibleName");
         this.mRoleUsageControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRoleUsageControl.Anchor")));
         this.mRoleUsageControl.AutoScroll = ((bool)(resources.GetObject("mRoleUsageControl.AutoScroll")));
         this.mRoleUsageControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRoleUsageControl.AutoScrollMargin")));
         this.mRoleUsageControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRoleUsageControl.AutoScrollMinSize")));
         this.mRoleUsageControl.BackColor = System.Drawing.SystemColors.Window;
         this.mRoleUsageControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRoleUsageControl.BackgroundImage")));
         this.mRoleUsageControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRoleUsageControl.Dock")));
         this.mRoleUsageControl.DockPadding.Top = 23;
         this.mRoleUsageControl.Enabled = ((bool)(resources.GetObject("mRoleUsageControl.Enabled")));
         this.mRoleUsageControl.Font = ((System.Drawing.Font)(resources.GetObject("mRoleUsageControl.Font")));
         this.mRoleUsageControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRoleUsageControl.ImeMode")));
         this.mRoleUsageControl.Location = ((System.Drawing.Point)(resources.GetObject("mRoleUsageControl.Location")));
         this.mRoleUsageControl.Name = "mRoleUsageControl";
         this.mRoleUsageControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRoleUsageControl.RightToLeft")));
         this.mRoleUsageControl.Size = ((System.Drawing.Size)(resources.GetObject("mRoleUsageControl.Size")));
         this.mRoleUsageControl.TabIndex = ((int)(resources.GetObject("mRoleUsageControl.TabIndex")));
         this.mRoleUsageControl.Visible = ((bool)(resources.GetObject("mRoleUsageControl.Visible")));
         // 
         // RolesView
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoArrangeButtons = false;
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.SystemColors.Window;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mRoleUsageControl);
         this.Controls.Add(this.splitter1);
         this.Controls.Add(this.mRoleListControl);
         this.DockPadding.All = 4;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "RolesView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
     #endregion

     #region Event Handlers
      /// <summary>
      /// Updates the usage panel before notifying listeners, so they see a panel that already
      /// matches the new selection.
      /// </summary>
      private void mRoleListControl_SelectedRoleChanged(object sender, EventArgs e) {
         ShowSelectedRole();
         //  Tell our parent.
         SelectedRoleChanged(this, e);
      }
     #endregion

     #region Internal UI functionality
      //  Show the Role selected b the user on the appropriate controls.
      private void ShowSelectedRole() {
         Cursor = Cursors.WaitCursor;
         // A null role still goes to SetRole so the usage control is cleared; with label "Admin",
         // the role's label is formatted into the Usage_C resource text.
         Vmomi.AuthorizationManager.Role role = mRoleListControl.SelectedRole;
         mRoleUsageControl.SetRole(role);
         if (role != null) {  //  If this is null just clear the control.
            mRoleUsageControl.UsageText = String.Format(Resource.GetString ("Admin.RolesView.Usage_C"), role.Info.Label) ;
         } else {
            mRoleUsageControl.UsageText = "";
         }
         Cursor = Cursors.Arrow;
      }
      #endregion
      public void InitPropertyCollector() {
         VirtualInfrastructure.ManagedObject obj = VpxClient.Common.Globals.Vmomi.ServiceContent.AuthorizationManager; 

         // Update filter
         CreateFilter(obj, VmomiSupport.MetaTypes.Vmomi.AuthorizationManager.PropertyPath.RoleList);
      }
      // Our Property Collector filter has indicated an update.
      protected override void OnUpdates(PropertyCollector.FilterUpdateArray fUpdates) {
         foreach (PropertyCollector.FilterUpdate fUpdate in fUpdates) {
            PropertyCollector.ObjectUpdateArray objArray = fUpdate.ObjectSet;
            foreach (PropertyCollector.ObjectUpdate update in objArray) {
               VpxDebug.Assert(null != update);
               if (update.Kind_ == PropertyCollector.ObjectUpdate.Kind.Enter ||
                   update.Kind_ == PropertyCollector.ObjectUpdate.Kind.Modify) {
                  //  Populate role list.
                  Vmomi.AuthorizationManager.RoleArray roleArray;
                  // This relies on the single-property filter: ChangeSet[0] is expected to hold
                  // the whole role array, not a delta.
                  roleArray = (Vmomi.AuthorizationManager.RoleArray)update.ChangeSet[0].Val;

                  // The label is saved before FillRoleList replaces the items, because the old
                  // selection object does not survive the refill.
                  String prevSelectedRole = null;
                  if (mRoleListControl.SelectedRole != null) {
                     // save the previously selected role
                     prevSelectedRole = mRoleListControl.SelectedRole.Info.Label;
                  }

                  mRoleListControl.FillRoleList(roleArray);

                  // Select the new Role
                  if (UICommands.Authorization.NewRoleName != null) {
                     mRoleListControl.SelectRole(UICommands.Authorization.NewRoleName);
                     // Cleared so later updates fall back to the previous selection instead of
                     // jumping back to the new role.
                     UICommands.Authorization.NewRoleName = null;

                     // If we are editing Role name, then rename the new Role.
                     if (UICommands.Authorization.EditRoleName != null) {
                        UICommands.Authorization.EditRoleName = null;
                        // Opens the in-place editor on column 0 of the newly selected item, so the
                        // user can rename the new role at once.
                        mRoleListControl.RolesList.CreateTextBox(mRoleListControl.RolesList.SelectedItems[0], 0);
                     }
                  } else if (prevSelectedRole != null) {
                     //  Select the previously selected role or the first one.
                     mRoleListControl.SelectRole(prevSelectedRole);        
                  } else {
                     mRoleListControl.SelectFirstRole();
                  }
				  // Raised after every Enter or Modify refill with null event args, even when the
				  // same role is selected again.
				  SelectedRoleChanged(this, null);   
               }
            }
         }
      }
      public override void AfterViewActivated() {
         //  Let the parent know to redo the menu items.
         mParent.NewViewActivated();
      }

		public override ArrayList GetCurrSelectionObject(bool ignoreFocus) {
			// Selection, rename and delete all act on the role list view; the usage panel takes no
			// part.
			return mRoleListControl.RolesList.GetSelection();
		}
		public override bool DoRename() {
         return mRoleListControl.RolesList.DoRename();
		}
		public override bool DoRemove() {
         return mRoleListControl.RolesList.DoDelete();
      }
   }
}
