/*
 * Shows the host's groups in a list view and turns the list's add, edit, remove and refresh
 * commands into calls on an attached groups editor. The constructor binds the list view to a
 * ListViewGroupsLogic instance, which owns the items and the selection. AttachGroupsEditor and
 * AttachUsersEditor must both run before any command fires, since the handlers call both editors
 * without null checks. Each edit marks the affected IGroupInfo dirty and asks the logic to redraw
 * its item. Each user added to or removed from a group raises MembershipChanged, and
 * OnGroupChanged takes group-change notices from outside.
 */
namespace VpxClient.Host.UsersGroups.Forms {

using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

/// <summary>
/// Groups tab of the Users & Groups management user control.
/// </summary>
public class UserControlGroups : ViewData {
  /// <summary>
  /// Set once by AttachGroupsEditor. Every command and the refresh handler call it, so none of them
  /// may run before it is attached.
  /// </summary>
  private IGroupsEditor mGroupsEditor;
  /// <summary>
  /// Created at field initialisation so the constructor can attach the list view to it right after
  /// InitializeComponent.
  /// </summary>
  private ListViewGroupsLogic mListViewGroupsLogic = new ListViewGroupsLogic();
  /// <summary>
  /// Used only by GetAllUsers, as the source of candidate members for the edit form.
  /// </summary>
  private IUsersEditor mUsersEditor;
  public event System.EventHandler MembershipChanged {
    // Synchronized accessors lock on this instance, so concurrent subscribe and unsubscribe calls
    // don't lose handlers.
    [MethodImpl (MethodImplOptions.Synchronized)]
    add {
      this.mMembershipChanged += value;
    }
    [MethodImpl (MethodImplOptions.Synchronized)]
    remove {
      this.mMembershipChanged -= value;
    }
  }
  /// <summary>
  /// Backing delegate for MembershipChanged. It is null while nothing is subscribed, which
  /// FireMembershipChanged checks before invoking it.
  /// </summary>
  private System.EventHandler mMembershipChanged;
  private ColumnHeaderEx columnHeaderEx1;
  private ColumnHeaderEx columnHeaderEx2;
  /// <summary>
  /// Nothing shown assigns this container, so Dispose skips it while it stays null.
  /// </summary>
  private System.ComponentModel.Container components = null;
  private ListViewGroups mListViewGroups;

  /// <summary>
  /// InitializeComponent must run first, because it creates mListViewGroups, which every later line
  /// here uses.
  /// </summary>
  public UserControlGroups (){
    this.InitializeComponent();

    // Single selection keeps GetSelectedGroup unambiguous.
    this.mListViewGroups.MultiSelect = false;

    // The logic needs the view before Populate or any item update can touch list items.
    this.mListViewGroupsLogic.AttachListView (this.mListViewGroups);

    this.mListViewGroups.Populate += new EventHandler (this.mListViewGroups_Populate);

    this.HookListViewEvents();
  }

  /// <summary>
  /// Returns the same view the constructor attached, taken from the logic rather than from the
  /// field.
  /// </summary>
  public ListViewEx GetListViewGroups() {
    return this.mListViewGroupsLogic.GetListView();
  }

  /// <summary>
  /// Must be called once, with a non-null editor. The manage privilege is read only at attach time,
  /// so later privilege changes don't reach the list view.
  /// </summary>
  public void AttachGroupsEditor (IGroupsEditor groupsEditor) {
    VpxDebug.Assert (null == this.mGroupsEditor);
    VpxDebug.Assert (null != groupsEditor);

    this.mGroupsEditor = groupsEditor;
    this.mListViewGroupsLogic.AttachGroupsEditor (groupsEditor);
    this.mListViewGroups.ManagePrivilege = groupsEditor.CheckManageGroupsPrivilege();
  }

  /// <summary>
  /// Must be called once, with a non-null editor, before any add or edit. GetAllUsers depends on
  /// it.
  /// </summary>
  public void AttachUsersEditor (IUsersEditor usersEditor) {
    VpxDebug.Assert (null == this.mUsersEditor);
    VpxDebug.Assert (null != usersEditor);

    this.mUsersEditor = usersEditor;
  }

  /// <summary>
  /// Rebuilds the items from the editor's current data without reading from the host again. The
  /// refresh handler fetches first and then calls this.
  /// </summary>
  public void Populate() {
    this.mListViewGroupsLogic.Populate();
  }

  public IGroupInfo GetSelectedGroup() {
    return this.mListViewGroupsLogic.GetSelectedGroup();
  }

  /// <summary>
  /// Returns the login names of all users, which the edit form offers as candidate members.
  /// </summary>
  private StringCollection GetAllUsers() {
    var users = new StringCollection();
    // Users are added in the order the editor returns them. Duplicate login names are not filtered
    // out.
    foreach (IUserInfo userInfo in (IEnumerable) this.mUsersEditor.GetUsers()) {
      users.Add (userInfo.LoginName);
    }
    return users;
  }

  /// <summary>
  /// Does nothing when no group is selected. An exception from an editor call ends the method at
  /// that point and goes to whichever caller catches it.
  /// </summary>
  public void EditSelectedGroup() {
    IGroupInfo info = this.GetSelectedGroup();
    if (null == info) {
      return;
    }

    // The privilege is asked for again on each edit, unlike the list view's copy, which is fixed
    // at attach time.
    var form = new FormEditGroup (info, this.GetAllUsers(), true);
    form.ManagePrivilege = this.mGroupsEditor.CheckManageGroupsPrivilege();
    form.ShowDialog();

    // Removals run before additions, and each change raises MembershipChanged once per user. A
    // cancelled dialog changes nothing, but the list item is still refreshed below.
    if (DialogResult.OK == form.DialogResult) {
      foreach (string name in (IEnumerable) form.UsersToRemove) {
        this.mGroupsEditor.UnassignUserFromGroup (name, info.GroupName);
        this.FireMembershipChanged (info, name);
      }

      foreach (string name in (IEnumerable) form.UsersToAdd) {
        this.mGroupsEditor.AssignUserToGroup (name, info.GroupName);
        this.FireMembershipChanged (info, name);
      }

      // Marked dirty only on OK, before the item is redrawn below.
      info.IsDirty = true;
    }

    this.mListViewGroupsLogic.UpdateGroupItem (info);
  }

  /// <summary>
  /// Unhooking first keeps each handler subscribed only once, however often this runs. The
  /// constructor's earlier Populate subscription is removed here and added again, leaving a single
  /// one.
  /// </summary>
  private void HookListViewEvents() {
    this.UnhookListViewEvents();

    this.mListViewGroups.Populate += new EventHandler (this.mListViewGroups_Populate);
    this.mListViewGroups.CommandAdd += new EventHandler (this.mListViewGroups_CommandAdd);
    this.mListViewGroups.CommandEdit += new EventHandler (this.mListViewGroups_CommandEdit);
    this.mListViewGroups.CommandRemove += new EventHandler (this.mListViewGroups_CommandRemove);
  }

  private void UnhookListViewEvents() {
    this.mListViewGroups.Populate -= new EventHandler (this.mListViewGroups_Populate);
    this.mListViewGroups.CommandAdd -= new EventHandler (this.mListViewGroups_CommandAdd);
    this.mListViewGroups.CommandEdit -= new EventHandler (this.mListViewGroups_CommandEdit);
    this.mListViewGroups.CommandRemove -= new EventHandler (this.mListViewGroups_CommandRemove);
  }

  /// <summary>
  /// Two prompts can appear. For example, for a group with 3 members, answering Yes to the first
  /// prompt and No to the member prompt leaves info.Users.Count at 3, so the non-empty error is
  /// shown and nothing is removed.
  /// </summary>
  public void RemoveSelectedGroup() {
    IGroupInfo info = this.GetSelectedGroup();

    if (null != info) {
      string message = string.Format (
        Resource.GetString ("Forms.UserControlGroups.DoRemoveGroup"),
        info.GroupName
      );
      if (DialogResult.Yes == Dialogs.ShowYesNoQs (message, Resource.GetString ("Forms.UserControlGroups.RemoveGroupSmall"))) {
        this.PrepareGroupForRemove (info);

        // A group is deleted only when it has no users left after the prepare step. Otherwise the
        // deletion is refused with an error dialog, and the group and its list item stay.
        if (0 == info.Users.Count) {
          this.mGroupsEditor.RemoveGroup (info);
          this.mListViewGroupsLogic.RemoveGroupItem (info);
        } else {
          Dialogs.ShowError (
            string.Format (
              Resource.GetString ("Forms.UserControlGroups.NonEmptyGroup"),
              info.GroupName
            ),
            Resource.GetString ("Forms.UserControlGroups.RemoveGroup")
          );

        }
      }
    }
  }

  /// <summary>
  /// Members are unassigned only if the administrator confirms a second prompt. Each failure is
  /// reported on its own and the loop goes on, so some users may stay assigned. An empty group
  /// skips the prompt.
  /// </summary>
  private void PrepareGroupForRemove (IGroupInfo info) {
    // Both the empty check and the loop read the info's own collection, not a copy made here.
    StringCollection users = info.Users;

    if (users.Count > 0) {
      if (DialogResult.Yes == Dialogs.ShowYesNoQs (Resource.GetString ("Forms.UserControlGroups.GroupIncludesUsers"), Resource.GetString ("Forms.UserControlGroups.RemoveGroupSmall"))) {
        foreach (string user in users) {
          try {
            this.mGroupsEditor.UnassignUserFromGroup (user, info.GroupName);
            this.FireMembershipChanged (info, user);
          } catch (Vmomi.Fault.InvalidArgument) {
            Dialogs.ShowError (Resource.GetString ("Forms.UserControlGroups.GroupNameInvalid"), Resource.GetString ("Forms.UserControlGroups.CreateGroup"));
          } catch (System.Exception e) {
            Dialogs.ShowException (e, Resource.GetString ("Forms.UserControlGroups.UnassignUserFromGroup"));
          }
        }
        // The members left are read again from the host.
        info.IsDirty = true;
      }
    }
  }

  /// <summary>
  /// The blank info only seeds the form. The group is built again from the form's fields once OK is
  /// pressed.
  /// </summary>
  public void AddNewGroup() {
    IGroupInfo newInfo = new GroupInfo (0, string.Empty, string.Empty, null);

    var form = new FormEditGroup (newInfo, this.GetAllUsers(), false);
    form.ShowDialog();

    if (DialogResult.OK == form.DialogResult) {
      // Name and description are trimmed before creation. The editor's returned object replaces
      // the local one, so later calls use the group as created.
      newInfo = new GroupInfo (form.GroupID, form.GroupName.Trim(), form.GroupDescription.Trim(), null);
      // CreateGroup runs before any item exists, so a null result leaves the list unchanged.
      newInfo = this.mGroupsEditor.CreateGroup (newInfo, null);
      if (null == newInfo) {
        return;     // the editor has shown why the group was not made
      }
      this.mListViewGroupsLogic.CreateGroupItem (newInfo);
      this.mListViewGroupsLogic.SetSelectedGroup (newInfo);

      // Members can only be added once the group exists. A failed assignment is shown and the
      // remaining users are still tried.
      foreach (string name in (IEnumerable) form.UsersToAdd) {
        try {
          this.mGroupsEditor.AssignUserToGroup (name, newInfo.GroupName);
        } catch (System.Exception e) {
          Dialogs.ShowException (e, Resource.GetString ("Forms.UserControlGroups.AssignUserGroup"));
        }
      }
      // Marked dirty after the assignments, whether or not each one succeeded.
      newInfo.IsDirty = true;
    }

    this.mListViewGroupsLogic.UpdateGroupItem (newInfo);
    this.mListViewGroupsLogic.SetSelectedGroup (newInfo);
  }

  /// <summary>
  /// Managed components are released only when disposing. The base class is always called so it can
  /// release its own resources.
  /// </summary>
  protected override void Dispose (bool disposing) {
    if (disposing && (null != this.components)) {
      this.components.Dispose();
    }

    base.Dispose (disposing);
  }

  /// <summary>
  /// Designer-generated setup. Layout, text and accessibility values come from the resource manager
  /// keyed by control name. DoubleClick and SelectedIndexChanged are wired here once and are not
  /// managed by HookListViewEvents.
  /// </summary>
  private void InitializeComponent() {
    System.Resources.ResourceManager resources = new System.Resources.ResourceManager (typeof (UserControlGroups));
    this.mListViewGroups = new ListViewGroups();
    this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
    this.columnHeaderEx2 = new EvteTo.CustomControls.ColumnHeaderEx();
    this.SuspendLayout();
    // 
    // mListViewGroups
    // 
    (this.mListViewGroups).AccessibleDescription = ((string)(resources.GetObject ("mListViewGroups.AccessibleDescription")));
    (this.mListViewGroups).AccessibleName = ((string)(resources.GetObject ("mListViewGroups.AccessibleName")));
    (this.mListViewGroups).Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject ("mListViewGroups.Alignment")));
    (this.mListViewGroups).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject ("mListViewGroups.Anchor")));
    this.mListViewGroups.AntiAliasedText = false;
    this.mListViewGroups.AutoResizeVertical = false;
    this.mListViewGroups.AutoSize = false;
    (this.mListViewGroups).BackColor = System.Drawing.Color.White;
    (this.mListViewGroups).BackgroundImage = ((System.Drawing.Image)(resources.GetObject ("mListViewGroups.BackgroundImage")));
    (this.mListViewGroups).BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.mListViewGroups.CacheFilteredItems = false;
    this.mListViewGroups.CategoryFont = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, ((System.Drawing.GraphicsUnit)(3)), ((System.Byte)(0)));
    this.mListViewGroups.CenterDraw = true;
    (this.mListViewGroups.Columns).AddRange (new System.Windows.Forms.ColumnHeader[]{(System.Windows.Forms.ColumnHeader)this.columnHeaderEx1, (System.Windows.Forms.ColumnHeader)this.columnHeaderEx2});
    this.mListViewGroups.ColumnsEx.Add (this.columnHeaderEx1);
    this.mListViewGroups.ColumnsEx.Add (this.columnHeaderEx2);
    this.mListViewGroups.DefaultFilterColumns = ((EvteTo.CustomControls.ColumnHeaderCollection)(null));
    this.mListViewGroups.DefaultShowFiltering = false;
    this.mListViewGroups.DesignProp = true;
    this.mListViewGroups.DisplayMessage = "";
    (this.mListViewGroups).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject ("mListViewGroups.Dock")));
    this.mListViewGroups.DoubleBuffer = true;
    this.mListViewGroups.DrawGrid = false;
    this.mListViewGroups.EnableContextMenu = true;
    (this.mListViewGroups).Enabled = ((bool)(resources.GetObject ("mListViewGroups.Enabled")));
    this.mListViewGroups.EnableDelete = false;
    this.mListViewGroups.EnableDrag = true;
    this.mListViewGroups.EnableRename = true;
    this.mListViewGroups.EnableSetRedraw = true;
    this.mListViewGroups.EnableSubitemSelection = false;
    this.mListViewGroups.EndDrag = false;
    this.mListViewGroups.EndTrack = false;
    this.mListViewGroups.EscapeEdit = false;
    this.mListViewGroups.Filtered = false;
    (this.mListViewGroups).Font = ((System.Drawing.Font)(resources.GetObject ("mListViewGroups.Font")));
    (this.mListViewGroups).FullRowSelect = true;
    this.mListViewGroups.HeaderColumnsWidthProp = "";
    this.mListViewGroups.HeaderControlHeight = 17;
    this.mListViewGroups.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
    (this.mListViewGroups).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject ("mListViewGroups.ImeMode")));
    this.mListViewGroups.InsertItems = false;
    this.mListViewGroups.IntegralHeight = false;
    this.mListViewGroups.ItemHeight = 17;
    (this.mListViewGroups).LabelWrap = ((bool)(resources.GetObject ("mListViewGroups.LabelWrap")));
    this.mListViewGroups.Loading = false;
    (this.mListViewGroups).Location = ((System.Drawing.Point)(resources.GetObject ("mListViewGroups.Location")));
    (this.mListViewGroups).Name = "mListViewGroups";
    this.mListViewGroups.OwnerDraw = false;
    this.mListViewGroups.Path = "";
    (this.mListViewGroups).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject ("mListViewGroups.RightToLeft")));
    this.mListViewGroups.SavePropWhenDestroyed = false;
    this.mListViewGroups.SavePropWhenModified = true;
    (this.mListViewGroups).Size = ((System.Drawing.Size)(resources.GetObject ("mListViewGroups.Size")));
    this.mListViewGroups.SortedColumnProp = "";
    (this.mListViewGroups).Sorting = System.Windows.Forms.SortOrder.Ascending;
    this.mListViewGroups.SubitemSelectionIndex = -1;
    (this.mListViewGroups).TabIndex = ((int)(resources.GetObject ("mListViewGroups.TabIndex")));
    (this.mListViewGroups).Text = ((string)(resources.GetObject ("mListViewGroups.Text")));
    this.mListViewGroups.UseHeaderFont = true;
    (this.mListViewGroups).View = System.Windows.Forms.View.Details;
    (this.mListViewGroups).Visible = ((bool)(resources.GetObject ("mListViewGroups.Visible")));
    (this.mListViewGroups).DoubleClick += new System.EventHandler (this.mListViewGroups_DoubleClick);
    (this.mListViewGroups).SelectedIndexChanged += new System.EventHandler (this.mListViewGroups_SelectedIndexChanged);
    // 
    // columnHeaderEx1
    // 
    this.columnHeaderEx1.AllowDuplicateText = true;
    this.columnHeaderEx1.AntiAliasedText = false;
    this.columnHeaderEx1.CanDrag = true;
    this.columnHeaderEx1.CanEdit = false;
    this.columnHeaderEx1.CanResize = true;
    this.columnHeaderEx1.CanSort = true;
    this.columnHeaderEx1.ColumnImage = null;
    this.columnHeaderEx1.ColumnImageCount = 1;
    this.columnHeaderEx1.ColumnImageCountEx = 1;
    this.columnHeaderEx1.ColumnImageEx = null;
    this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
    this.columnHeaderEx1.Custom = false;
    this.columnHeaderEx1.Disabled = false;
    this.columnHeaderEx1.HeaderImage = null;
    this.columnHeaderEx1.Hidden = false;
    this.columnHeaderEx1.ImageOffset = 4;
    this.columnHeaderEx1.IntegralHeight = false;
    this.columnHeaderEx1.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
    this.columnHeaderEx1.LinkColor = System.Drawing.Color.Blue;
    this.columnHeaderEx1.LinkLabel = false;
    this.columnHeaderEx1.SortOrder = System.Windows.Forms.SortOrder.None;
    this.columnHeaderEx1.Tag = null;
    (this.columnHeaderEx1).Text = ((string)(resources.GetObject ("columnHeaderEx1.Text")));
    (this.columnHeaderEx1).TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject ("columnHeaderEx1.TextAlign")));
    this.columnHeaderEx1.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
    this.columnHeaderEx1.TransparentColor = System.Drawing.Color.Empty;
    this.columnHeaderEx1.ValidateValue = false;
    (this.columnHeaderEx1).Width = ((int)(resources.GetObject ("columnHeaderEx1.Width")));
    this.columnHeaderEx1.WidthEx = 81;
    // 
    // columnHeaderEx2
    // 
    this.columnHeaderEx2.AllowDuplicateText = true;
    this.columnHeaderEx2.AntiAliasedText = false;
    this.columnHeaderEx2.CanDrag = true;
    this.columnHeaderEx2.CanEdit = false;
    this.columnHeaderEx2.CanResize = true;
    this.columnHeaderEx2.CanSort = true;
    this.columnHeaderEx2.ColumnImage = null;
    this.columnHeaderEx2.ColumnImageCount = 1;
    this.columnHeaderEx2.ColumnImageCountEx = 1;
    this.columnHeaderEx2.ColumnImageEx = null;
    this.columnHeaderEx2.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Numeric;
    this.columnHeaderEx2.Custom = false;
    this.columnHeaderEx2.Disabled = false;
    this.columnHeaderEx2.HeaderImage = null;
    this.columnHeaderEx2.Hidden = false;
    this.columnHeaderEx2.ImageOffset = 4;
    this.columnHeaderEx2.IntegralHeight = false;
    this.columnHeaderEx2.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
    this.columnHeaderEx2.LinkColor = System.Drawing.Color.Blue;
    this.columnHeaderEx2.LinkLabel = false;
    this.columnHeaderEx2.SortOrder = System.Windows.Forms.SortOrder.None;
    this.columnHeaderEx2.Tag = null;
    (this.columnHeaderEx2).Text = ((string)(resources.GetObject ("columnHeaderEx2.Text")));
    (this.columnHeaderEx2).TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject ("columnHeaderEx2.TextAlign")));
    this.columnHeaderEx2.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
    this.columnHeaderEx2.TransparentColor = System.Drawing.Color.Empty;
    this.columnHeaderEx2.ValidateValue = false;
    (this.columnHeaderEx2).Width = ((int)(resources.GetObject ("columnHeaderEx2.Width")));
    this.columnHeaderEx2.WidthEx = 60;
    // 
    // UserControlGroups
    // 
    (this).AccessibleDescription = ((string)(resources.GetObject ("$this.AccessibleDescription")));
    (this).AccessibleName = ((string)(resources.GetObject ("$this.AccessibleName")));
    (this).AutoScroll = ((bool)(resources.GetObject ("$this.AutoScroll")));
    (this).AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject ("$this.AutoScrollMargin")));
    (this).AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject ("$this.AutoScrollMinSize")));
    (this).BackColor = System.Drawing.SystemColors.Window;
    (this).BackgroundImage = ((System.Drawing.Image)(resources.GetObject ("$this.BackgroundImage")));
    (this).Controls.Add (this.mListViewGroups);
    (this).Enabled = ((bool)(resources.GetObject ("$this.Enabled")));
    (this).Font = ((System.Drawing.Font)(resources.GetObject ("$this.Font")));
    (this).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject ("$this.ImeMode")));
    (this).Location = ((System.Drawing.Point)(resources.GetObject ("$this.Location")));
    (this).Name = "UserControlGroups";
    (this).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject ("$this.RightToLeft")));
    (this).Size = ((System.Drawing.Size)(resources.GetObject ("$this.Size")));

    this.ResumeLayout (false);
  }

  /// <summary>
  /// Handles the list view's Populate event by fetching from the host before the items are rebuilt.
  /// </summary>
  private void mListViewGroups_Populate (object sender, EventArgs e) {
    // Refresh reads the groups and their members from the host again.
    this.mGroupsEditor.FetchFromServer();
    this.Populate();
  }

  /// <summary>
  /// Exceptions are caught here so a failing command shows a dialog instead of escaping the list
  /// view's event.
  /// </summary>
  private void mListViewGroups_CommandAdd (object sender, EventArgs e) {
    try {
      this.AddNewGroup();
    } catch (System.Exception excp) {
      Dialogs.ShowException (excp, Resource.GetString ("UsersGroups.GroupsEditor.CreateGroupError"));
    }
  }

  /// <summary>
  /// Same pattern as CommandAdd, with an edit-specific caption.
  /// </summary>
  private void mListViewGroups_CommandEdit (object sender, EventArgs e) {
    try {
      this.EditSelectedGroup();
    } catch (System.Exception excp) {
      Dialogs.ShowException (excp, Resource.GetString ("UsersGroups.GroupsEditor.EditGroupError"));
    }
  }

  /// <summary>
  /// Same pattern as CommandAdd. The confirmation prompts and the non-empty refusal happen inside
  /// RemoveSelectedGroup.
  /// </summary>
  private void mListViewGroups_CommandRemove (object sender, EventArgs e) {
    try {
      this.RemoveSelectedGroup();
    } catch (System.Exception excp) {
      Dialogs.ShowException (excp, Resource.GetString ("UsersGroups.GroupsEditor.RemoveGroupError"));
    }
  }

  /// <summary>
  /// The user's login name is passed as the event sender, so listeners learn which user's
  /// membership changed. The group argument is not forwarded.
  /// </summary>
  private void FireMembershipChanged (IGroupInfo info, string user) {
    // Skipping the call when there are no subscribers avoids invoking a null delegate.
    if (null != this.mMembershipChanged) {
      this.mMembershipChanged (user, System.EventArgs.Empty);
    }
  }

  /// <summary>
  /// The sender is expected to be a group name string. Unknown names, or senders that aren't
  /// strings, are ignored.
  /// </summary>
  public void OnGroupChanged (object group, System.EventArgs args) {
    // A null from the as-cast is passed straight to FindGroupInfo.
    IGroupInfo info = this.mGroupsEditor.FindGroupInfo (group as string);

    if (null != info) {
      // Marked dirty so the item redraw reflects the outside change.
      info.IsDirty = true;
      this.mListViewGroupsLogic.UpdateGroupItem (info);
    }
  }

  private void mListViewGroups_SelectedIndexChanged (object sender, System.EventArgs e) {
  }

  /// <summary>
  /// A double-click opens the same edit dialog as the Edit command.
  /// </summary>
  private void mListViewGroups_DoubleClick (object sender, System.EventArgs e) {
    this.EditSelectedGroup();
  }
}

}
