/*
 * A Windows Forms dialog that collects a user's login, full name, numeric ID, password,
 * shell-access flag and group membership changes, in either add or edit mode. The constructor
 * copies the passed IUserInfo into the properties, applies the mode and caches the known group
 * names. OnLoad pushes the data into the controls (edit mode only) and sets the button states. The
 * OK handler writes the trimmed fields back onto that same mUserInfo object. Group changes are
 * never applied here: they build up in two pending lists that the caller reads through GroupsToAdd
 * and GroupsToRemove, and the groups text box and remove combo are rebuilt from those lists after
 * every change.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.Host.UsersGroups.Forms
{
	/// <summary>
	/// Dialog for adding a new user or editing an existing one.
	/// </summary>
	public class FormEditUser : System.Windows.Forms.Form
	{
		#region Public Properties

		/// <summary>
		/// Read by ValidatePassword and OnLoad at any time, but the mode-specific control setup
		/// runs only once, from the constructor, so setting this later does not switch the layout.
		/// </summary>
		public bool EditMode
		{
			get
			{
				return mEditMode;
			}
			set
			{
				mEditMode = value;
			}
		}

		public System.Collections.ICollection GroupsToRemove
		{
			get
			{
				// A shallow copy is returned, so callers cannot change the form's pending list.
				return mGroupsToRemove.Clone() as ICollection;
			}
		}

		/// <summary>
		/// Holds names typed into the add box that matched a known group and were neither held by
		/// the user nor pending; it is copied on read in the same way as GroupsToRemove.
		/// </summary>
		public System.Collections.ICollection GroupsToAdd
		{
			get
			{
				return mGroupsToAdd.Clone() as ICollection;
			}
		}

		/// <summary>
		/// Starts as the IUserInfo's ID and is overwritten on OK by ParseUserID, so after OK it is
		/// -1 when the ID box was empty or unparsable.
		/// </summary>
		public int UserID
		{
			get
			{
				return mUserID;
			}
			set
			{
				mUserID = value;
			}
		}
		
		public string UserLogin
		{
			get
			{
				return mUserLogin;
			}
			set
			{
				mUserLogin = value;
			}
		}

		public string UserName
		{
			get
			{
				return mUserName;
			}
			set
			{
				mUserName = value;
			}
		}

		/// <summary>
		/// Never loaded from IUserInfo; it stays empty unless the caller sets it, and on OK it
		/// takes the password box text even when the change-password box is unchecked.
		/// </summary>
		public string Password
		{
			get
			{
				return mPassword;
			}
			set
			{
				mPassword = value;
			}
		}
		
		public string PrimaryGroup
		{
			get
			{
				return mPrimaryGroup;
			}
			set
			{
				mPrimaryGroup = value;
			}
		}
		#endregion


		#region Private Member Vars
		// common vars
		private bool mEditMode = true;
		private string mUserLogin = string.Empty;
		private string mUserName = string.Empty;
		private string mPassword = string.Empty;
		private string mPrimaryGroup = string.Empty;
		private int mUserID = 0;
		/// <summary>
		/// Null until AttachUsersEditor is called; while null, neither OnLoad nor AttachUsersEditor
		/// runs any privilege check.
		/// </summary>
		private IUsersEditor mUserEditor = null;
		private IUserInfo mUserInfo = null;

		// UI elements
		private System.Windows.Forms.Button mButtonOK;
		private System.Windows.Forms.Button mButtonCancel;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TextBox mTextBoxConfirm;
		private System.Windows.Forms.TextBox mTextBoxPassword;
		private System.Windows.Forms.TextBox mTextBoxUserID;
		private System.Windows.Forms.TextBox mTextBoxUserName;
		private System.Windows.Forms.TextBox mTextBoxLogin;
		// group management
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox mTextBoxGroups;
		private System.Windows.Forms.TextBox mTextBoxGroupAdd;
		private System.Windows.Forms.CheckBox mCheckBoxChangePassword;
		private System.Windows.Forms.Button mButtonRemoveGroup;
		private System.Windows.Forms.Button mButtonAddGroup;
		private System.Windows.Forms.ComboBox mComboBoxGroupRemove;
		private EvteTo.CustomControls.PanelEx panelEx1;
		private System.Windows.Forms.Label mLabelUserID;
		private System.Windows.Forms.GroupBox mGroupBoxPassword;
		private System.Windows.Forms.Label mLabelConfirm;
		private System.Windows.Forms.Label mLabelPassword;
		private System.Windows.Forms.GroupBox mGroupBoxUserInfo;
		private System.Windows.Forms.Label mLabelLogin;
		private System.Windows.Forms.Label mLabelUserName;
		private System.Windows.Forms.Label mLabelGroups;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// The two pending lists must stay disjoint: adding a name that is pending removal cancels
		/// the removal instead of queuing it.
		/// </summary>
		private System.Collections.ArrayList mGroupsToRemove = new ArrayList();
		private System.Collections.ArrayList mGroupsToAdd = new ArrayList();
		/// <summary>
		/// Filled once by the constructor and used only to check typed names in the add handler.
		/// </summary>
		private System.Collections.ArrayList mExistingGroups;
		private System.Windows.Forms.CheckBox mCheckBoxAllowShellAccess;
		private System.Windows.Forms.GroupBox groupBox1;
		#endregion



		#region Constructor / Destructor
		public FormEditUser(IUserInfo userInfo, ICollection groups, bool editMode)
		{
			InitializeComponent();

			EditMode = editMode;
			// mUserInfo must be set before SwitchToEditMode, which reads LoginName for the title.
			// userInfo and groups must not be null.
			mUserInfo = userInfo;
			AttachUserInfo(mUserInfo);
			// In add mode TransferData is never called, so the controls keep their resource
			// defaults even though the properties already hold the caller's login, name and ID.
			if (EditMode)
			{
				SwitchToEditMode();
			}
			else
			{
				SwitchToAddMode();
			}

			// cache group names for quick lookup
			mExistingGroups = new ArrayList(groups.Count);
			// Group names are cached so the add button can check a typed name without going back
			// to the caller.
			foreach (IGroupInfo group in groups)
			{
				mExistingGroups.Add(group.GroupName);
			}
		}

		/// <summary>
		/// The change-password box is hidden and the password boxes are enabled, so in add mode
		/// ValidatePassword always demands a matching, non-empty password.
		/// </summary>
		private void SwitchToAddMode()
		{
			Text = Resource.GetString("Forms.FormEditUser.AddNewUser");
			mTextBoxUserID.Visible = true;
			mLabelUserID.Visible = true;
			mCheckBoxChangePassword.Visible = false;
			mTextBoxPassword.Enabled = true;
			mTextBoxConfirm.Enabled = true;
			mTextBoxLogin.ReadOnly = false;
		}

		/// <summary>
		/// CheckedChanged fires only when the value actually changes, so setting Checked to false
		/// may not run its handler; that is why both password boxes are disabled explicitly
		/// afterwards.
		/// </summary>
		private void SwitchToEditMode()
		{
			Text = String.Format(Resource.GetString("Forms.FormEditUser.EditUser"), mUserInfo.LoginName);
			// The password boxes stay disabled until the checkbox is ticked. Its handler turns
			// them on and off together.
			mCheckBoxChangePassword.Checked = false;
			mTextBoxPassword.Enabled = false;
			mTextBoxConfirm.Enabled = false;
			mTextBoxLogin.ReadOnly = true;
		}

		/// <summary>
		/// May be called before the form is shown; OnLoad then re-enables OK through
		/// EnableButtonOK, which is why OnLoad repeats this privilege check at its end.
		/// </summary>
		public void AttachUsersEditor(IUsersEditor usersEditor)
		{
			mUserEditor = usersEditor;
			// A null editor skips the privilege check and leaves every control editable.
			if (mUserEditor != null && ! mUserEditor.CheckManageUsersPrivilege())
			{
				OnPrivilegeDisabled();
			}
		}

		/// <summary>
		/// Cancel is left enabled, so a user without the privilege can still close the dialog.
		/// </summary>
		private void OnPrivilegeDisabled()
		{
			mButtonAddGroup.Enabled = false;
			mButtonOK.Enabled = false;
			mButtonRemoveGroup.Enabled = false;
			mComboBoxGroupRemove.Enabled = false;
			mTextBoxConfirm.Enabled = false;
			mTextBoxGroupAdd.Enabled = false;
			mTextBoxGroups.ReadOnly = true;
			mTextBoxLogin.ReadOnly = true;
			mTextBoxPassword.Enabled = false;
			mTextBoxUserID.ReadOnly = true;
			mTextBoxUserName.ReadOnly = true;
			mCheckBoxChangePassword.Enabled = false;
			mCheckBoxAllowShellAccess.Enabled = false;
		}

		/// <summary>
		/// Only these three values become properties; Groups, GroupNames and ShellAccess are read
		/// from the info object directly when needed.
		/// </summary>
		private void AttachUserInfo(IUserInfo info)
		{
			this.UserLogin = info.LoginName;
			this.UserName = info.FullName;
			this.UserID = info.UserID;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#endregion


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormEditUser));
			this.mGroupBoxUserInfo = new System.Windows.Forms.GroupBox();
			this.mTextBoxLogin = new System.Windows.Forms.TextBox();
			this.mLabelLogin = new System.Windows.Forms.Label();
			this.mTextBoxUserID = new System.Windows.Forms.TextBox();
			this.mLabelUserID = new System.Windows.Forms.Label();
			this.mTextBoxUserName = new System.Windows.Forms.TextBox();
			this.mLabelUserName = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.mTextBoxConfirm = new System.Windows.Forms.TextBox();
			this.mLabelConfirm = new System.Windows.Forms.Label();
			this.mTextBoxPassword = new System.Windows.Forms.TextBox();
			this.mLabelPassword = new System.Windows.Forms.Label();
			this.mButtonOK = new System.Windows.Forms.Button();
			this.mButtonCancel = new System.Windows.Forms.Button();
			this.mCheckBoxChangePassword = new System.Windows.Forms.CheckBox();
			this.mGroupBoxPassword = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.mLabelGroups = new System.Windows.Forms.Label();
			this.mButtonRemoveGroup = new System.Windows.Forms.Button();
			this.mComboBoxGroupRemove = new System.Windows.Forms.ComboBox();
			this.mButtonAddGroup = new System.Windows.Forms.Button();
			this.mTextBoxGroupAdd = new System.Windows.Forms.TextBox();
			this.mTextBoxGroups = new System.Windows.Forms.TextBox();
			this.panelEx1 = new EvteTo.CustomControls.PanelEx();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.mCheckBoxAllowShellAccess = new System.Windows.Forms.CheckBox();
			this.mGroupBoxUserInfo.SuspendLayout();
			this.mGroupBoxPassword.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panelEx1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mGroupBoxUserInfo
			// 
			this.mGroupBoxUserInfo.AccessibleDescription = resources.GetString("mGroupBoxUserInfo.AccessibleDescription");
			this.mGroupBoxUserInfo.AccessibleName = resources.GetString("mGroupBoxUserInfo.AccessibleName");
			this.mGroupBoxUserInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGroupBoxUserInfo.Anchor")));
			this.mGroupBoxUserInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGroupBoxUserInfo.BackgroundImage")));
			this.mGroupBoxUserInfo.Controls.Add(this.mTextBoxLogin);
			this.mGroupBoxUserInfo.Controls.Add(this.mLabelLogin);
			this.mGroupBoxUserInfo.Controls.Add(this.mTextBoxUserID);
			this.mGroupBoxUserInfo.Controls.Add(this.mLabelUserID);
			this.mGroupBoxUserInfo.Controls.Add(this.mTextBoxUserName);
			this.mGroupBoxUserInfo.Controls.Add(this.mLabelUserName);
			this.mGroupBoxUserInfo.Controls.Add(this.label1);
			this.mGroupBoxUserInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGroupBoxUserInfo.Dock")));
			this.mGroupBoxUserInfo.Enabled = ((bool)(resources.GetObject("mGroupBoxUserInfo.Enabled")));
			this.mGroupBoxUserInfo.Font = ((System.Drawing.Font)(resources.GetObject("mGroupBoxUserInfo.Font")));
			this.mGroupBoxUserInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGroupBoxUserInfo.ImeMode")));
			this.mGroupBoxUserInfo.Location = ((System.Drawing.Point)(resources.GetObject("mGroupBoxUserInfo.Location")));
			this.mGroupBoxUserInfo.Name = "mGroupBoxUserInfo";
			this.mGroupBoxUserInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGroupBoxUserInfo.RightToLeft")));
			this.mGroupBoxUserInfo.Size = ((System.Drawing.Size)(resources.GetObject("mGroupBoxUserInfo.Size")));
			this.mGroupBoxUserInfo.TabIndex = ((int)(resources.GetObject("mGroupBoxUserInfo.TabIndex")));
			this.mGroupBoxUserInfo.TabStop = false;
			this.mGroupBoxUserInfo.Text = resources.GetString("mGroupBoxUserInfo.Text");
			this.mGroupBoxUserInfo.Visible = ((bool)(resources.GetObject("mGroupBoxUserInfo.Visible")));
			// 
			// mTextBoxLogin
			// 
			this.mTextBoxLogin.AccessibleDescription = resources.GetString("mTextBoxLogin.AccessibleDescription");
			this.mTextBoxLogin.AccessibleName = resources.GetString("mTextBoxLogin.AccessibleName");
			this.mTextBoxLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxLogin.Anchor")));
			this.mTextBoxLogin.AutoSize = ((bool)(resources.GetObject("mTextBoxLogin.AutoSize")));
			this.mTextBoxLogin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxLogin.BackgroundImage")));
			this.mTextBoxLogin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxLogin.Dock")));
			this.mTextBoxLogin.Enabled = ((bool)(resources.GetObject("mTextBoxLogin.Enabled")));
			this.mTextBoxLogin.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxLogin.Font")));
			this.mTextBoxLogin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxLogin.ImeMode")));
			this.mTextBoxLogin.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxLogin.Location")));
			this.mTextBoxLogin.MaxLength = ((int)(resources.GetObject("mTextBoxLogin.MaxLength")));
			this.mTextBoxLogin.Multiline = ((bool)(resources.GetObject("mTextBoxLogin.Multiline")));
			this.mTextBoxLogin.Name = "mTextBoxLogin";
			this.mTextBoxLogin.PasswordChar = ((char)(resources.GetObject("mTextBoxLogin.PasswordChar")));
			this.mTextBoxLogin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxLogin.RightToLeft")));
			this.mTextBoxLogin.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxLogin.ScrollBars")));
			this.mTextBoxLogin.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxLogin.Size")));
			this.mTextBoxLogin.TabIndex = ((int)(resources.GetObject("mTextBoxLogin.TabIndex")));
			this.mTextBoxLogin.Text = resources.GetString("mTextBoxLogin.Text");
			this.mTextBoxLogin.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxLogin.TextAlign")));
			this.mTextBoxLogin.Visible = ((bool)(resources.GetObject("mTextBoxLogin.Visible")));
			this.mTextBoxLogin.WordWrap = ((bool)(resources.GetObject("mTextBoxLogin.WordWrap")));
			this.mTextBoxLogin.TextChanged += new System.EventHandler(this.mTextBoxes_TextChanged);
			// 
			// mLabelLogin
			// 
			this.mLabelLogin.AccessibleDescription = resources.GetString("mLabelLogin.AccessibleDescription");
			this.mLabelLogin.AccessibleName = resources.GetString("mLabelLogin.AccessibleName");
			this.mLabelLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelLogin.Anchor")));
			this.mLabelLogin.AutoSize = ((bool)(resources.GetObject("mLabelLogin.AutoSize")));
			this.mLabelLogin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelLogin.Dock")));
			this.mLabelLogin.Enabled = ((bool)(resources.GetObject("mLabelLogin.Enabled")));
			this.mLabelLogin.Font = ((System.Drawing.Font)(resources.GetObject("mLabelLogin.Font")));
			this.mLabelLogin.Image = ((System.Drawing.Image)(resources.GetObject("mLabelLogin.Image")));
			this.mLabelLogin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelLogin.ImageAlign")));
			this.mLabelLogin.ImageIndex = ((int)(resources.GetObject("mLabelLogin.ImageIndex")));
			this.mLabelLogin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelLogin.ImeMode")));
			this.mLabelLogin.Location = ((System.Drawing.Point)(resources.GetObject("mLabelLogin.Location")));
			this.mLabelLogin.Name = "mLabelLogin";
			this.mLabelLogin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelLogin.RightToLeft")));
			this.mLabelLogin.Size = ((System.Drawing.Size)(resources.GetObject("mLabelLogin.Size")));
			this.mLabelLogin.TabIndex = ((int)(resources.GetObject("mLabelLogin.TabIndex")));
			this.mLabelLogin.Text = resources.GetString("mLabelLogin.Text");
			this.mLabelLogin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelLogin.TextAlign")));
			this.mLabelLogin.Visible = ((bool)(resources.GetObject("mLabelLogin.Visible")));
			// 
			// mTextBoxUserID
			// 
			this.mTextBoxUserID.AccessibleDescription = resources.GetString("mTextBoxUserID.AccessibleDescription");
			this.mTextBoxUserID.AccessibleName = resources.GetString("mTextBoxUserID.AccessibleName");
			this.mTextBoxUserID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxUserID.Anchor")));
			this.mTextBoxUserID.AutoSize = ((bool)(resources.GetObject("mTextBoxUserID.AutoSize")));
			this.mTextBoxUserID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxUserID.BackgroundImage")));
			this.mTextBoxUserID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxUserID.Dock")));
			this.mTextBoxUserID.Enabled = ((bool)(resources.GetObject("mTextBoxUserID.Enabled")));
			this.mTextBoxUserID.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxUserID.Font")));
			this.mTextBoxUserID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxUserID.ImeMode")));
			this.mTextBoxUserID.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxUserID.Location")));
			this.mTextBoxUserID.MaxLength = ((int)(resources.GetObject("mTextBoxUserID.MaxLength")));
			this.mTextBoxUserID.Multiline = ((bool)(resources.GetObject("mTextBoxUserID.Multiline")));
			this.mTextBoxUserID.Name = "mTextBoxUserID";
			this.mTextBoxUserID.PasswordChar = ((char)(resources.GetObject("mTextBoxUserID.PasswordChar")));
			this.mTextBoxUserID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxUserID.RightToLeft")));
			this.mTextBoxUserID.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxUserID.ScrollBars")));
			this.mTextBoxUserID.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxUserID.Size")));
			this.mTextBoxUserID.TabIndex = ((int)(resources.GetObject("mTextBoxUserID.TabIndex")));
			this.mTextBoxUserID.Text = resources.GetString("mTextBoxUserID.Text");
			this.mTextBoxUserID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxUserID.TextAlign")));
			this.mTextBoxUserID.Visible = ((bool)(resources.GetObject("mTextBoxUserID.Visible")));
			this.mTextBoxUserID.WordWrap = ((bool)(resources.GetObject("mTextBoxUserID.WordWrap")));
			this.mTextBoxUserID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mTextBoxUserID_KeyPress);
			this.mTextBoxUserID.TextChanged += new System.EventHandler(this.mTextBoxes_TextChanged);
			// 
			// mLabelUserID
			// 
			this.mLabelUserID.AccessibleDescription = resources.GetString("mLabelUserID.AccessibleDescription");
			this.mLabelUserID.AccessibleName = resources.GetString("mLabelUserID.AccessibleName");
			this.mLabelUserID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelUserID.Anchor")));
			this.mLabelUserID.AutoSize = ((bool)(resources.GetObject("mLabelUserID.AutoSize")));
			this.mLabelUserID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelUserID.Dock")));
			this.mLabelUserID.Enabled = ((bool)(resources.GetObject("mLabelUserID.Enabled")));
			this.mLabelUserID.Font = ((System.Drawing.Font)(resources.GetObject("mLabelUserID.Font")));
			this.mLabelUserID.Image = ((System.Drawing.Image)(resources.GetObject("mLabelUserID.Image")));
			this.mLabelUserID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelUserID.ImageAlign")));
			this.mLabelUserID.ImageIndex = ((int)(resources.GetObject("mLabelUserID.ImageIndex")));
			this.mLabelUserID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelUserID.ImeMode")));
			this.mLabelUserID.Location = ((System.Drawing.Point)(resources.GetObject("mLabelUserID.Location")));
			this.mLabelUserID.Name = "mLabelUserID";
			this.mLabelUserID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelUserID.RightToLeft")));
			this.mLabelUserID.Size = ((System.Drawing.Size)(resources.GetObject("mLabelUserID.Size")));
			this.mLabelUserID.TabIndex = ((int)(resources.GetObject("mLabelUserID.TabIndex")));
			this.mLabelUserID.Text = resources.GetString("mLabelUserID.Text");
			this.mLabelUserID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelUserID.TextAlign")));
			this.mLabelUserID.Visible = ((bool)(resources.GetObject("mLabelUserID.Visible")));
			// 
			// mTextBoxUserName
			// 
			this.mTextBoxUserName.AccessibleDescription = resources.GetString("mTextBoxUserName.AccessibleDescription");
			this.mTextBoxUserName.AccessibleName = resources.GetString("mTextBoxUserName.AccessibleName");
			this.mTextBoxUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxUserName.Anchor")));
			this.mTextBoxUserName.AutoSize = ((bool)(resources.GetObject("mTextBoxUserName.AutoSize")));
			this.mTextBoxUserName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxUserName.BackgroundImage")));
			this.mTextBoxUserName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxUserName.Dock")));
			this.mTextBoxUserName.Enabled = ((bool)(resources.GetObject("mTextBoxUserName.Enabled")));
			this.mTextBoxUserName.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxUserName.Font")));
			this.mTextBoxUserName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxUserName.ImeMode")));
			this.mTextBoxUserName.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxUserName.Location")));
			this.mTextBoxUserName.MaxLength = ((int)(resources.GetObject("mTextBoxUserName.MaxLength")));
			this.mTextBoxUserName.Multiline = ((bool)(resources.GetObject("mTextBoxUserName.Multiline")));
			this.mTextBoxUserName.Name = "mTextBoxUserName";
			this.mTextBoxUserName.PasswordChar = ((char)(resources.GetObject("mTextBoxUserName.PasswordChar")));
			this.mTextBoxUserName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxUserName.RightToLeft")));
			this.mTextBoxUserName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxUserName.ScrollBars")));
			this.mTextBoxUserName.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxUserName.Size")));
			this.mTextBoxUserName.TabIndex = ((int)(resources.GetObject("mTextBoxUserName.TabIndex")));
			this.mTextBoxUserName.Text = resources.GetString("mTextBoxUserName.Text");
			this.mTextBoxUserName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxUserName.TextAlign")));
			this.mTextBoxUserName.Visible = ((bool)(resources.GetObject("mTextBoxUserName.Visible")));
			this.mTextBoxUserName.WordWrap = ((bool)(resources.GetObject("mTextBoxUserName.WordWrap")));
			this.mTextBoxUserName.TextChanged += new System.EventHandler(this.mTextBoxes_TextChanged);
			// 
			// mLabelUserName
			// 
			this.mLabelUserName.AccessibleDescription = resources.GetString("mLabelUserName.AccessibleDescription");
			this.mLabelUserName.AccessibleName = resources.GetString("mLabelUserName.AccessibleName");
			this.mLabelUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelUserName.Anchor")));
			this.mLabelUserName.AutoSize = ((bool)(resources.GetObject("mLabelUserName.AutoSize")));
			this.mLabelUserName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelUserName.Dock")));
			this.mLabelUserName.Enabled = ((bool)(resources.GetObject("mLabelUserName.Enabled")));
			this.mLabelUserName.Font = ((System.Drawing.Font)(resources.GetObject("mLabelUserName.Font")));
			this.mLabelUserName.Image = ((System.Drawing.Image)(resources.GetObject("mLabelUserName.Image")));
			this.mLabelUserName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelUserName.ImageAlign")));
			this.mLabelUserName.ImageIndex = ((int)(resources.GetObject("mLabelUserName.ImageIndex")));
			this.mLabelUserName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelUserName.ImeMode")));
			this.mLabelUserName.Location = ((System.Drawing.Point)(resources.GetObject("mLabelUserName.Location")));
			this.mLabelUserName.Name = "mLabelUserName";
			this.mLabelUserName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelUserName.RightToLeft")));
			this.mLabelUserName.Size = ((System.Drawing.Size)(resources.GetObject("mLabelUserName.Size")));
			this.mLabelUserName.TabIndex = ((int)(resources.GetObject("mLabelUserName.TabIndex")));
			this.mLabelUserName.Text = resources.GetString("mLabelUserName.Text");
			this.mLabelUserName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelUserName.TextAlign")));
			this.mLabelUserName.Visible = ((bool)(resources.GetObject("mLabelUserName.Visible")));
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// mTextBoxConfirm
			// 
			this.mTextBoxConfirm.AccessibleDescription = resources.GetString("mTextBoxConfirm.AccessibleDescription");
			this.mTextBoxConfirm.AccessibleName = resources.GetString("mTextBoxConfirm.AccessibleName");
			this.mTextBoxConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxConfirm.Anchor")));
			this.mTextBoxConfirm.AutoSize = ((bool)(resources.GetObject("mTextBoxConfirm.AutoSize")));
			this.mTextBoxConfirm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxConfirm.BackgroundImage")));
			this.mTextBoxConfirm.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxConfirm.Dock")));
			this.mTextBoxConfirm.Enabled = ((bool)(resources.GetObject("mTextBoxConfirm.Enabled")));
			this.mTextBoxConfirm.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxConfirm.Font")));
			this.mTextBoxConfirm.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxConfirm.ImeMode")));
			this.mTextBoxConfirm.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxConfirm.Location")));
			this.mTextBoxConfirm.MaxLength = ((int)(resources.GetObject("mTextBoxConfirm.MaxLength")));
			this.mTextBoxConfirm.Multiline = ((bool)(resources.GetObject("mTextBoxConfirm.Multiline")));
			this.mTextBoxConfirm.Name = "mTextBoxConfirm";
			this.mTextBoxConfirm.PasswordChar = ((char)(resources.GetObject("mTextBoxConfirm.PasswordChar")));
			this.mTextBoxConfirm.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxConfirm.RightToLeft")));
			this.mTextBoxConfirm.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxConfirm.ScrollBars")));
			this.mTextBoxConfirm.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxConfirm.Size")));
			this.mTextBoxConfirm.TabIndex = ((int)(resources.GetObject("mTextBoxConfirm.TabIndex")));
			this.mTextBoxConfirm.Text = resources.GetString("mTextBoxConfirm.Text");
			this.mTextBoxConfirm.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxConfirm.TextAlign")));
			this.mTextBoxConfirm.Visible = ((bool)(resources.GetObject("mTextBoxConfirm.Visible")));
			this.mTextBoxConfirm.WordWrap = ((bool)(resources.GetObject("mTextBoxConfirm.WordWrap")));
			this.mTextBoxConfirm.TextChanged += new System.EventHandler(this.mTextBoxes_TextChanged);
			// 
			// mLabelConfirm
			// 
			this.mLabelConfirm.AccessibleDescription = resources.GetString("mLabelConfirm.AccessibleDescription");
			this.mLabelConfirm.AccessibleName = resources.GetString("mLabelConfirm.AccessibleName");
			this.mLabelConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelConfirm.Anchor")));
			this.mLabelConfirm.AutoSize = ((bool)(resources.GetObject("mLabelConfirm.AutoSize")));
			this.mLabelConfirm.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelConfirm.Dock")));
			this.mLabelConfirm.Enabled = ((bool)(resources.GetObject("mLabelConfirm.Enabled")));
			this.mLabelConfirm.Font = ((System.Drawing.Font)(resources.GetObject("mLabelConfirm.Font")));
			this.mLabelConfirm.Image = ((System.Drawing.Image)(resources.GetObject("mLabelConfirm.Image")));
			this.mLabelConfirm.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelConfirm.ImageAlign")));
			this.mLabelConfirm.ImageIndex = ((int)(resources.GetObject("mLabelConfirm.ImageIndex")));
			this.mLabelConfirm.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelConfirm.ImeMode")));
			this.mLabelConfirm.Location = ((System.Drawing.Point)(resources.GetObject("mLabelConfirm.Location")));
			this.mLabelConfirm.Name = "mLabelConfirm";
			this.mLabelConfirm.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelConfirm.RightToLeft")));
			this.mLabelConfirm.Size = ((System.Drawing.Size)(resources.GetObject("mLabelConfirm.Size")));
			this.mLabelConfirm.TabIndex = ((int)(resources.GetObject("mLabelConfirm.TabIndex")));
			this.mLabelConfirm.Text = resources.GetString("mLabelConfirm.Text");
			this.mLabelConfirm.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelConfirm.TextAlign")));
			this.mLabelConfirm.Visible = ((bool)(resources.GetObject("mLabelConfirm.Visible")));
			// 
			// mTextBoxPassword
			// 
			this.mTextBoxPassword.AccessibleDescription = resources.GetString("mTextBoxPassword.AccessibleDescription");
			this.mTextBoxPassword.AccessibleName = resources.GetString("mTextBoxPassword.AccessibleName");
			this.mTextBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxPassword.Anchor")));
			this.mTextBoxPassword.AutoSize = ((bool)(resources.GetObject("mTextBoxPassword.AutoSize")));
			this.mTextBoxPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxPassword.BackgroundImage")));
			this.mTextBoxPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxPassword.Dock")));
			this.mTextBoxPassword.Enabled = ((bool)(resources.GetObject("mTextBoxPassword.Enabled")));
			this.mTextBoxPassword.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxPassword.Font")));
			this.mTextBoxPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxPassword.ImeMode")));
			this.mTextBoxPassword.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxPassword.Location")));
			this.mTextBoxPassword.MaxLength = ((int)(resources.GetObject("mTextBoxPassword.MaxLength")));
			this.mTextBoxPassword.Multiline = ((bool)(resources.GetObject("mTextBoxPassword.Multiline")));
			this.mTextBoxPassword.Name = "mTextBoxPassword";
			this.mTextBoxPassword.PasswordChar = ((char)(resources.GetObject("mTextBoxPassword.PasswordChar")));
			this.mTextBoxPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxPassword.RightToLeft")));
			this.mTextBoxPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxPassword.ScrollBars")));
			this.mTextBoxPassword.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxPassword.Size")));
			this.mTextBoxPassword.TabIndex = ((int)(resources.GetObject("mTextBoxPassword.TabIndex")));
			this.mTextBoxPassword.Text = resources.GetString("mTextBoxPassword.Text");
			this.mTextBoxPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxPassword.TextAlign")));
			this.mTextBoxPassword.Visible = ((bool)(resources.GetObject("mTextBoxPassword.Visible")));
			this.mTextBoxPassword.WordWrap = ((bool)(resources.GetObject("mTextBoxPassword.WordWrap")));
			this.mTextBoxPassword.TextChanged += new System.EventHandler(this.mTextBoxes_TextChanged);
			// 
			// mLabelPassword
			// 
			this.mLabelPassword.AccessibleDescription = resources.GetString("mLabelPassword.AccessibleDescription");
			this.mLabelPassword.AccessibleName = resources.GetString("mLabelPassword.AccessibleName");
			this.mLabelPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelPassword.Anchor")));
			this.mLabelPassword.AutoSize = ((bool)(resources.GetObject("mLabelPassword.AutoSize")));
			this.mLabelPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelPassword.Dock")));
			this.mLabelPassword.Enabled = ((bool)(resources.GetObject("mLabelPassword.Enabled")));
			this.mLabelPassword.Font = ((System.Drawing.Font)(resources.GetObject("mLabelPassword.Font")));
			this.mLabelPassword.Image = ((System.Drawing.Image)(resources.GetObject("mLabelPassword.Image")));
			this.mLabelPassword.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelPassword.ImageAlign")));
			this.mLabelPassword.ImageIndex = ((int)(resources.GetObject("mLabelPassword.ImageIndex")));
			this.mLabelPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelPassword.ImeMode")));
			this.mLabelPassword.Location = ((System.Drawing.Point)(resources.GetObject("mLabelPassword.Location")));
			this.mLabelPassword.Name = "mLabelPassword";
			this.mLabelPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelPassword.RightToLeft")));
			this.mLabelPassword.Size = ((System.Drawing.Size)(resources.GetObject("mLabelPassword.Size")));
			this.mLabelPassword.TabIndex = ((int)(resources.GetObject("mLabelPassword.TabIndex")));
			this.mLabelPassword.Text = resources.GetString("mLabelPassword.Text");
			this.mLabelPassword.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelPassword.TextAlign")));
			this.mLabelPassword.Visible = ((bool)(resources.GetObject("mLabelPassword.Visible")));
			// 
			// mButtonOK
			// 
			this.mButtonOK.AccessibleDescription = resources.GetString("mButtonOK.AccessibleDescription");
			this.mButtonOK.AccessibleName = resources.GetString("mButtonOK.AccessibleName");
			this.mButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonOK.Anchor")));
			this.mButtonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonOK.BackgroundImage")));
			this.mButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.mButtonOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonOK.Dock")));
			this.mButtonOK.Enabled = ((bool)(resources.GetObject("mButtonOK.Enabled")));
			this.mButtonOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonOK.FlatStyle")));
			this.mButtonOK.Font = ((System.Drawing.Font)(resources.GetObject("mButtonOK.Font")));
			this.mButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("mButtonOK.Image")));
			this.mButtonOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.ImageAlign")));
			this.mButtonOK.ImageIndex = ((int)(resources.GetObject("mButtonOK.ImageIndex")));
			this.mButtonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonOK.ImeMode")));
			this.mButtonOK.Location = ((System.Drawing.Point)(resources.GetObject("mButtonOK.Location")));
			this.mButtonOK.Name = "mButtonOK";
			this.mButtonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonOK.RightToLeft")));
			this.mButtonOK.Size = ((System.Drawing.Size)(resources.GetObject("mButtonOK.Size")));
			this.mButtonOK.TabIndex = ((int)(resources.GetObject("mButtonOK.TabIndex")));
			this.mButtonOK.Text = resources.GetString("mButtonOK.Text");
			this.mButtonOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.TextAlign")));
			this.mButtonOK.Visible = ((bool)(resources.GetObject("mButtonOK.Visible")));
			this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
			// 
			// mButtonCancel
			// 
			this.mButtonCancel.AccessibleDescription = resources.GetString("mButtonCancel.AccessibleDescription");
			this.mButtonCancel.AccessibleName = resources.GetString("mButtonCancel.AccessibleName");
			this.mButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonCancel.Anchor")));
			this.mButtonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.BackgroundImage")));
			this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mButtonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonCancel.Dock")));
			this.mButtonCancel.Enabled = ((bool)(resources.GetObject("mButtonCancel.Enabled")));
			this.mButtonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonCancel.FlatStyle")));
			this.mButtonCancel.Font = ((System.Drawing.Font)(resources.GetObject("mButtonCancel.Font")));
			this.mButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.Image")));
			this.mButtonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.ImageAlign")));
			this.mButtonCancel.ImageIndex = ((int)(resources.GetObject("mButtonCancel.ImageIndex")));
			this.mButtonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonCancel.ImeMode")));
			this.mButtonCancel.Location = ((System.Drawing.Point)(resources.GetObject("mButtonCancel.Location")));
			this.mButtonCancel.Name = "mButtonCancel";
			this.mButtonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonCancel.RightToLeft")));
			this.mButtonCancel.Size = ((System.Drawing.Size)(resources.GetObject("mButtonCancel.Size")));
			this.mButtonCancel.TabIndex = ((int)(resources.GetObject("mButtonCancel.TabIndex")));
			this.mButtonCancel.Text = resources.GetString("mButtonCancel.Text");
			this.mButtonCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.TextAlign")));
			this.mButtonCancel.Visible = ((bool)(resources.GetObject("mButtonCancel.Visible")));
			// 
			// mCheckBoxChangePassword
			// 
			this.mCheckBoxChangePassword.AccessibleDescription = resources.GetString("mCheckBoxChangePassword.AccessibleDescription");
			this.mCheckBoxChangePassword.AccessibleName = resources.GetString("mCheckBoxChangePassword.AccessibleName");
			this.mCheckBoxChangePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckBoxChangePassword.Anchor")));
			this.mCheckBoxChangePassword.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckBoxChangePassword.Appearance")));
			this.mCheckBoxChangePassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckBoxChangePassword.BackgroundImage")));
			this.mCheckBoxChangePassword.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxChangePassword.CheckAlign")));
			this.mCheckBoxChangePassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckBoxChangePassword.Dock")));
			this.mCheckBoxChangePassword.Enabled = ((bool)(resources.GetObject("mCheckBoxChangePassword.Enabled")));
			this.mCheckBoxChangePassword.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckBoxChangePassword.FlatStyle")));
			this.mCheckBoxChangePassword.Font = ((System.Drawing.Font)(resources.GetObject("mCheckBoxChangePassword.Font")));
			this.mCheckBoxChangePassword.Image = ((System.Drawing.Image)(resources.GetObject("mCheckBoxChangePassword.Image")));
			this.mCheckBoxChangePassword.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxChangePassword.ImageAlign")));
			this.mCheckBoxChangePassword.ImageIndex = ((int)(resources.GetObject("mCheckBoxChangePassword.ImageIndex")));
			this.mCheckBoxChangePassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckBoxChangePassword.ImeMode")));
			this.mCheckBoxChangePassword.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxChangePassword.Location")));
			this.mCheckBoxChangePassword.Name = "mCheckBoxChangePassword";
			this.mCheckBoxChangePassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckBoxChangePassword.RightToLeft")));
			this.mCheckBoxChangePassword.Size = ((System.Drawing.Size)(resources.GetObject("mCheckBoxChangePassword.Size")));
			this.mCheckBoxChangePassword.TabIndex = ((int)(resources.GetObject("mCheckBoxChangePassword.TabIndex")));
			this.mCheckBoxChangePassword.Text = resources.GetString("mCheckBoxChangePassword.Text");
			this.mCheckBoxChangePassword.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxChangePassword.TextAlign")));
			this.mCheckBoxChangePassword.Visible = ((bool)(resources.GetObject("mCheckBoxChangePassword.Visible")));
			this.mCheckBoxChangePassword.CheckedChanged += new System.EventHandler(this.mCheckBoxChangePassword_CheckedChanged);
			// 
			// mGroupBoxPassword
			// 
			this.mGroupBoxPassword.AccessibleDescription = resources.GetString("mGroupBoxPassword.AccessibleDescription");
			this.mGroupBoxPassword.AccessibleName = resources.GetString("mGroupBoxPassword.AccessibleName");
			this.mGroupBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGroupBoxPassword.Anchor")));
			this.mGroupBoxPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGroupBoxPassword.BackgroundImage")));
			this.mGroupBoxPassword.Controls.Add(this.mTextBoxConfirm);
			this.mGroupBoxPassword.Controls.Add(this.mLabelConfirm);
			this.mGroupBoxPassword.Controls.Add(this.mTextBoxPassword);
			this.mGroupBoxPassword.Controls.Add(this.mLabelPassword);
			this.mGroupBoxPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGroupBoxPassword.Dock")));
			this.mGroupBoxPassword.Enabled = ((bool)(resources.GetObject("mGroupBoxPassword.Enabled")));
			this.mGroupBoxPassword.Font = ((System.Drawing.Font)(resources.GetObject("mGroupBoxPassword.Font")));
			this.mGroupBoxPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGroupBoxPassword.ImeMode")));
			this.mGroupBoxPassword.Location = ((System.Drawing.Point)(resources.GetObject("mGroupBoxPassword.Location")));
			this.mGroupBoxPassword.Name = "mGroupBoxPassword";
			this.mGroupBoxPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGroupBoxPassword.RightToLeft")));
			this.mGroupBoxPassword.Size = ((System.Drawing.Size)(resources.GetObject("mGroupBoxPassword.Size")));
			this.mGroupBoxPassword.TabIndex = ((int)(resources.GetObject("mGroupBoxPassword.TabIndex")));
			this.mGroupBoxPassword.TabStop = false;
			this.mGroupBoxPassword.Text = resources.GetString("mGroupBoxPassword.Text");
			this.mGroupBoxPassword.Visible = ((bool)(resources.GetObject("mGroupBoxPassword.Visible")));
			// 
			// groupBox3
			// 
			this.groupBox3.AccessibleDescription = resources.GetString("groupBox3.AccessibleDescription");
			this.groupBox3.AccessibleName = resources.GetString("groupBox3.AccessibleName");
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
			this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
			this.groupBox3.Controls.Add(this.mLabelGroups);
			this.groupBox3.Controls.Add(this.mButtonRemoveGroup);
			this.groupBox3.Controls.Add(this.mComboBoxGroupRemove);
			this.groupBox3.Controls.Add(this.mButtonAddGroup);
			this.groupBox3.Controls.Add(this.mTextBoxGroupAdd);
			this.groupBox3.Controls.Add(this.mTextBoxGroups);
			this.groupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
			this.groupBox3.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
			this.groupBox3.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
			this.groupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
			this.groupBox3.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
			this.groupBox3.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
			this.groupBox3.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = resources.GetString("groupBox3.Text");
			this.groupBox3.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
			// 
			// mLabelGroups
			// 
			this.mLabelGroups.AccessibleDescription = resources.GetString("mLabelGroups.AccessibleDescription");
			this.mLabelGroups.AccessibleName = resources.GetString("mLabelGroups.AccessibleName");
			this.mLabelGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelGroups.Anchor")));
			this.mLabelGroups.AutoSize = ((bool)(resources.GetObject("mLabelGroups.AutoSize")));
			this.mLabelGroups.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelGroups.Dock")));
			this.mLabelGroups.Enabled = ((bool)(resources.GetObject("mLabelGroups.Enabled")));
			this.mLabelGroups.Font = ((System.Drawing.Font)(resources.GetObject("mLabelGroups.Font")));
			this.mLabelGroups.Image = ((System.Drawing.Image)(resources.GetObject("mLabelGroups.Image")));
			this.mLabelGroups.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelGroups.ImageAlign")));
			this.mLabelGroups.ImageIndex = ((int)(resources.GetObject("mLabelGroups.ImageIndex")));
			this.mLabelGroups.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelGroups.ImeMode")));
			this.mLabelGroups.Location = ((System.Drawing.Point)(resources.GetObject("mLabelGroups.Location")));
			this.mLabelGroups.Name = "mLabelGroups";
			this.mLabelGroups.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelGroups.RightToLeft")));
			this.mLabelGroups.Size = ((System.Drawing.Size)(resources.GetObject("mLabelGroups.Size")));
			this.mLabelGroups.TabIndex = ((int)(resources.GetObject("mLabelGroups.TabIndex")));
			this.mLabelGroups.Text = resources.GetString("mLabelGroups.Text");
			this.mLabelGroups.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelGroups.TextAlign")));
			this.mLabelGroups.Visible = ((bool)(resources.GetObject("mLabelGroups.Visible")));
			// 
			// mButtonRemoveGroup
			// 
			this.mButtonRemoveGroup.AccessibleDescription = resources.GetString("mButtonRemoveGroup.AccessibleDescription");
			this.mButtonRemoveGroup.AccessibleName = resources.GetString("mButtonRemoveGroup.AccessibleName");
			this.mButtonRemoveGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonRemoveGroup.Anchor")));
			this.mButtonRemoveGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonRemoveGroup.BackgroundImage")));
			this.mButtonRemoveGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonRemoveGroup.Dock")));
			this.mButtonRemoveGroup.Enabled = ((bool)(resources.GetObject("mButtonRemoveGroup.Enabled")));
			this.mButtonRemoveGroup.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonRemoveGroup.FlatStyle")));
			this.mButtonRemoveGroup.Font = ((System.Drawing.Font)(resources.GetObject("mButtonRemoveGroup.Font")));
			this.mButtonRemoveGroup.Image = ((System.Drawing.Image)(resources.GetObject("mButtonRemoveGroup.Image")));
			this.mButtonRemoveGroup.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRemoveGroup.ImageAlign")));
			this.mButtonRemoveGroup.ImageIndex = ((int)(resources.GetObject("mButtonRemoveGroup.ImageIndex")));
			this.mButtonRemoveGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonRemoveGroup.ImeMode")));
			this.mButtonRemoveGroup.Location = ((System.Drawing.Point)(resources.GetObject("mButtonRemoveGroup.Location")));
			this.mButtonRemoveGroup.Name = "mButtonRemoveGroup";
			this.mButtonRemoveGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonRemoveGroup.RightToLeft")));
			this.mButtonRemoveGroup.Size = ((System.Drawing.Size)(resources.GetObject("mButtonRemoveGroup.Size")));
			this.mButtonRemoveGroup.TabIndex = ((int)(resources.GetObject("mButtonRemoveGroup.TabIndex")));
			this.mButtonRemoveGroup.Text = resources.GetString("mButtonRemoveGroup.Text");
			this.mButtonRemoveGroup.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRemoveGroup.TextAlign")));
			this.mButtonRemoveGroup.Visible = ((bool)(resources.GetObject("mButtonRemoveGroup.Visible")));
			this.mButtonRemoveGroup.Click += new System.EventHandler(this.mButtonRemoveGroup_Click);
			// 
			// mComboBoxGroupRemove
			// 
			this.mComboBoxGroupRemove.AccessibleDescription = resources.GetString("mComboBoxGroupRemove.AccessibleDescription");
			this.mComboBoxGroupRemove.AccessibleName = resources.GetString("mComboBoxGroupRemove.AccessibleName");
			this.mComboBoxGroupRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxGroupRemove.Anchor")));
			this.mComboBoxGroupRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxGroupRemove.BackgroundImage")));
			this.mComboBoxGroupRemove.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxGroupRemove.Dock")));
			this.mComboBoxGroupRemove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComboBoxGroupRemove.Enabled = ((bool)(resources.GetObject("mComboBoxGroupRemove.Enabled")));
			this.mComboBoxGroupRemove.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxGroupRemove.Font")));
			this.mComboBoxGroupRemove.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxGroupRemove.ImeMode")));
			this.mComboBoxGroupRemove.IntegralHeight = ((bool)(resources.GetObject("mComboBoxGroupRemove.IntegralHeight")));
			this.mComboBoxGroupRemove.ItemHeight = ((int)(resources.GetObject("mComboBoxGroupRemove.ItemHeight")));
			this.mComboBoxGroupRemove.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxGroupRemove.Location")));
			this.mComboBoxGroupRemove.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxGroupRemove.MaxDropDownItems")));
			this.mComboBoxGroupRemove.MaxLength = ((int)(resources.GetObject("mComboBoxGroupRemove.MaxLength")));
			this.mComboBoxGroupRemove.Name = "mComboBoxGroupRemove";
			this.mComboBoxGroupRemove.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxGroupRemove.RightToLeft")));
			this.mComboBoxGroupRemove.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxGroupRemove.Size")));
			this.mComboBoxGroupRemove.TabIndex = ((int)(resources.GetObject("mComboBoxGroupRemove.TabIndex")));
			this.mComboBoxGroupRemove.Text = resources.GetString("mComboBoxGroupRemove.Text");
			this.mComboBoxGroupRemove.Visible = ((bool)(resources.GetObject("mComboBoxGroupRemove.Visible")));
			this.mComboBoxGroupRemove.SelectedIndexChanged += new System.EventHandler(this.mComboBoxGroupRemove_SelectedIndexChanged);
			// 
			// mButtonAddGroup
			// 
			this.mButtonAddGroup.AccessibleDescription = resources.GetString("mButtonAddGroup.AccessibleDescription");
			this.mButtonAddGroup.AccessibleName = resources.GetString("mButtonAddGroup.AccessibleName");
			this.mButtonAddGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonAddGroup.Anchor")));
			this.mButtonAddGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonAddGroup.BackgroundImage")));
			this.mButtonAddGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonAddGroup.Dock")));
			this.mButtonAddGroup.Enabled = ((bool)(resources.GetObject("mButtonAddGroup.Enabled")));
			this.mButtonAddGroup.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonAddGroup.FlatStyle")));
			this.mButtonAddGroup.Font = ((System.Drawing.Font)(resources.GetObject("mButtonAddGroup.Font")));
			this.mButtonAddGroup.Image = ((System.Drawing.Image)(resources.GetObject("mButtonAddGroup.Image")));
			this.mButtonAddGroup.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAddGroup.ImageAlign")));
			this.mButtonAddGroup.ImageIndex = ((int)(resources.GetObject("mButtonAddGroup.ImageIndex")));
			this.mButtonAddGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonAddGroup.ImeMode")));
			this.mButtonAddGroup.Location = ((System.Drawing.Point)(resources.GetObject("mButtonAddGroup.Location")));
			this.mButtonAddGroup.Name = "mButtonAddGroup";
			this.mButtonAddGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonAddGroup.RightToLeft")));
			this.mButtonAddGroup.Size = ((System.Drawing.Size)(resources.GetObject("mButtonAddGroup.Size")));
			this.mButtonAddGroup.TabIndex = ((int)(resources.GetObject("mButtonAddGroup.TabIndex")));
			this.mButtonAddGroup.Text = resources.GetString("mButtonAddGroup.Text");
			this.mButtonAddGroup.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAddGroup.TextAlign")));
			this.mButtonAddGroup.Visible = ((bool)(resources.GetObject("mButtonAddGroup.Visible")));
			this.mButtonAddGroup.Click += new System.EventHandler(this.mButtonAddGroup_Click);
			// 
			// mTextBoxGroupAdd
			// 
			this.mTextBoxGroupAdd.AccessibleDescription = resources.GetString("mTextBoxGroupAdd.AccessibleDescription");
			this.mTextBoxGroupAdd.AccessibleName = resources.GetString("mTextBoxGroupAdd.AccessibleName");
			this.mTextBoxGroupAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxGroupAdd.Anchor")));
			this.mTextBoxGroupAdd.AutoSize = ((bool)(resources.GetObject("mTextBoxGroupAdd.AutoSize")));
			this.mTextBoxGroupAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxGroupAdd.BackgroundImage")));
			this.mTextBoxGroupAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxGroupAdd.Dock")));
			this.mTextBoxGroupAdd.Enabled = ((bool)(resources.GetObject("mTextBoxGroupAdd.Enabled")));
			this.mTextBoxGroupAdd.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxGroupAdd.Font")));
			this.mTextBoxGroupAdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxGroupAdd.ImeMode")));
			this.mTextBoxGroupAdd.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxGroupAdd.Location")));
			this.mTextBoxGroupAdd.MaxLength = ((int)(resources.GetObject("mTextBoxGroupAdd.MaxLength")));
			this.mTextBoxGroupAdd.Multiline = ((bool)(resources.GetObject("mTextBoxGroupAdd.Multiline")));
			this.mTextBoxGroupAdd.Name = "mTextBoxGroupAdd";
			this.mTextBoxGroupAdd.PasswordChar = ((char)(resources.GetObject("mTextBoxGroupAdd.PasswordChar")));
			this.mTextBoxGroupAdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxGroupAdd.RightToLeft")));
			this.mTextBoxGroupAdd.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxGroupAdd.ScrollBars")));
			this.mTextBoxGroupAdd.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxGroupAdd.Size")));
			this.mTextBoxGroupAdd.TabIndex = ((int)(resources.GetObject("mTextBoxGroupAdd.TabIndex")));
			this.mTextBoxGroupAdd.Text = resources.GetString("mTextBoxGroupAdd.Text");
			this.mTextBoxGroupAdd.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxGroupAdd.TextAlign")));
			this.mTextBoxGroupAdd.Visible = ((bool)(resources.GetObject("mTextBoxGroupAdd.Visible")));
			this.mTextBoxGroupAdd.WordWrap = ((bool)(resources.GetObject("mTextBoxGroupAdd.WordWrap")));
			this.mTextBoxGroupAdd.TextChanged += new System.EventHandler(this.mTextBoxGroupAdd_TextChanged);
			// 
			// mTextBoxGroups
			// 
			this.mTextBoxGroups.AccessibleDescription = resources.GetString("mTextBoxGroups.AccessibleDescription");
			this.mTextBoxGroups.AccessibleName = resources.GetString("mTextBoxGroups.AccessibleName");
			this.mTextBoxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxGroups.Anchor")));
			this.mTextBoxGroups.AutoSize = ((bool)(resources.GetObject("mTextBoxGroups.AutoSize")));
			this.mTextBoxGroups.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxGroups.BackgroundImage")));
			this.mTextBoxGroups.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxGroups.Dock")));
			this.mTextBoxGroups.Enabled = ((bool)(resources.GetObject("mTextBoxGroups.Enabled")));
			this.mTextBoxGroups.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxGroups.Font")));
			this.mTextBoxGroups.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxGroups.ImeMode")));
			this.mTextBoxGroups.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxGroups.Location")));
			this.mTextBoxGroups.MaxLength = ((int)(resources.GetObject("mTextBoxGroups.MaxLength")));
			this.mTextBoxGroups.Multiline = ((bool)(resources.GetObject("mTextBoxGroups.Multiline")));
			this.mTextBoxGroups.Name = "mTextBoxGroups";
			this.mTextBoxGroups.PasswordChar = ((char)(resources.GetObject("mTextBoxGroups.PasswordChar")));
			this.mTextBoxGroups.ReadOnly = true;
			this.mTextBoxGroups.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxGroups.RightToLeft")));
			this.mTextBoxGroups.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxGroups.ScrollBars")));
			this.mTextBoxGroups.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxGroups.Size")));
			this.mTextBoxGroups.TabIndex = ((int)(resources.GetObject("mTextBoxGroups.TabIndex")));
			this.mTextBoxGroups.Text = resources.GetString("mTextBoxGroups.Text");
			this.mTextBoxGroups.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxGroups.TextAlign")));
			this.mTextBoxGroups.Visible = ((bool)(resources.GetObject("mTextBoxGroups.Visible")));
			this.mTextBoxGroups.WordWrap = ((bool)(resources.GetObject("mTextBoxGroups.WordWrap")));
			// 
			// panelEx1
			// 
			this.panelEx1.AccessibleDescription = resources.GetString("panelEx1.AccessibleDescription");
			this.panelEx1.AccessibleName = resources.GetString("panelEx1.AccessibleName");
			this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelEx1.Anchor")));
			this.panelEx1.AutoScroll = ((bool)(resources.GetObject("panelEx1.AutoScroll")));
			this.panelEx1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMargin")));
			this.panelEx1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMinSize")));
			this.panelEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx1.BackgroundImage")));
			this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
			this.panelEx1.Controls.Add(this.groupBox1);
			this.panelEx1.Controls.Add(this.mCheckBoxChangePassword);
			this.panelEx1.Controls.Add(this.groupBox3);
			this.panelEx1.Controls.Add(this.mGroupBoxUserInfo);
			this.panelEx1.Controls.Add(this.mGroupBoxPassword);
			this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
			this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
			this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
			this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
			this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
			this.panelEx1.Side = System.Windows.Forms.Border3DSide.All;
			this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
			this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
			this.panelEx1.Text = resources.GetString("panelEx1.Text");
			this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
			this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.mCheckBoxAllowShellAccess);
			this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
			this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
			this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = resources.GetString("groupBox1.Text");
			this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
			// 
			// mCheckBoxAllowShellAccess
			// 
			this.mCheckBoxAllowShellAccess.AccessibleDescription = resources.GetString("mCheckBoxAllowShellAccess.AccessibleDescription");
			this.mCheckBoxAllowShellAccess.AccessibleName = resources.GetString("mCheckBoxAllowShellAccess.AccessibleName");
			this.mCheckBoxAllowShellAccess.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckBoxAllowShellAccess.Anchor")));
			this.mCheckBoxAllowShellAccess.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckBoxAllowShellAccess.Appearance")));
			this.mCheckBoxAllowShellAccess.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckBoxAllowShellAccess.BackgroundImage")));
			this.mCheckBoxAllowShellAccess.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxAllowShellAccess.CheckAlign")));
			this.mCheckBoxAllowShellAccess.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckBoxAllowShellAccess.Dock")));
			this.mCheckBoxAllowShellAccess.Enabled = ((bool)(resources.GetObject("mCheckBoxAllowShellAccess.Enabled")));
			this.mCheckBoxAllowShellAccess.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckBoxAllowShellAccess.FlatStyle")));
			this.mCheckBoxAllowShellAccess.Font = ((System.Drawing.Font)(resources.GetObject("mCheckBoxAllowShellAccess.Font")));
			this.mCheckBoxAllowShellAccess.Image = ((System.Drawing.Image)(resources.GetObject("mCheckBoxAllowShellAccess.Image")));
			this.mCheckBoxAllowShellAccess.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxAllowShellAccess.ImageAlign")));
			this.mCheckBoxAllowShellAccess.ImageIndex = ((int)(resources.GetObject("mCheckBoxAllowShellAccess.ImageIndex")));
			this.mCheckBoxAllowShellAccess.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckBoxAllowShellAccess.ImeMode")));
			this.mCheckBoxAllowShellAccess.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxAllowShellAccess.Location")));
			this.mCheckBoxAllowShellAccess.Name = "mCheckBoxAllowShellAccess";
			this.mCheckBoxAllowShellAccess.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckBoxAllowShellAccess.RightToLeft")));
			this.mCheckBoxAllowShellAccess.Size = ((System.Drawing.Size)(resources.GetObject("mCheckBoxAllowShellAccess.Size")));
			this.mCheckBoxAllowShellAccess.TabIndex = ((int)(resources.GetObject("mCheckBoxAllowShellAccess.TabIndex")));
			this.mCheckBoxAllowShellAccess.Text = resources.GetString("mCheckBoxAllowShellAccess.Text");
			this.mCheckBoxAllowShellAccess.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxAllowShellAccess.TextAlign")));
			this.mCheckBoxAllowShellAccess.Visible = ((bool)(resources.GetObject("mCheckBoxAllowShellAccess.Visible")));
			this.mCheckBoxAllowShellAccess.CheckedChanged += new System.EventHandler(this.mCheckBoxAllowShellAccess_CheckedChanged);
			// 
			// FormEditUser
			// 
			this.AcceptButton = this.mButtonOK;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.mButtonCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.panelEx1);
			this.Controls.Add(this.mButtonCancel);
			this.Controls.Add(this.mButtonOK);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormEditUser";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.mGroupBoxUserInfo.ResumeLayout(false);
			this.mGroupBoxPassword.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.panelEx1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		#region Event Handlers
		/// <summary>
		/// TransferData must run before EnableButtonOK so validation sees the loaded text, and the
		/// privilege check runs last so it overrides the enablings above it.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			
			VpxClient.Common.Util.Dialogs.SetDialogDisplayParams(this);

			if (EditMode)
			{
				// copy properties to UI
				TransferData();
			}
			EnableButtonOK();
			mButtonAddGroup.Enabled = mTextBoxGroupAdd.Text.Length > 0;
			mButtonRemoveGroup.Enabled = mComboBoxGroupRemove.SelectedIndex >= 0;
			if (mUserEditor != null && ! mUserEditor.CheckManageUsersPrivilege())
			{
				OnPrivilegeDisabled();
			}
		}

		/// <summary>
		/// Re-run on every TextChanged of the login, ID, name, password and confirm boxes.
		/// </summary>
		private void EnableButtonOK()
		{
			mButtonOK.Enabled = ValidateUserInput();
		}

		/// <summary>
		/// The OK button's DialogResult is OK, so the form closes after this handler; the only
		/// guard against bad input is that the button is disabled while ValidateUserInput fails.
		/// </summary>
		private void mButtonOK_Click(object sender, System.EventArgs e)
		{
			TransferUserInput();
		}

		private bool ValidateUserInput()
		{
			// Only the login and password checks decide whether OK is enabled. The user ID and
			// full name always count as valid here.
			bool userID = true;
			bool userLogin = ValidateLogin();
			bool userName = true;
			bool userPassword = ValidatePassword();
			return userID && userLogin && userName && userPassword;
		}

		private bool ValidateUserID()
		{
			// valid if a positive integer
			return ParseUserID() > 0;
		}

		/// <summary>
		/// Pasting bypasses the KeyPress filter, so text such as "12a" or "-5" can reach here:
		/// "12a" makes int.Parse throw and gives -1, while "-5" parses to -5 and is then rejected
		/// by the zero-or-more test in TransferUserInput.
		/// </summary>
		private int ParseUserID()
		{
			// -1 means "no ID given". It is returned for an empty box and when int.Parse throws,
			// e.g. for "3000000000", which is past int.MaxValue.
			int result = -1;
			if (mTextBoxUserID.Text.Length > 0)
			{
				try
				{
				result = int.Parse(mTextBoxUserID.Text);
				}
				catch(Exception)
				{
					// ignore errors
				}
			}
			return result;
		}

		private bool ValidateUserName()
		{
			// valid if has at least one char
			return mTextBoxUserName.Text.Length > 0;
		}

		private bool ValidateLogin()
		{
			// valid if has at least one char
			return mTextBoxLogin.Text.Length > 0;
		}

		private bool ValidatePassword()
		{
			// While editing with "change password" unchecked, the password boxes are ignored.
			// Otherwise both boxes must match and be non-empty.
			if (EditMode && ! mCheckBoxChangePassword.Checked)
			{
				return true; // no password change is needed
			}
			else
			{
				return (mTextBoxPassword.Text == mTextBoxConfirm.Text
					&& string.Empty != mTextBoxPassword.Text);
			}
		}

		/// <summary>
		/// Group changes are not copied here; the caller must apply GroupsToAdd and GroupsToRemove
		/// itself.
		/// </summary>
		private void TransferUserInput()
		{
			UserID = ParseUserID();
			// Name and login are trimmed before being stored, but the password is kept exactly as
			// typed.
			UserName = mTextBoxUserName.Text.Trim();
			UserLogin = mTextBoxLogin.Text.Trim();
			Password = mTextBoxPassword.Text;
			// transfer to mUserInfo
			mUserInfo.FullName = UserName;
			mUserInfo.LoginName = UserLogin;
			// The ID is sent only when the box parsed to zero or more and differs from the loaded
			// one. An empty or unparsable box (-1) or an unchanged ID clears UserIDSpecified.
			if (UserID >= 0 && (UserID != mUserInfo.UserID))
			{
				// For example, with a loaded ID of 500, a box holding "501" sets 501 here and
				// marks it specified, while "500" takes the else branch.
				mUserInfo.UserID = UserID;
				mUserInfo.UserIDSpecified = true;
			}
			else
			{
				mUserInfo.UserIDSpecified = false;
			}
			// Written in both modes, so in add mode it takes the checkbox's resource default
			// unless the user ticks it.
			mUserInfo.ShellAccess = mCheckBoxAllowShellAccess.Checked;
		}

		/// <summary>
		/// The groups box first shows the info's Groups string; after the first add or remove,
		/// PopulateTextBoxGroups replaces it with a list built from GroupNames.
		/// </summary>
		private void TransferData()
		{
			mTextBoxUserID.Text = UserID.ToString();
			mTextBoxUserName.Text = UserName;
			mTextBoxLogin.Text = UserLogin;
			mTextBoxPassword.Text = Password;
			mTextBoxGroups.Text = mUserInfo.Groups;
			mCheckBoxAllowShellAccess.Checked = mUserInfo.ShellAccess;

			PopulateComboBoxGroupRemove();
		}

		private void PopulateTextBoxGroups()
		{
			// When mUserInfo is null the groups text is left unchanged.
			if (mUserInfo != null)
			{
				ICollection groupNames = mUserInfo.GroupNames;
				string buffer = string.Empty;
				// Builds a comma-separated list: current groups minus pending removals, then
				// pending additions. With groups a and b, b removed and c added, the result is "a,
				// c".
				foreach (string groupName in groupNames)
				{
					if (! mGroupsToRemove.Contains(groupName))
					{
						// write separator
						if (string.Empty != buffer)
						{
							buffer += ", ";
						}

						// write group name
						buffer += groupName;
					}
				}

				// write additions
				foreach (string groupName in mGroupsToAdd)
				{
					// write separator
					if (string.Empty != buffer)
					{
						buffer += ", ";
					}

					// write group name
					buffer += groupName;
				}
				mTextBoxGroups.Text = buffer;
			}
		}

		private void PopulateComboBoxGroupRemove()
		{
			// Clearing the items resets SelectedIndex to -1, so the check at the end disables the
			// remove button after every rebuild until the user picks an item again.
			mComboBoxGroupRemove.Items.Clear();
			// The combo offers every group the user would end up in, so one list serves both to
			// undo an addition and to remove an existing group.
			foreach (object item in mUserInfo.GroupNames)
			{
				string text = item.ToString();
				if (! mGroupsToRemove.Contains(text))
				{
					// groups in this array are marked for removal
					// and should not be displayed
					mComboBoxGroupRemove.Items.Add(item);
				}
			}

			// all groups to be added to this user, should be displayed
			foreach (object item in mGroupsToAdd)
			{
				string text = item.ToString();
				// Holds because the add handler removes a name from the remove list instead of
				// queuing it, and the remove handler drops pending additions rather than marking
				// them.
				VpxDebug.Assert(!mGroupsToRemove.Contains(text));
				mComboBoxGroupRemove.Items.Add(item);
			}
			mButtonRemoveGroup.Enabled = mComboBoxGroupRemove.SelectedIndex >= 0;
		}

		private void mTextBoxes_TextChanged(object sender, System.EventArgs e)
		{
			EnableButtonOK();
		}

		private void mCheckBoxChangePassword_CheckedChanged(object sender, System.EventArgs e)
		{
			mTextBoxPassword.Enabled = mTextBoxConfirm.Enabled = mCheckBoxChangePassword.Checked;
		}

		/// <summary>
		/// Example with known groups a, b, c and a user in a and b: typing "b" after removing b
		/// cancels that removal; typing "c" queues it; typing "a" changes nothing and keeps the
		/// text; typing "x" shows an error. Both views are rebuilt in every case.
		/// </summary>
		private void mButtonAddGroup_Click(object sender, System.EventArgs e)
		{
			string item = mTextBoxGroupAdd.Text;

			// ArrayList.Contains uses string equality, so the typed name must match an existing
			// group exactly, including case.
			if (mExistingGroups.Contains(item))
			{
				// group exists, check duplicate registry
				if (mGroupsToRemove.Contains(item))
				{
					// group marked for removal: cancel the removal
					mGroupsToRemove.Remove(item);
					mTextBoxGroupAdd.Text = string.Empty; // clear last text box value
				}
				else if (! mGroupsToAdd.Contains(item) && ! new ArrayList(mUserInfo.GroupNames).Contains(item))
				{
					// add
					mGroupsToAdd.Add(item);
					mTextBoxGroupAdd.Text = string.Empty; // clear last text box value
				}
			}
			else
			{
				VpxClient.Common.Util.Dialogs.ShowError(Resource.GetString("Forms.FormEditUser.GroupDoesNotExists"), Resource.GetString("Forms.FormEditUser.AddGroupMembership"));
			}
			PopulateTextBoxGroups();
			PopulateComboBoxGroupRemove();
		}

		private void mButtonRemoveGroup_Click(object sender, System.EventArgs e)
		{
			// Combo items come from GroupNames or mGroupsToAdd, and ArrayList.Contains compares
			// with Equals, so string items match by value.
			if (mComboBoxGroupRemove.SelectedItem != null)
			{
				object item = mComboBoxGroupRemove.SelectedItem;
				string group = item.ToString();
				// A pending addition is simply dropped from the add list. A group the user already
				// had goes to the remove list, and only once.
				if (mGroupsToAdd.Contains(item))
				{
					// new group being removed
					// just remove from mGroupsToAdd collection
					mGroupsToAdd.Remove(item);
				}
				else if (! mGroupsToRemove.Contains(item))
				{
					// existing group being removed, add to remove collection
					mGroupsToRemove.Add(item);
				}
			}
			PopulateTextBoxGroups();
			PopulateComboBoxGroupRemove();
		}

		private void mTextBoxGroupAdd_TextChanged(object sender, System.EventArgs e)
		{
			// An empty box disables Add, so the handler above never runs with an empty name.
			mButtonAddGroup.Enabled = mTextBoxGroupAdd.Text.Length > 0;
		}

		private void mComboBoxGroupRemove_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			mButtonRemoveGroup.Enabled = mComboBoxGroupRemove.SelectedIndex >= 0;
		}

		private void mTextBoxUserID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Control characters pass so Backspace still works. Minus signs are refused, so typed
			// IDs cannot be negative.
			if (! char.IsDigit(e.KeyChar) && ! char.IsControl(e.KeyChar))
			{
				// if not digit and no control, ignore key
				e.Handled = true;
			}
		}

		private void mCheckBoxAllowShellAccess_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		#endregion
	}
}
