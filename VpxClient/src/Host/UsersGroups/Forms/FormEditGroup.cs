/*
 * A modal dialog for creating or editing a group, with its name, numeric ID and pending membership
 * changes. OnLoad copies name and ID from the IGroupInfo given to the constructor, sets which
 * boxes are read-only and the title by edit mode, then fills the member text. TextChanged handlers
 * keep OK enabled only for a non-empty name and a parsable ID, and keep add/remove enabled only
 * when the user box holds non-blank text. Add and remove clicks move names between two pending
 * lists, and PopulateUsers redraws the member text from them. OK writes name and ID back into the
 * group info, while callers read membership changes from UsersToAdd and UsersToRemove.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Drawing;
using System.Collections;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.Host.UsersGroups.Forms
{
   /// <summary>
	/// This control implements a modal dialog for editing user/group info.
	/// </summary>
	public class FormEditGroup : System.Windows.Forms.Form
   {
      #region UserInfoItem

      /// <summary>
      /// Pairs a user info with a membership flag and a checked flag, and ToString supplies the
      /// display text.
      /// </summary>
      class UserInfoItem
      {
         IUserInfo     mUserInfo;
         bool          mMemberOfGroup;
         bool          mChecked;

         #region Public Properties

         public bool Checked
         {
            get
            {
               return mChecked;
            }
            set
            {
               mChecked = value;
            }
         }
         public bool MemberOfGroup
         {
            get
            {
               return mMemberOfGroup;
            }
            set
            {
               mMemberOfGroup = value;
            }
         }
         public IUserInfo UserInfo
         {
            get
            {
               return mUserInfo;
            }
         }

         #endregion

         #region Constructor / Destructor

         /// <summary>
         /// userInfo may be null, and ToString handles that case.
         /// </summary>
         public UserInfoItem(IUserInfo userInfo, bool memberOfGroup)
         {
            mUserInfo = userInfo;
            mMemberOfGroup = memberOfGroup;
            // Checked starts equal to the current membership, so an unchanged item means no
            // change.
            mChecked = mMemberOfGroup;
         }

         #endregion

         /// <summary>
         /// Returns an empty string when the user info or its full name is null, so display code
         /// never gets null.
         /// </summary>
         public override string ToString()
         {
            if (mUserInfo != null)
               if (mUserInfo.FullName != null)
                  return mUserInfo.FullName;
            return string.Empty;
         }

      }

      #endregion

      #region Private Declarations

      private StringCollection      mUsers;
      private IGroupInfo            mGroupInfo;
      /// <summary>
      /// The constructor overwrites this default with its editMode argument.
      /// </summary>
      private bool                  mEditMode = true;
      private bool                  bManagePrivilege = true;
      /// <summary>
      /// Pending additions, with pending removals below. The click handlers take a name out of one
      /// list instead of adding it to the other, so no name is ever in both lists at once.
      /// </summary>
      private ArrayList             mArrayAddUsers = new System.Collections.ArrayList();
      private ArrayList             mArrayRemUsers = new System.Collections.ArrayList();

      #endregion

      #region Forms Designer Declarations

      private System.Windows.Forms.GroupBox       groupBox1;
      private System.Windows.Forms.Label          label1;
      private System.Windows.Forms.TextBox        mTextBoxGroupName;
      private System.Windows.Forms.TextBox        mTextBoxGroupID;
      private System.Windows.Forms.Button         mButtonOK;
      private System.Windows.Forms.Button         mButtonCancel;
      private System.Windows.Forms.TextBox        mTextBoxUsers;
      private System.Windows.Forms.Button         mButtonAddUser;
      private System.Windows.Forms.Button         mButtonRemoveUser;
      private System.Windows.Forms.TextBox        mTextBoxUser;
      private EvteTo.CustomControls.PanelEx panelEx1;
      private System.Windows.Forms.GroupBox       staticGroupBoxUsers;
      private System.Windows.Forms.Label          staticUserName;
      private System.Windows.Forms.Label          mLabelGroupID;
      private System.Windows.Forms.Label          mLabelOptional;
      private System.ComponentModel.Container components = null;

      #endregion

      #region Public Properties

      /// <summary>
      /// OnLoad reads this to choose read-only boxes and title, so set it before the dialog is
      /// shown.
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

      public bool ManagePrivilege
      {
         get
         {
            return bManagePrivilege;
         }
         set
         {
            bManagePrivilege = value;
            // Takes effect at once because InitializeComponent has already created the controls in
            // the constructor.
            OnManagePrivilegeChanged();
         }
      }

      /// <summary>
      /// Returns the live list, which later add and remove clicks keep changing.
      /// </summary>
      public ICollection UsersToAdd
      {
         get
         {
            return mArrayAddUsers;
         }
      }

      /// <summary>
      /// Also the live list, changed by later clicks.
      /// </summary>
      public ICollection UsersToRemove
      {
         get
         {
            return mArrayRemUsers;
         }
      }

      private int mGroupID = 0;
      /// <summary>
      /// Starts at 0, and OnLoad replaces it with the group info's ID when one was given.
      /// </summary>
      public int GroupID
      {
         get { return mGroupID; }
         set { mGroupID = value; }
      }

      private string mGroupName = string.Empty;
      /// <summary>
      /// OnLoad copies the group info's name here and then into the text box, and OK replaces it
      /// with the box text.
      /// </summary>
      public string GroupName
      {
         get { return mGroupName; }
         set { mGroupName = value; }
      }

      private string mGroupDescription = string.Empty;
      public string GroupDescription
      {
         get { return mGroupDescription; }
         set { mGroupDescription = value; }
      }
      #endregion

      #region Constructor / Destructor

      /// <summary>
      /// users holds the names that add and remove accept. groupInfo supplies the current members
      /// and receives the edited name and ID on OK.
      /// </summary>
      public FormEditGroup(IGroupInfo groupInfo, StringCollection users, bool editMode)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
         mGroupInfo = groupInfo;
         mUsers = users;
         mEditMode = editMode;
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
         {
            // InitializeComponent never assigns components, so it stays null and this check skips
            // the call.
            if (components != null)
            {
               components.Dispose();
            }
            
         }
			// The base call disposes the child controls.
			base.Dispose( disposing );
		}

		#endregion

      #region Private Members

      /// <summary>
      /// An empty ID box parses as 0 and passes, while an unparsable ID gives -1 and fails.
      /// </summary>
      private bool ValidateGroupID()
      {
         return (ParseGroupID() >= 0);
      }
      private bool ValidateGroupName()
      {
          // Counts untrimmed length, so a name of only spaces still passes.
          return mTextBoxGroupName.Text.Length > 0;
      }
      private void UpdateButtonOKEnabled()
      {
         bool bValid          = ValidateGroupID();
         bool bValidName = ValidateGroupName();
         // For example, name "ops" with an empty ID box gives ID 0 and a valid name, so OK is
         // enabled. With ID text that fails to parse, OK is disabled.
         mButtonOK.Enabled = bValid && bValidName;
      }
      private void UpdateAddRemoveUserButtons()
      {
         string strUserName = mTextBoxUser.Text.Trim();
         // A name of only whitespace leaves both buttons disabled.
         bool bValid = strUserName.Length > 0;
         // One chained assignment sets both buttons to the same state.
         mButtonAddUser.Enabled = mButtonRemoveUser.Enabled = bValid;
      }
      /// <summary>
      /// Lists pending additions first, then current members not pending removal. For example, with
      /// members {a, b}, additions {c} and removals {b}, the text is "c, a".
      /// </summary>
      private void PopulateUsers()
      {
         // iterate users
         StringCollection  usersToShow = mGroupInfo.Users;
         StringBuilder     userNames = new StringBuilder();
         int nCount = 0;
         // mArrayAddUsers holds only strings here, since the add handler stores the text box
         // value.
         foreach(String strUsername in mArrayAddUsers)
         {
            if (nCount > 0)
               userNames.Append(", ");
            userNames.Append(strUsername);
            ++nCount;
         }
         foreach(String strUsername in usersToShow)
         {
            // ArrayList.Contains compares with Equals, so the match is exact and case-sensitive.
            if (!mArrayRemUsers.Contains(strUsername))
            {
               // prefix users with commas
               if (nCount > 0)
                  userNames.Append(", ");
               userNames.Append(strUsername);
               ++nCount;
            }
         }
         // Replaces the whole text on each call, so repeated calls never duplicate names.
         mTextBoxUsers.Text = userNames.ToString();
      }

      #endregion

      #region Event Handlers
      
      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         Dialogs.SetDialogDisplayParams(this);
         if (mGroupInfo != null)
         {
            // Copied into the properties first so that the text box assignments below use them in
            // both modes.
            GroupName = mGroupInfo.GroupName;
            GroupID = mGroupInfo.GroupID;
            if (!EditMode)
            {
               // enable name textbox for new users
               mTextBoxGroupName.ReadOnly = false;
               mTextBoxGroupID.ReadOnly = false;
               Text = Resource.GetString("Forms.FormEditGroup.NewGroup");
            }
            else
            {
               // In edit mode name and ID can't be changed, yet OK still writes these unchanged
               // values back.
               mTextBoxGroupName.ReadOnly = true;
               mTextBoxGroupID.ReadOnly = true;
               Text = string.Format(Resource.GetString("Forms.FormEditGroup.EditGroup"),
                  mGroupInfo.GroupName);
               // The optional hint is hidden when editing, so the ID box is widened to match the
               // name box.
               mLabelOptional.Visible = false;
               mTextBoxGroupID.Width = mTextBoxGroupName.Width;
            }
         }
         PopulateUsers();
         // Setting the text raises TextChanged when it differs, which updates the OK button.
         mTextBoxGroupName.Text = GroupName;
         // A new group starts with an empty ID box, which ParseGroupID reads as 0.
         if (mEditMode == true)
         {
            mTextBoxGroupID.Text = GroupID.ToString();
         }
         else
         {
            mTextBoxGroupID.Text = "";
            mTextBoxGroupID.Focus();
         }
         // Button states are set once here because the text assignments above may not raise
         // TextChanged when the text is unchanged.
         UpdateButtonOKEnabled();
         UpdateAddRemoveUserButtons();
         // Runs last so that, when privilege is off, it overrides the ReadOnly and Enabled
         // settings made above.
         OnManagePrivilegeChanged();
      }
      
      /// <summary>
      /// Runs before the dialog closes, because the designer sets DialogResult.OK on this button.
      /// It writes the edited name and ID back into mGroupInfo and marks it dirty. Membership
      /// changes are not written here, and callers read them from UsersToAdd and UsersToRemove.
      /// </summary>
      private void mButtonOK_Click(object sender, System.EventArgs e)
      {
         // OK is only enabled while ParseGroupID gives 0 or more, so a -1 is not expected here.
         GroupID = ParseGroupID();
         GroupName = mTextBoxGroupName.Text;
         mGroupInfo.GroupName = GroupName;
         mGroupInfo.GroupID = GroupID;
         // Marked dirty on every OK, even when name and ID are unchanged.
         mGroupInfo.IsDirty = true;
      }
      /// <summary>
      /// Returns -1 when the text is not a valid Int32, for example "3000000000", which is above
      /// 2147483647 and makes Parse throw. Empty text gives 0, so leaving the ID blank still counts
      /// as valid.
      /// </summary>
      private int ParseGroupID()
      {
         int nGroupID = -1;
         // Only the empty case maps to 0, and a failed parse keeps the -1 from above.
         if (mTextBoxGroupID.Text.Length > 0)
         {
            try
            {
               // Pasted text skips the KeyPress filter, so non-digit text can still arrive here
               // and end in the catch with -1.
               nGroupID = Int32.Parse (mTextBoxGroupID.Text);
            }
            catch (Exception)
            {
               // ignore
            }
         }
          else
          {
             nGroupID = 0;
          }
         return nGroupID;
      }

      private void mTextBoxGroupName_TextChanged(object sender, System.EventArgs e)
      {
         UpdateButtonOKEnabled();
      }

      private void mTextBoxGroupID_TextChanged(object sender, System.EventArgs e)
      {
         UpdateButtonOKEnabled();
      }

      /// <summary>
      /// Only names in the known user collection are accepted, and the match is exact and
      /// untrimmed. Repeat additions are ignored without a message, and the input box is cleared
      /// only when the name is actually added or taken back out of the remove list.
      /// </summary>
      private void mButtonAddUser_Click(object sender, System.EventArgs e)
      {
         String strUsername = mTextBoxUser.Text;
         // The buttons are enabled from the trimmed text but this check uses the raw text. For
         // example, " bob" enables Add, fails this lookup and shows the error.
         if (mUsers.Contains(strUsername))
         {
            if (!mArrayAddUsers.Contains(strUsername))
            {
               // A pending removal is undone instead of recording an addition, which keeps a name
               // out of both lists.
               if (mArrayRemUsers.Contains(strUsername))
                  mArrayRemUsers.Remove(strUsername);
               else
                  mArrayAddUsers.Add(strUsername);
               // Clearing the box raises TextChanged, which disables both add and remove again.
               mTextBoxUser.Text = string.Empty;
               PopulateUsers();
            }
         }
         else
         {
            string strError = Resource.GetString("Forms.FormEditGroup.UserNot");
            string strTitle = Resource.GetString("Forms.FormEditGroup.AddUser");
            Dialogs.ShowError(strError, strTitle);
         }
      }

      /// <summary>
      /// A name still pending addition is dropped from the add list instead of being recorded as a
      /// removal. Names already pending removal are ignored without a message.
      /// </summary>
      private void mButtonRemoveUser_Click(object sender, System.EventArgs e)
      {
         String strUsername = mTextBoxUser.Text;
         if (mUsers.Contains(strUsername))
         {
            if (!mArrayRemUsers.Contains(strUsername))
            {
               // A name not pending addition is recorded for removal. Removing it takes back a
               // pending addition instead.
               if (!mArrayAddUsers.Contains(strUsername))
               {
                  mArrayRemUsers.Add(strUsername);
               }
               else
               {
                  mArrayAddUsers.Remove(strUsername);
               }
               mTextBoxUser.Text = string.Empty;
               PopulateUsers();
            }
         }
         else
         {
            string strTitle = Resource.GetString("Forms.FormEditGroup.RemoveUser");
            string strError = Resource.GetString("Forms.FormEditGroup.UserNot");
            Dialogs.ShowError(strError, strTitle);
         }
      }

      private void mTextBoxUser_TextChanged(object sender, System.EventArgs e)
      {
         UpdateAddRemoveUserButtons();
      }

      /// <summary>
      /// Marking the key handled drops the character. Control characters pass so Backspace and
      /// clipboard shortcuts still work.
      /// </summary>
      private void mTextBoxGroupID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         // Char.IsDigit accepts any Unicode decimal digit, not only 0 to 9, and ParseGroupID
         // returns -1 for any text it can't parse.
         if (Char.IsDigit(e.KeyChar) == false &&
            Char.IsControl(e.KeyChar) == false)
         {
            e.Handled = true;
         }
      }

      /// <summary>
      /// Only locks controls. Setting the privilege back to true re-enables nothing here.
      /// </summary>
      private void OnManagePrivilegeChanged()
      {
         if (!ManagePrivilege)
         {
            // Chained assignment turns off all three buttons, and the next statement makes all
            // three text boxes read-only.
            mButtonAddUser.Enabled = mButtonRemoveUser.Enabled = mButtonOK.Enabled = false;
            mTextBoxGroupID.ReadOnly = mTextBoxGroupName.ReadOnly = 
               mTextBoxUser.ReadOnly = true;
         }
      }
      #endregion

     #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormEditGroup));
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.mLabelOptional = new System.Windows.Forms.Label();
         this.mLabelGroupID = new System.Windows.Forms.Label();
         this.mTextBoxGroupID = new System.Windows.Forms.TextBox();
         this.mTextBoxGroupName = new System.Windows.Forms.TextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.mButtonOK = new System.Windows.Forms.Button();
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.mTextBoxUsers = new System.Windows.Forms.TextBox();
         this.mButtonAddUser = new System.Windows.Forms.Button();
         this.mButtonRemoveUser = new System.Windows.Forms.Button();
         this.mTextBoxUser = new System.Windows.Forms.TextBox();
         this.panelEx1 = new EvteTo.CustomControls.PanelEx();
         this.staticGroupBoxUsers = new System.Windows.Forms.GroupBox();
         this.staticUserName = new System.Windows.Forms.Label();
         this.groupBox1.SuspendLayout();
         this.panelEx1.SuspendLayout();
         this.staticGroupBoxUsers.SuspendLayout();
         this.SuspendLayout();
         // 
         // groupBox1
         // 
         this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
         this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
         this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
         this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
         this.groupBox1.Controls.Add(this.mLabelOptional);
         this.groupBox1.Controls.Add(this.mLabelGroupID);
         this.groupBox1.Controls.Add(this.mTextBoxGroupID);
         this.groupBox1.Controls.Add(this.mTextBoxGroupName);
         this.groupBox1.Controls.Add(this.label1);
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
         // mLabelOptional
         // 
         this.mLabelOptional.AccessibleDescription = resources.GetString("mLabelOptional.AccessibleDescription");
         this.mLabelOptional.AccessibleName = resources.GetString("mLabelOptional.AccessibleName");
         this.mLabelOptional.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelOptional.Anchor")));
         this.mLabelOptional.AutoSize = ((bool)(resources.GetObject("mLabelOptional.AutoSize")));
         this.mLabelOptional.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelOptional.Dock")));
         this.mLabelOptional.Enabled = ((bool)(resources.GetObject("mLabelOptional.Enabled")));
         this.mLabelOptional.Font = ((System.Drawing.Font)(resources.GetObject("mLabelOptional.Font")));
         this.mLabelOptional.Image = ((System.Drawing.Image)(resources.GetObject("mLabelOptional.Image")));
         this.mLabelOptional.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelOptional.ImageAlign")));
         this.mLabelOptional.ImageIndex = ((int)(resources.GetObject("mLabelOptional.ImageIndex")));
         this.mLabelOptional.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelOptional.ImeMode")));
         this.mLabelOptional.Location = ((System.Drawing.Point)(resources.GetObject("mLabelOptional.Location")));
         this.mLabelOptional.Name = "mLabelOptional";
         this.mLabelOptional.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelOptional.RightToLeft")));
         this.mLabelOptional.Size = ((System.Drawing.Size)(resources.GetObject("mLabelOptional.Size")));
         this.mLabelOptional.TabIndex = ((int)(resources.GetObject("mLabelOptional.TabIndex")));
         this.mLabelOptional.Text = resources.GetString("mLabelOptional.Text");
         this.mLabelOptional.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelOptional.TextAlign")));
         this.mLabelOptional.Visible = ((bool)(resources.GetObject("mLabelOptional.Visible")));
         // 
         // mLabelGroupID
         // 
         this.mLabelGroupID.AccessibleDescription = resources.GetString("mLabelGroupID.AccessibleDescription");
         this.mLabelGroupID.AccessibleName = resources.GetString("mLabelGroupID.AccessibleName");
         this.mLabelGroupID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelGroupID.Anchor")));
         this.mLabelGroupID.AutoSize = ((bool)(resources.GetObject("mLabelGroupID.AutoSize")));
         this.mLabelGroupID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelGroupID.Dock")));
         this.mLabelGroupID.Enabled = ((bool)(resources.GetObject("mLabelGroupID.Enabled")));
         this.mLabelGroupID.Font = ((System.Drawing.Font)(resources.GetObject("mLabelGroupID.Font")));
         this.mLabelGroupID.Image = ((System.Drawing.Image)(resources.GetObject("mLabelGroupID.Image")));
         this.mLabelGroupID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelGroupID.ImageAlign")));
         this.mLabelGroupID.ImageIndex = ((int)(resources.GetObject("mLabelGroupID.ImageIndex")));
         this.mLabelGroupID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelGroupID.ImeMode")));
         this.mLabelGroupID.Location = ((System.Drawing.Point)(resources.GetObject("mLabelGroupID.Location")));
         this.mLabelGroupID.Name = "mLabelGroupID";
         this.mLabelGroupID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelGroupID.RightToLeft")));
         this.mLabelGroupID.Size = ((System.Drawing.Size)(resources.GetObject("mLabelGroupID.Size")));
         this.mLabelGroupID.TabIndex = ((int)(resources.GetObject("mLabelGroupID.TabIndex")));
         this.mLabelGroupID.Text = resources.GetString("mLabelGroupID.Text");
         this.mLabelGroupID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelGroupID.TextAlign")));
         this.mLabelGroupID.Visible = ((bool)(resources.GetObject("mLabelGroupID.Visible")));
         // 
         // mTextBoxGroupID
         // 
         this.mTextBoxGroupID.AccessibleDescription = resources.GetString("mTextBoxGroupID.AccessibleDescription");
         this.mTextBoxGroupID.AccessibleName = resources.GetString("mTextBoxGroupID.AccessibleName");
         this.mTextBoxGroupID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxGroupID.Anchor")));
         this.mTextBoxGroupID.AutoSize = ((bool)(resources.GetObject("mTextBoxGroupID.AutoSize")));
         this.mTextBoxGroupID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxGroupID.BackgroundImage")));
         this.mTextBoxGroupID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxGroupID.Dock")));
         this.mTextBoxGroupID.Enabled = ((bool)(resources.GetObject("mTextBoxGroupID.Enabled")));
         this.mTextBoxGroupID.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxGroupID.Font")));
         this.mTextBoxGroupID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxGroupID.ImeMode")));
         this.mTextBoxGroupID.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxGroupID.Location")));
         this.mTextBoxGroupID.MaxLength = ((int)(resources.GetObject("mTextBoxGroupID.MaxLength")));
         this.mTextBoxGroupID.Multiline = ((bool)(resources.GetObject("mTextBoxGroupID.Multiline")));
         this.mTextBoxGroupID.Name = "mTextBoxGroupID";
         this.mTextBoxGroupID.PasswordChar = ((char)(resources.GetObject("mTextBoxGroupID.PasswordChar")));
         this.mTextBoxGroupID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxGroupID.RightToLeft")));
         this.mTextBoxGroupID.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxGroupID.ScrollBars")));
         this.mTextBoxGroupID.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxGroupID.Size")));
         this.mTextBoxGroupID.TabIndex = ((int)(resources.GetObject("mTextBoxGroupID.TabIndex")));
         this.mTextBoxGroupID.Text = resources.GetString("mTextBoxGroupID.Text");
         this.mTextBoxGroupID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxGroupID.TextAlign")));
         this.mTextBoxGroupID.Visible = ((bool)(resources.GetObject("mTextBoxGroupID.Visible")));
         this.mTextBoxGroupID.WordWrap = ((bool)(resources.GetObject("mTextBoxGroupID.WordWrap")));
         this.mTextBoxGroupID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mTextBoxGroupID_KeyPress);
         this.mTextBoxGroupID.TextChanged += new System.EventHandler(this.mTextBoxGroupID_TextChanged);
         // 
         // mTextBoxGroupName
         // 
         this.mTextBoxGroupName.AccessibleDescription = resources.GetString("mTextBoxGroupName.AccessibleDescription");
         this.mTextBoxGroupName.AccessibleName = resources.GetString("mTextBoxGroupName.AccessibleName");
         this.mTextBoxGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxGroupName.Anchor")));
         this.mTextBoxGroupName.AutoSize = ((bool)(resources.GetObject("mTextBoxGroupName.AutoSize")));
         this.mTextBoxGroupName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxGroupName.BackgroundImage")));
         this.mTextBoxGroupName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxGroupName.Dock")));
         this.mTextBoxGroupName.Enabled = ((bool)(resources.GetObject("mTextBoxGroupName.Enabled")));
         this.mTextBoxGroupName.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxGroupName.Font")));
         this.mTextBoxGroupName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxGroupName.ImeMode")));
         this.mTextBoxGroupName.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxGroupName.Location")));
         this.mTextBoxGroupName.MaxLength = ((int)(resources.GetObject("mTextBoxGroupName.MaxLength")));
         this.mTextBoxGroupName.Multiline = ((bool)(resources.GetObject("mTextBoxGroupName.Multiline")));
         this.mTextBoxGroupName.Name = "mTextBoxGroupName";
         this.mTextBoxGroupName.PasswordChar = ((char)(resources.GetObject("mTextBoxGroupName.PasswordChar")));
         this.mTextBoxGroupName.ReadOnly = true;
         this.mTextBoxGroupName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxGroupName.RightToLeft")));
         this.mTextBoxGroupName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxGroupName.ScrollBars")));
         this.mTextBoxGroupName.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxGroupName.Size")));
         this.mTextBoxGroupName.TabIndex = ((int)(resources.GetObject("mTextBoxGroupName.TabIndex")));
         this.mTextBoxGroupName.Text = resources.GetString("mTextBoxGroupName.Text");
         this.mTextBoxGroupName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxGroupName.TextAlign")));
         this.mTextBoxGroupName.Visible = ((bool)(resources.GetObject("mTextBoxGroupName.Visible")));
         this.mTextBoxGroupName.WordWrap = ((bool)(resources.GetObject("mTextBoxGroupName.WordWrap")));
         this.mTextBoxGroupName.TextChanged += new System.EventHandler(this.mTextBoxGroupName_TextChanged);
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
         // mTextBoxUsers
         // 
         this.mTextBoxUsers.AccessibleDescription = resources.GetString("mTextBoxUsers.AccessibleDescription");
         this.mTextBoxUsers.AccessibleName = resources.GetString("mTextBoxUsers.AccessibleName");
         this.mTextBoxUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxUsers.Anchor")));
         this.mTextBoxUsers.AutoSize = ((bool)(resources.GetObject("mTextBoxUsers.AutoSize")));
         this.mTextBoxUsers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxUsers.BackgroundImage")));
         this.mTextBoxUsers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxUsers.Dock")));
         this.mTextBoxUsers.Enabled = ((bool)(resources.GetObject("mTextBoxUsers.Enabled")));
         this.mTextBoxUsers.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxUsers.Font")));
         this.mTextBoxUsers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxUsers.ImeMode")));
         this.mTextBoxUsers.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxUsers.Location")));
         this.mTextBoxUsers.MaxLength = ((int)(resources.GetObject("mTextBoxUsers.MaxLength")));
         this.mTextBoxUsers.Multiline = ((bool)(resources.GetObject("mTextBoxUsers.Multiline")));
         this.mTextBoxUsers.Name = "mTextBoxUsers";
         this.mTextBoxUsers.PasswordChar = ((char)(resources.GetObject("mTextBoxUsers.PasswordChar")));
         this.mTextBoxUsers.ReadOnly = true;
         this.mTextBoxUsers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxUsers.RightToLeft")));
         this.mTextBoxUsers.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxUsers.ScrollBars")));
         this.mTextBoxUsers.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxUsers.Size")));
         this.mTextBoxUsers.TabIndex = ((int)(resources.GetObject("mTextBoxUsers.TabIndex")));
         this.mTextBoxUsers.Text = resources.GetString("mTextBoxUsers.Text");
         this.mTextBoxUsers.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxUsers.TextAlign")));
         this.mTextBoxUsers.Visible = ((bool)(resources.GetObject("mTextBoxUsers.Visible")));
         this.mTextBoxUsers.WordWrap = ((bool)(resources.GetObject("mTextBoxUsers.WordWrap")));
         // 
         // mButtonAddUser
         // 
         this.mButtonAddUser.AccessibleDescription = resources.GetString("mButtonAddUser.AccessibleDescription");
         this.mButtonAddUser.AccessibleName = resources.GetString("mButtonAddUser.AccessibleName");
         this.mButtonAddUser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonAddUser.Anchor")));
         this.mButtonAddUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonAddUser.BackgroundImage")));
         this.mButtonAddUser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonAddUser.Dock")));
         this.mButtonAddUser.Enabled = ((bool)(resources.GetObject("mButtonAddUser.Enabled")));
         this.mButtonAddUser.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonAddUser.FlatStyle")));
         this.mButtonAddUser.Font = ((System.Drawing.Font)(resources.GetObject("mButtonAddUser.Font")));
         this.mButtonAddUser.Image = ((System.Drawing.Image)(resources.GetObject("mButtonAddUser.Image")));
         this.mButtonAddUser.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAddUser.ImageAlign")));
         this.mButtonAddUser.ImageIndex = ((int)(resources.GetObject("mButtonAddUser.ImageIndex")));
         this.mButtonAddUser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonAddUser.ImeMode")));
         this.mButtonAddUser.Location = ((System.Drawing.Point)(resources.GetObject("mButtonAddUser.Location")));
         this.mButtonAddUser.Name = "mButtonAddUser";
         this.mButtonAddUser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonAddUser.RightToLeft")));
         this.mButtonAddUser.Size = ((System.Drawing.Size)(resources.GetObject("mButtonAddUser.Size")));
         this.mButtonAddUser.TabIndex = ((int)(resources.GetObject("mButtonAddUser.TabIndex")));
         this.mButtonAddUser.Text = resources.GetString("mButtonAddUser.Text");
         this.mButtonAddUser.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAddUser.TextAlign")));
         this.mButtonAddUser.Visible = ((bool)(resources.GetObject("mButtonAddUser.Visible")));
         this.mButtonAddUser.Click += new System.EventHandler(this.mButtonAddUser_Click);
         // 
         // mButtonRemoveUser
         // 
         this.mButtonRemoveUser.AccessibleDescription = resources.GetString("mButtonRemoveUser.AccessibleDescription");
         this.mButtonRemoveUser.AccessibleName = resources.GetString("mButtonRemoveUser.AccessibleName");
         this.mButtonRemoveUser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonRemoveUser.Anchor")));
         this.mButtonRemoveUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonRemoveUser.BackgroundImage")));
         this.mButtonRemoveUser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonRemoveUser.Dock")));
         this.mButtonRemoveUser.Enabled = ((bool)(resources.GetObject("mButtonRemoveUser.Enabled")));
         this.mButtonRemoveUser.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonRemoveUser.FlatStyle")));
         this.mButtonRemoveUser.Font = ((System.Drawing.Font)(resources.GetObject("mButtonRemoveUser.Font")));
         this.mButtonRemoveUser.Image = ((System.Drawing.Image)(resources.GetObject("mButtonRemoveUser.Image")));
         this.mButtonRemoveUser.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRemoveUser.ImageAlign")));
         this.mButtonRemoveUser.ImageIndex = ((int)(resources.GetObject("mButtonRemoveUser.ImageIndex")));
         this.mButtonRemoveUser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonRemoveUser.ImeMode")));
         this.mButtonRemoveUser.Location = ((System.Drawing.Point)(resources.GetObject("mButtonRemoveUser.Location")));
         this.mButtonRemoveUser.Name = "mButtonRemoveUser";
         this.mButtonRemoveUser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonRemoveUser.RightToLeft")));
         this.mButtonRemoveUser.Size = ((System.Drawing.Size)(resources.GetObject("mButtonRemoveUser.Size")));
         this.mButtonRemoveUser.TabIndex = ((int)(resources.GetObject("mButtonRemoveUser.TabIndex")));
         this.mButtonRemoveUser.Text = resources.GetString("mButtonRemoveUser.Text");
         this.mButtonRemoveUser.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRemoveUser.TextAlign")));
         this.mButtonRemoveUser.Visible = ((bool)(resources.GetObject("mButtonRemoveUser.Visible")));
         this.mButtonRemoveUser.Click += new System.EventHandler(this.mButtonRemoveUser_Click);
         // 
         // mTextBoxUser
         // 
         this.mTextBoxUser.AccessibleDescription = resources.GetString("mTextBoxUser.AccessibleDescription");
         this.mTextBoxUser.AccessibleName = resources.GetString("mTextBoxUser.AccessibleName");
         this.mTextBoxUser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxUser.Anchor")));
         this.mTextBoxUser.AutoSize = ((bool)(resources.GetObject("mTextBoxUser.AutoSize")));
         this.mTextBoxUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxUser.BackgroundImage")));
         this.mTextBoxUser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxUser.Dock")));
         this.mTextBoxUser.Enabled = ((bool)(resources.GetObject("mTextBoxUser.Enabled")));
         this.mTextBoxUser.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxUser.Font")));
         this.mTextBoxUser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxUser.ImeMode")));
         this.mTextBoxUser.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxUser.Location")));
         this.mTextBoxUser.MaxLength = ((int)(resources.GetObject("mTextBoxUser.MaxLength")));
         this.mTextBoxUser.Multiline = ((bool)(resources.GetObject("mTextBoxUser.Multiline")));
         this.mTextBoxUser.Name = "mTextBoxUser";
         this.mTextBoxUser.PasswordChar = ((char)(resources.GetObject("mTextBoxUser.PasswordChar")));
         this.mTextBoxUser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxUser.RightToLeft")));
         this.mTextBoxUser.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxUser.ScrollBars")));
         this.mTextBoxUser.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxUser.Size")));
         this.mTextBoxUser.TabIndex = ((int)(resources.GetObject("mTextBoxUser.TabIndex")));
         this.mTextBoxUser.Text = resources.GetString("mTextBoxUser.Text");
         this.mTextBoxUser.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxUser.TextAlign")));
         this.mTextBoxUser.Visible = ((bool)(resources.GetObject("mTextBoxUser.Visible")));
         this.mTextBoxUser.WordWrap = ((bool)(resources.GetObject("mTextBoxUser.WordWrap")));
         this.mTextBoxUser.TextChanged += new System.EventHandler(this.mTextBoxUser_TextChanged);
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
         this.panelEx1.Controls.Add(this.mTextBoxUsers);
         this.panelEx1.Controls.Add(this.staticGroupBoxUsers);
         this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
         this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
         this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
         this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
         this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
         this.panelEx1.Name = "panelEx1";
         this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
         this.panelEx1.Side = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Bottom;
         this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
         this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
         this.panelEx1.Text = resources.GetString("panelEx1.Text");
         this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
         // 
         // staticGroupBoxUsers
         // 
         this.staticGroupBoxUsers.AccessibleDescription = resources.GetString("staticGroupBoxUsers.AccessibleDescription");
         this.staticGroupBoxUsers.AccessibleName = resources.GetString("staticGroupBoxUsers.AccessibleName");
         this.staticGroupBoxUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxUsers.Anchor")));
         this.staticGroupBoxUsers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxUsers.BackgroundImage")));
         this.staticGroupBoxUsers.Controls.Add(this.staticUserName);
         this.staticGroupBoxUsers.Controls.Add(this.mButtonAddUser);
         this.staticGroupBoxUsers.Controls.Add(this.mButtonRemoveUser);
         this.staticGroupBoxUsers.Controls.Add(this.mTextBoxUser);
         this.staticGroupBoxUsers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxUsers.Dock")));
         this.staticGroupBoxUsers.Enabled = ((bool)(resources.GetObject("staticGroupBoxUsers.Enabled")));
         this.staticGroupBoxUsers.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxUsers.Font")));
         this.staticGroupBoxUsers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxUsers.ImeMode")));
         this.staticGroupBoxUsers.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxUsers.Location")));
         this.staticGroupBoxUsers.Name = "staticGroupBoxUsers";
         this.staticGroupBoxUsers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxUsers.RightToLeft")));
         this.staticGroupBoxUsers.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxUsers.Size")));
         this.staticGroupBoxUsers.TabIndex = ((int)(resources.GetObject("staticGroupBoxUsers.TabIndex")));
         this.staticGroupBoxUsers.TabStop = false;
         this.staticGroupBoxUsers.Text = resources.GetString("staticGroupBoxUsers.Text");
         this.staticGroupBoxUsers.Visible = ((bool)(resources.GetObject("staticGroupBoxUsers.Visible")));
         // 
         // staticUserName
         // 
         this.staticUserName.AccessibleDescription = resources.GetString("staticUserName.AccessibleDescription");
         this.staticUserName.AccessibleName = resources.GetString("staticUserName.AccessibleName");
         this.staticUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticUserName.Anchor")));
         this.staticUserName.AutoSize = ((bool)(resources.GetObject("staticUserName.AutoSize")));
         this.staticUserName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticUserName.Dock")));
         this.staticUserName.Enabled = ((bool)(resources.GetObject("staticUserName.Enabled")));
         this.staticUserName.Font = ((System.Drawing.Font)(resources.GetObject("staticUserName.Font")));
         this.staticUserName.Image = ((System.Drawing.Image)(resources.GetObject("staticUserName.Image")));
         this.staticUserName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUserName.ImageAlign")));
         this.staticUserName.ImageIndex = ((int)(resources.GetObject("staticUserName.ImageIndex")));
         this.staticUserName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticUserName.ImeMode")));
         this.staticUserName.Location = ((System.Drawing.Point)(resources.GetObject("staticUserName.Location")));
         this.staticUserName.Name = "staticUserName";
         this.staticUserName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticUserName.RightToLeft")));
         this.staticUserName.Size = ((System.Drawing.Size)(resources.GetObject("staticUserName.Size")));
         this.staticUserName.TabIndex = ((int)(resources.GetObject("staticUserName.TabIndex")));
         this.staticUserName.Text = resources.GetString("staticUserName.Text");
         this.staticUserName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUserName.TextAlign")));
         this.staticUserName.Visible = ((bool)(resources.GetObject("staticUserName.Visible")));
         // 
         // FormEditGroup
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
         this.Name = "FormEditGroup";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.groupBox1.ResumeLayout(false);
         this.panelEx1.ResumeLayout(false);
         this.staticGroupBoxUsers.ResumeLayout(false);
         this.ResumeLayout(false);

		}
		#endregion

   }
}
