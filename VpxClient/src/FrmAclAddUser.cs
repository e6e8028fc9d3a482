/*
 * Shows a modal dialog where the user picks users and groups from a server's user directory,
 * either from the local machine entry or from one of the domains the directory reports. Picked
 * names are collected into two semicolon-separated text boxes. The constructor fills the domain
 * list and starts an asynchronous search. UpdateUserList issues each search and keeps only the
 * newest one attached, and OnRetrieveUserGroups rebuilds the list when it returns. Add copies
 * selected rows into the user or group box, with a domain prefix. Check Names and OK both run a
 * background validation of the two boxes, and OK closes with DialogResult.OK only after validation
 * passes. The users, groups and domain properties expose the result, and static fields carry the
 * last domain and search over to the next instance.
 */
namespace VpxClient
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Text;

	using VirtualInfrastructure;
	using VpxClient.Common;
	using VpxClient.Common.Localization;
	using VpxClient.Common.Util;

	/// <summary>
	/// Summary description for FrmAclAddUser.
	/// </summary>
	public class FrmAclAddUser : System.Windows.Forms.Form
	{
      /// <summary>
      /// The name column is given three images, and these values are cast to indexes into them.
      /// PopulateUserGroups assigns User or Group, and Add reads User back to choose which box a
      /// row goes to.
      /// </summary>
      private enum aclIcons
      {
         User,
         Warning,
         Group
      };

		private EvteTo.CustomControls.ListViewEx mListDomainUsers;
		private System.Windows.Forms.ComboBox mComboboxDomain;
		private System.Windows.Forms.Label label1;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderExName;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderExDescription;
		private System.Windows.Forms.Button mButtonCancel;
		private System.Windows.Forms.Button mButtonOk;
		private System.Windows.Forms.TextBox mTxtUser;
		/// <summary>
		/// Localized label that is always the first domain item. A selection equal to it means no
		/// domain: retrieval and validation pass null, and Add adds no prefix.
		/// </summary>
		private string mLocalMachine;
		private System.Windows.Forms.TextBox mTxtSearch;
		private System.Windows.Forms.Button mButtonSearch;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox mTxtGroup;
		private System.Windows.Forms.Button mButtonAdd;
		/// <summary>
		/// Set to false only when the constructor throws, which makes OnActivated cancel and close
		/// the form.
		/// </summary>
		private bool mOK = true;
		private System.Windows.Forms.ComboBox mListOrderCombo;
		private bool mInitializing = false;
		private System.Windows.Forms.Label label2;
		private Vmomi.AuthorizationManager mAuthManager;
		private System.Windows.Forms.Label label5;
		private Vmomi.UserDirectory mUserDirectory;
		/// <summary>
		/// Set once in the constructor. UpdateUserList passes its negation as the last flag of
		/// every search.
		/// </summary>
		private bool mDisableGroups = false;
      /// <summary>
      /// The newest outstanding search, or null when none is pending. It is cleared by its own
      /// return handler, by UpdateUserList before a new request, and by Dispose.
      /// </summary>
      private VirtualInfrastructure.MethodInvocation mPopulateListMethodInvoc = null;
      private System.Windows.Forms.Label mRetrievingMessage;
	   private System.Windows.Forms.Button mButtonCheckNames;
	   private System.Windows.Forms.GroupBox groupBox1;
      /// <summary>
      /// The validation in progress, or null. It is cleared when the result is processed and
      /// aborted if the form closes first.
      /// </summary>
      private ActiveDirectoryValidator mActiveValidator = null;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Entries are not trimmed. "a; b" yields "a" and " b", and an empty box yields a single
		/// empty string.
		/// </summary>
		public string[] users {
			get {
				string[] allUsers = mTxtUser.Text.Split(';');
				return allUsers;
			}
      }
		/// <summary>
		/// Splits the group box exactly as users splits the user box, so untrimmed entries and a
		/// single empty string for an empty box apply here too.
		/// </summary>
		public string[] groups {
			get {
				string[] allUsers = mTxtGroup.Text.Split(';');
				return allUsers;
			}
		}
		/// <summary>
		/// Returns "" for the local machine, while retrieval and validation pass null for it.
		/// </summary>
		public string domain {
			get {
				if (mComboboxDomain.SelectedItem.ToString() != mLocalMachine)
					return mComboboxDomain.SelectedItem.ToString();
				return "";
			}
		}

	    /// <summary>
	    /// Builds the form, reads the authorization manager and user directory from the global
	    /// service connection, fills the domain list and starts the first search. Any exception is
	    /// shown to the user rather than thrown to the caller, and the form then cancels itself on
	    /// activation.
	    /// </summary>
	    public FrmAclAddUser(bool disableGroups)
		{
			// While this is set, the combo box change handlers skip UpdateUserList. The
			// constructor picks the domain and order first and then retrieves once.
			mInitializing = true;
			InitializeComponent();
			Helper.localizeComboValues(mListOrderCombo, "vpxClient.FrmAclAddUser.");
         Dialogs.SetDialogDisplayParams(this);
			// With groups off, the order choice is locked and the group box cannot be edited.
			if (disableGroups) {
				mDisableGroups = true; 
				mListOrderCombo.Enabled = false;
				this.Text = Resource.GetString ("ExportEvents.TitleText");
				label4.Enabled = false;
				mTxtGroup.Enabled = false;
		    }

			try {
				mAuthManager = Globals.Vmomi.ServiceContent.AuthorizationManager;
				mUserDirectory = Globals.Vmomi.ServiceContent.UserDirectory;
				mLocalMachine = Resource.GetString ("vpxClient.FrmAclAddUser.ServerB");
				// Added before the server's domains, so index 0 is always the local machine and is
				// the default selection.
				mComboboxDomain.Items.Add(mLocalMachine);
                VirtualInfrastructure.StringArray domainList = mUserDirectory.GetDomainList();
				foreach (string domain in domainList) {
					mComboboxDomain.Items.Add(domain);
				}
				mComboboxDomain.SelectedIndex = 0;
				// Restores the previous dialog's domain by matching item text. If that domain is
				// no longer listed, index 0 stays selected.
				if (gLastDomain != null) {
					for (int i =0; i < mComboboxDomain.Items.Count; i++) {
						if (mComboboxDomain.Items[i].ToString() == gLastDomain) {
							mComboboxDomain.SelectedIndex = i;
							break;
						}
					}
				}
				// Restored before UpdateUserList runs, so the first search uses the previous
				// filter.
				if (gLastSearch != null) {
					mTxtSearch.Text = gLastSearch;
				}
				// Index 1 lists users before groups. Index 0 sorts descending and every other
				// index sorts ascending.
				mListOrderCombo.SelectedIndex = 1;
				UpdateUserList();
				// Check Names and OK stay off until a box has text, which
				// mTxtUserGroup_TextChanged then tracks. Add waits for the search result.
				mButtonAdd.Enabled = false;
			    mButtonCheckNames.Enabled = false;
			    mButtonOk.Enabled = false;
			}
			catch (Exception exc) {
				Dialogs.ShowException(exc);
				mOK = false;
		   }
			// Reset outside the try block, so after a failure the combo boxes still trigger
			// searches.
			mInitializing = false;
		}

		/// <summary>
		/// Static, so the last domain and search carry over to the next instance of the dialog.
		/// They are saved only after a retrieval that did not come back empty for a non-empty
		/// search.
		/// </summary>
		private static string gLastDomain = null;
		private static string gLastSearch = null;

		protected override void OnActivated (EventArgs e)
		{
			// If the constructor failed, the form closes with Cancel the first time it is
			// activated.
			if (!mOK) {
               base.DialogResult = DialogResult.Cancel;
               Close();
            } else {
               base.OnActivated (e);
            }
		}

   protected override void Dispose( bool disposing )
   {
      if( disposing )
      {
         // Detaching the pending retrieval stops OnRetrieveUserGroups from running against
         // controls that have been disposed.
         if (mPopulateListMethodInvoc != null)
         {
            mPopulateListMethodInvoc.ReturnNotificationEnabled = false;
            mPopulateListMethodInvoc = null;
         }
         if(components != null)
         {
            components.Dispose();
         }
      }
      base.Dispose( disposing );
   }

   #region Windows Form Designer generated code
   /// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmAclAddUser));
      this.mListDomainUsers = new EvteTo.CustomControls.ListViewEx();
      this.columnHeaderExName = new EvteTo.CustomControls.ColumnHeaderEx();
      this.columnHeaderExDescription = new EvteTo.CustomControls.ColumnHeaderEx();
      this.mComboboxDomain = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.mButtonCancel = new System.Windows.Forms.Button();
      this.mButtonOk = new System.Windows.Forms.Button();
      this.mTxtUser = new System.Windows.Forms.TextBox();
      this.mTxtSearch = new System.Windows.Forms.TextBox();
      this.mButtonSearch = new System.Windows.Forms.Button();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.mTxtGroup = new System.Windows.Forms.TextBox();
      this.mButtonAdd = new System.Windows.Forms.Button();
      this.mButtonCheckNames = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.mRetrievingMessage = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.mListOrderCombo = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // mListDomainUsers
      // 
      this.mListDomainUsers.AccessibleDescription = resources.GetString("mListDomainUsers.AccessibleDescription");
      this.mListDomainUsers.AccessibleName = resources.GetString("mListDomainUsers.AccessibleName");
      this.mListDomainUsers.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListDomainUsers.Alignment")));
      this.mListDomainUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListDomainUsers.Anchor")));
      this.mListDomainUsers.AntiAliasedText = false;
      this.mListDomainUsers.AutoResizeVertical = false;
      this.mListDomainUsers.AutoSize = false;
      this.mListDomainUsers.BackColor = System.Drawing.Color.White;
      this.mListDomainUsers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListDomainUsers.BackgroundImage")));
      this.mListDomainUsers.CacheFilteredItems = false;
      this.mListDomainUsers.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.mListDomainUsers.CenterDraw = true;
      this.mListDomainUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                     this.columnHeaderExName,
                                                                                     this.columnHeaderExDescription});
      this.mListDomainUsers.ColumnsEx.Add(this.columnHeaderExName);
      this.mListDomainUsers.ColumnsEx.Add(this.columnHeaderExDescription);
      this.mListDomainUsers.DefaultFilterColumns = null;
      this.mListDomainUsers.DefaultShowFiltering = false;
      this.mListDomainUsers.DesignProp = true;
      this.mListDomainUsers.DisplayMessage = "";
      this.mListDomainUsers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListDomainUsers.Dock")));
      this.mListDomainUsers.DoubleBuffer = true;
      this.mListDomainUsers.DrawGrid = false;
      this.mListDomainUsers.EnableContextMenu = true;
      this.mListDomainUsers.Enabled = ((bool)(resources.GetObject("mListDomainUsers.Enabled")));
      this.mListDomainUsers.EnableDelete = false;
      this.mListDomainUsers.EnableDrag = true;
      this.mListDomainUsers.EnableRename = true;
      this.mListDomainUsers.EnableSetRedraw = true;
      this.mListDomainUsers.EnableSubitemSelection = false;
      this.mListDomainUsers.EndDrag = false;
      this.mListDomainUsers.EndTrack = false;
      this.mListDomainUsers.EscapeEdit = false;
      this.mListDomainUsers.Font = ((System.Drawing.Font)(resources.GetObject("mListDomainUsers.Font")));
      this.mListDomainUsers.FullRowSelect = true;
      this.mListDomainUsers.HeaderColumnsWidthProp = "";
      this.mListDomainUsers.HeaderControlHeight = 17;
      this.mListDomainUsers.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
      this.mListDomainUsers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListDomainUsers.ImeMode")));
      this.mListDomainUsers.InsertItems = false;
      this.mListDomainUsers.IntegralHeight = false;
      this.mListDomainUsers.ItemHeight = 17;
      this.mListDomainUsers.LabelWrap = ((bool)(resources.GetObject("mListDomainUsers.LabelWrap")));
      this.mListDomainUsers.Loading = false;
      this.mListDomainUsers.Location = ((System.Drawing.Point)(resources.GetObject("mListDomainUsers.Location")));
      this.mListDomainUsers.MaxLengthInlineEditing = 80;
      this.mListDomainUsers.Name = "mListDomainUsers";
      this.mListDomainUsers.OwnerDraw = false;
      this.mListDomainUsers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListDomainUsers.RightToLeft")));
      this.mListDomainUsers.SavePropWhenDestroyed = false;
      this.mListDomainUsers.SavePropWhenModified = true;
      this.mListDomainUsers.Size = ((System.Drawing.Size)(resources.GetObject("mListDomainUsers.Size")));
      this.mListDomainUsers.SortedColumnProp = "";
      this.mListDomainUsers.SubitemSelectionIndex = -1;
      this.mListDomainUsers.TabIndex = ((int)(resources.GetObject("mListDomainUsers.TabIndex")));
      this.mListDomainUsers.Text = resources.GetString("mListDomainUsers.Text");
      this.mListDomainUsers.UseHeaderFont = true;
      this.mListDomainUsers.View = System.Windows.Forms.View.Details;
      this.mListDomainUsers.Visible = ((bool)(resources.GetObject("mListDomainUsers.Visible")));
      this.mListDomainUsers.DoubleClick += new System.EventHandler(this.mListDomainUsers_DoubleClick);
      this.mListDomainUsers.SelectedIndexChanged += new System.EventHandler(this.mListDomainUsers_SelectedIndexChanged);
      // 
      // columnHeaderExName
      // 
      this.columnHeaderExName.AllowDuplicateText = true;
      this.columnHeaderExName.AntiAliasedText = false;
      this.columnHeaderExName.CanDrag = true;
      this.columnHeaderExName.CanEdit = false;
      this.columnHeaderExName.CanResize = true;
      this.columnHeaderExName.CanSort = true;
      this.columnHeaderExName.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("columnHeaderExName.ColumnImage")));
      this.columnHeaderExName.ColumnImageCount = 3;
      this.columnHeaderExName.ColumnImageCountEx = 1;
      this.columnHeaderExName.ColumnImageEx = null;
      this.columnHeaderExName.ColumnStyle = EvteTo.CustomControls.ColumnStyle.NoEdit;
      this.columnHeaderExName.Custom = false;
      this.columnHeaderExName.Disabled = false;
      this.columnHeaderExName.HeaderImage = null;
      this.columnHeaderExName.Hidden = false;
      this.columnHeaderExName.ImageOffset = 4;
      this.columnHeaderExName.IntegralHeight = false;
      this.columnHeaderExName.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
      this.columnHeaderExName.LinkColor = System.Drawing.Color.Blue;
      this.columnHeaderExName.LinkLabel = false;
      this.columnHeaderExName.SortOrder = System.Windows.Forms.SortOrder.None;
      this.columnHeaderExName.Tag = null;
      this.columnHeaderExName.Text = resources.GetString("columnHeaderExName.Text");
      this.columnHeaderExName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExName.TextAlign")));
      this.columnHeaderExName.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
      this.columnHeaderExName.TransparentColor = System.Drawing.Color.Empty;
      this.columnHeaderExName.ValidateValue = false;
      this.columnHeaderExName.Width = ((int)(resources.GetObject("columnHeaderExName.Width")));
      this.columnHeaderExName.WidthEx = 200;
      // 
      // columnHeaderExDescription
      // 
      this.columnHeaderExDescription.AllowDuplicateText = true;
      this.columnHeaderExDescription.AntiAliasedText = false;
      this.columnHeaderExDescription.CanDrag = true;
      this.columnHeaderExDescription.CanEdit = false;
      this.columnHeaderExDescription.CanResize = true;
      this.columnHeaderExDescription.CanSort = true;
      this.columnHeaderExDescription.ColumnImage = null;
      this.columnHeaderExDescription.ColumnImageCount = 1;
      this.columnHeaderExDescription.ColumnImageCountEx = 1;
      this.columnHeaderExDescription.ColumnImageEx = null;
      this.columnHeaderExDescription.ColumnStyle = EvteTo.CustomControls.ColumnStyle.NoEdit;
      this.columnHeaderExDescription.Custom = false;
      this.columnHeaderExDescription.Disabled = false;
      this.columnHeaderExDescription.HeaderImage = null;
      this.columnHeaderExDescription.Hidden = false;
      this.columnHeaderExDescription.ImageOffset = 4;
      this.columnHeaderExDescription.IntegralHeight = false;
      this.columnHeaderExDescription.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
      this.columnHeaderExDescription.LinkColor = System.Drawing.Color.Blue;
      this.columnHeaderExDescription.LinkLabel = false;
      this.columnHeaderExDescription.SortOrder = System.Windows.Forms.SortOrder.None;
      this.columnHeaderExDescription.Tag = null;
      this.columnHeaderExDescription.Text = resources.GetString("columnHeaderExDescription.Text");
      this.columnHeaderExDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExDescription.TextAlign")));
      this.columnHeaderExDescription.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
      this.columnHeaderExDescription.TransparentColor = System.Drawing.Color.Empty;
      this.columnHeaderExDescription.ValidateValue = false;
      this.columnHeaderExDescription.Width = ((int)(resources.GetObject("columnHeaderExDescription.Width")));
      this.columnHeaderExDescription.WidthEx = 200;
      // 
      // mComboboxDomain
      // 
      this.mComboboxDomain.AccessibleDescription = resources.GetString("mComboboxDomain.AccessibleDescription");
      this.mComboboxDomain.AccessibleName = resources.GetString("mComboboxDomain.AccessibleName");
      this.mComboboxDomain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboboxDomain.Anchor")));
      this.mComboboxDomain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboboxDomain.BackgroundImage")));
      this.mComboboxDomain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboboxDomain.Dock")));
      this.mComboboxDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.mComboboxDomain.Enabled = ((bool)(resources.GetObject("mComboboxDomain.Enabled")));
      this.mComboboxDomain.Font = ((System.Drawing.Font)(resources.GetObject("mComboboxDomain.Font")));
      this.mComboboxDomain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboboxDomain.ImeMode")));
      this.mComboboxDomain.IntegralHeight = ((bool)(resources.GetObject("mComboboxDomain.IntegralHeight")));
      this.mComboboxDomain.ItemHeight = ((int)(resources.GetObject("mComboboxDomain.ItemHeight")));
      this.mComboboxDomain.Location = ((System.Drawing.Point)(resources.GetObject("mComboboxDomain.Location")));
      this.mComboboxDomain.MaxDropDownItems = ((int)(resources.GetObject("mComboboxDomain.MaxDropDownItems")));
      this.mComboboxDomain.MaxLength = ((int)(resources.GetObject("mComboboxDomain.MaxLength")));
      this.mComboboxDomain.Name = "mComboboxDomain";
      this.mComboboxDomain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboboxDomain.RightToLeft")));
      this.mComboboxDomain.Size = ((System.Drawing.Size)(resources.GetObject("mComboboxDomain.Size")));
      this.mComboboxDomain.TabIndex = ((int)(resources.GetObject("mComboboxDomain.TabIndex")));
      this.mComboboxDomain.Text = resources.GetString("mComboboxDomain.Text");
      this.mComboboxDomain.Visible = ((bool)(resources.GetObject("mComboboxDomain.Visible")));
      this.mComboboxDomain.SelectedIndexChanged += new System.EventHandler(this.mComboboxDomain_SelectedIndexChanged);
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
      // mButtonOk
      // 
      this.mButtonOk.AccessibleDescription = resources.GetString("mButtonOk.AccessibleDescription");
      this.mButtonOk.AccessibleName = resources.GetString("mButtonOk.AccessibleName");
      this.mButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonOk.Anchor")));
      this.mButtonOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonOk.BackgroundImage")));
      this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.None;
      this.mButtonOk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonOk.Dock")));
      this.mButtonOk.Enabled = ((bool)(resources.GetObject("mButtonOk.Enabled")));
      this.mButtonOk.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonOk.FlatStyle")));
      this.mButtonOk.Font = ((System.Drawing.Font)(resources.GetObject("mButtonOk.Font")));
      this.mButtonOk.Image = ((System.Drawing.Image)(resources.GetObject("mButtonOk.Image")));
      this.mButtonOk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOk.ImageAlign")));
      this.mButtonOk.ImageIndex = ((int)(resources.GetObject("mButtonOk.ImageIndex")));
      this.mButtonOk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonOk.ImeMode")));
      this.mButtonOk.Location = ((System.Drawing.Point)(resources.GetObject("mButtonOk.Location")));
      this.mButtonOk.Name = "mButtonOk";
      this.mButtonOk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonOk.RightToLeft")));
      this.mButtonOk.Size = ((System.Drawing.Size)(resources.GetObject("mButtonOk.Size")));
      this.mButtonOk.TabIndex = ((int)(resources.GetObject("mButtonOk.TabIndex")));
      this.mButtonOk.Text = resources.GetString("mButtonOk.Text");
      this.mButtonOk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOk.TextAlign")));
      this.mButtonOk.Visible = ((bool)(resources.GetObject("mButtonOk.Visible")));
      this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
      // 
      // mTxtUser
      // 
      this.mTxtUser.AccessibleDescription = resources.GetString("mTxtUser.AccessibleDescription");
      this.mTxtUser.AccessibleName = resources.GetString("mTxtUser.AccessibleName");
      this.mTxtUser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtUser.Anchor")));
      this.mTxtUser.AutoSize = ((bool)(resources.GetObject("mTxtUser.AutoSize")));
      this.mTxtUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtUser.BackgroundImage")));
      this.mTxtUser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtUser.Dock")));
      this.mTxtUser.Enabled = ((bool)(resources.GetObject("mTxtUser.Enabled")));
      this.mTxtUser.Font = ((System.Drawing.Font)(resources.GetObject("mTxtUser.Font")));
      this.mTxtUser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtUser.ImeMode")));
      this.mTxtUser.Location = ((System.Drawing.Point)(resources.GetObject("mTxtUser.Location")));
      this.mTxtUser.MaxLength = ((int)(resources.GetObject("mTxtUser.MaxLength")));
      this.mTxtUser.Multiline = ((bool)(resources.GetObject("mTxtUser.Multiline")));
      this.mTxtUser.Name = "mTxtUser";
      this.mTxtUser.PasswordChar = ((char)(resources.GetObject("mTxtUser.PasswordChar")));
      this.mTxtUser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtUser.RightToLeft")));
      this.mTxtUser.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtUser.ScrollBars")));
      this.mTxtUser.Size = ((System.Drawing.Size)(resources.GetObject("mTxtUser.Size")));
      this.mTxtUser.TabIndex = ((int)(resources.GetObject("mTxtUser.TabIndex")));
      this.mTxtUser.Text = resources.GetString("mTxtUser.Text");
      this.mTxtUser.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtUser.TextAlign")));
      this.mTxtUser.Visible = ((bool)(resources.GetObject("mTxtUser.Visible")));
      this.mTxtUser.WordWrap = ((bool)(resources.GetObject("mTxtUser.WordWrap")));
      this.mTxtUser.TextChanged += new System.EventHandler(this.mTxtUserGroup_TextChanged);
      // 
      // mTxtSearch
      // 
      this.mTxtSearch.AccessibleDescription = resources.GetString("mTxtSearch.AccessibleDescription");
      this.mTxtSearch.AccessibleName = resources.GetString("mTxtSearch.AccessibleName");
      this.mTxtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtSearch.Anchor")));
      this.mTxtSearch.AutoSize = ((bool)(resources.GetObject("mTxtSearch.AutoSize")));
      this.mTxtSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtSearch.BackgroundImage")));
      this.mTxtSearch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtSearch.Dock")));
      this.mTxtSearch.Enabled = ((bool)(resources.GetObject("mTxtSearch.Enabled")));
      this.mTxtSearch.Font = ((System.Drawing.Font)(resources.GetObject("mTxtSearch.Font")));
      this.mTxtSearch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtSearch.ImeMode")));
      this.mTxtSearch.Location = ((System.Drawing.Point)(resources.GetObject("mTxtSearch.Location")));
      this.mTxtSearch.MaxLength = ((int)(resources.GetObject("mTxtSearch.MaxLength")));
      this.mTxtSearch.Multiline = ((bool)(resources.GetObject("mTxtSearch.Multiline")));
      this.mTxtSearch.Name = "mTxtSearch";
      this.mTxtSearch.PasswordChar = ((char)(resources.GetObject("mTxtSearch.PasswordChar")));
      this.mTxtSearch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtSearch.RightToLeft")));
      this.mTxtSearch.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtSearch.ScrollBars")));
      this.mTxtSearch.Size = ((System.Drawing.Size)(resources.GetObject("mTxtSearch.Size")));
      this.mTxtSearch.TabIndex = ((int)(resources.GetObject("mTxtSearch.TabIndex")));
      this.mTxtSearch.Text = resources.GetString("mTxtSearch.Text");
      this.mTxtSearch.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtSearch.TextAlign")));
      this.mTxtSearch.Visible = ((bool)(resources.GetObject("mTxtSearch.Visible")));
      this.mTxtSearch.WordWrap = ((bool)(resources.GetObject("mTxtSearch.WordWrap")));
      // 
      // mButtonSearch
      // 
      this.mButtonSearch.AccessibleDescription = resources.GetString("mButtonSearch.AccessibleDescription");
      this.mButtonSearch.AccessibleName = resources.GetString("mButtonSearch.AccessibleName");
      this.mButtonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonSearch.Anchor")));
      this.mButtonSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonSearch.BackgroundImage")));
      this.mButtonSearch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonSearch.Dock")));
      this.mButtonSearch.Enabled = ((bool)(resources.GetObject("mButtonSearch.Enabled")));
      this.mButtonSearch.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonSearch.FlatStyle")));
      this.mButtonSearch.Font = ((System.Drawing.Font)(resources.GetObject("mButtonSearch.Font")));
      this.mButtonSearch.Image = ((System.Drawing.Image)(resources.GetObject("mButtonSearch.Image")));
      this.mButtonSearch.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonSearch.ImageAlign")));
      this.mButtonSearch.ImageIndex = ((int)(resources.GetObject("mButtonSearch.ImageIndex")));
      this.mButtonSearch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonSearch.ImeMode")));
      this.mButtonSearch.Location = ((System.Drawing.Point)(resources.GetObject("mButtonSearch.Location")));
      this.mButtonSearch.Name = "mButtonSearch";
      this.mButtonSearch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonSearch.RightToLeft")));
      this.mButtonSearch.Size = ((System.Drawing.Size)(resources.GetObject("mButtonSearch.Size")));
      this.mButtonSearch.TabIndex = ((int)(resources.GetObject("mButtonSearch.TabIndex")));
      this.mButtonSearch.Text = resources.GetString("mButtonSearch.Text");
      this.mButtonSearch.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonSearch.TextAlign")));
      this.mButtonSearch.Visible = ((bool)(resources.GetObject("mButtonSearch.Visible")));
      this.mButtonSearch.Click += new System.EventHandler(this.mButtonSearch_Click);
      // 
      // label3
      // 
      this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
      this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
      this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
      this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
      this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
      this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
      this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
      this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
      this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
      this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
      this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
      this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
      this.label3.Name = "label3";
      this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
      this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
      this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
      this.label3.Text = resources.GetString("label3.Text");
      this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
      this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
      // 
      // label4
      // 
      this.label4.AccessibleDescription = resources.GetString("label4.AccessibleDescription");
      this.label4.AccessibleName = resources.GetString("label4.AccessibleName");
      this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label4.Anchor")));
      this.label4.AutoSize = ((bool)(resources.GetObject("label4.AutoSize")));
      this.label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label4.Dock")));
      this.label4.Enabled = ((bool)(resources.GetObject("label4.Enabled")));
      this.label4.Font = ((System.Drawing.Font)(resources.GetObject("label4.Font")));
      this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
      this.label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.ImageAlign")));
      this.label4.ImageIndex = ((int)(resources.GetObject("label4.ImageIndex")));
      this.label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label4.ImeMode")));
      this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
      this.label4.Name = "label4";
      this.label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label4.RightToLeft")));
      this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
      this.label4.TabIndex = ((int)(resources.GetObject("label4.TabIndex")));
      this.label4.Text = resources.GetString("label4.Text");
      this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
      this.label4.Visible = ((bool)(resources.GetObject("label4.Visible")));
      // 
      // mTxtGroup
      // 
      this.mTxtGroup.AccessibleDescription = resources.GetString("mTxtGroup.AccessibleDescription");
      this.mTxtGroup.AccessibleName = resources.GetString("mTxtGroup.AccessibleName");
      this.mTxtGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtGroup.Anchor")));
      this.mTxtGroup.AutoSize = ((bool)(resources.GetObject("mTxtGroup.AutoSize")));
      this.mTxtGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtGroup.BackgroundImage")));
      this.mTxtGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtGroup.Dock")));
      this.mTxtGroup.Enabled = ((bool)(resources.GetObject("mTxtGroup.Enabled")));
      this.mTxtGroup.Font = ((System.Drawing.Font)(resources.GetObject("mTxtGroup.Font")));
      this.mTxtGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtGroup.ImeMode")));
      this.mTxtGroup.Location = ((System.Drawing.Point)(resources.GetObject("mTxtGroup.Location")));
      this.mTxtGroup.MaxLength = ((int)(resources.GetObject("mTxtGroup.MaxLength")));
      this.mTxtGroup.Multiline = ((bool)(resources.GetObject("mTxtGroup.Multiline")));
      this.mTxtGroup.Name = "mTxtGroup";
      this.mTxtGroup.PasswordChar = ((char)(resources.GetObject("mTxtGroup.PasswordChar")));
      this.mTxtGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtGroup.RightToLeft")));
      this.mTxtGroup.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtGroup.ScrollBars")));
      this.mTxtGroup.Size = ((System.Drawing.Size)(resources.GetObject("mTxtGroup.Size")));
      this.mTxtGroup.TabIndex = ((int)(resources.GetObject("mTxtGroup.TabIndex")));
      this.mTxtGroup.Text = resources.GetString("mTxtGroup.Text");
      this.mTxtGroup.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtGroup.TextAlign")));
      this.mTxtGroup.Visible = ((bool)(resources.GetObject("mTxtGroup.Visible")));
      this.mTxtGroup.WordWrap = ((bool)(resources.GetObject("mTxtGroup.WordWrap")));
      this.mTxtGroup.TextChanged += new System.EventHandler(this.mTxtUserGroup_TextChanged);
      // 
      // mButtonAdd
      // 
      this.mButtonAdd.AccessibleDescription = resources.GetString("mButtonAdd.AccessibleDescription");
      this.mButtonAdd.AccessibleName = resources.GetString("mButtonAdd.AccessibleName");
      this.mButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonAdd.Anchor")));
      this.mButtonAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonAdd.BackgroundImage")));
      this.mButtonAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonAdd.Dock")));
      this.mButtonAdd.Enabled = ((bool)(resources.GetObject("mButtonAdd.Enabled")));
      this.mButtonAdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonAdd.FlatStyle")));
      this.mButtonAdd.Font = ((System.Drawing.Font)(resources.GetObject("mButtonAdd.Font")));
      this.mButtonAdd.Image = ((System.Drawing.Image)(resources.GetObject("mButtonAdd.Image")));
      this.mButtonAdd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAdd.ImageAlign")));
      this.mButtonAdd.ImageIndex = ((int)(resources.GetObject("mButtonAdd.ImageIndex")));
      this.mButtonAdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonAdd.ImeMode")));
      this.mButtonAdd.Location = ((System.Drawing.Point)(resources.GetObject("mButtonAdd.Location")));
      this.mButtonAdd.Name = "mButtonAdd";
      this.mButtonAdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonAdd.RightToLeft")));
      this.mButtonAdd.Size = ((System.Drawing.Size)(resources.GetObject("mButtonAdd.Size")));
      this.mButtonAdd.TabIndex = ((int)(resources.GetObject("mButtonAdd.TabIndex")));
      this.mButtonAdd.Text = resources.GetString("mButtonAdd.Text");
      this.mButtonAdd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAdd.TextAlign")));
      this.mButtonAdd.Visible = ((bool)(resources.GetObject("mButtonAdd.Visible")));
      this.mButtonAdd.Click += new System.EventHandler(this.mButtonAdd_Click);
      // 
      // mButtonCheckNames
      // 
      this.mButtonCheckNames.AccessibleDescription = resources.GetString("mButtonCheckNames.AccessibleDescription");
      this.mButtonCheckNames.AccessibleName = resources.GetString("mButtonCheckNames.AccessibleName");
      this.mButtonCheckNames.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonCheckNames.Anchor")));
      this.mButtonCheckNames.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonCheckNames.BackgroundImage")));
      this.mButtonCheckNames.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonCheckNames.Dock")));
      this.mButtonCheckNames.Enabled = ((bool)(resources.GetObject("mButtonCheckNames.Enabled")));
      this.mButtonCheckNames.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonCheckNames.FlatStyle")));
      this.mButtonCheckNames.Font = ((System.Drawing.Font)(resources.GetObject("mButtonCheckNames.Font")));
      this.mButtonCheckNames.Image = ((System.Drawing.Image)(resources.GetObject("mButtonCheckNames.Image")));
      this.mButtonCheckNames.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCheckNames.ImageAlign")));
      this.mButtonCheckNames.ImageIndex = ((int)(resources.GetObject("mButtonCheckNames.ImageIndex")));
      this.mButtonCheckNames.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonCheckNames.ImeMode")));
      this.mButtonCheckNames.Location = ((System.Drawing.Point)(resources.GetObject("mButtonCheckNames.Location")));
      this.mButtonCheckNames.Name = "mButtonCheckNames";
      this.mButtonCheckNames.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonCheckNames.RightToLeft")));
      this.mButtonCheckNames.Size = ((System.Drawing.Size)(resources.GetObject("mButtonCheckNames.Size")));
      this.mButtonCheckNames.TabIndex = ((int)(resources.GetObject("mButtonCheckNames.TabIndex")));
      this.mButtonCheckNames.Text = resources.GetString("mButtonCheckNames.Text");
      this.mButtonCheckNames.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCheckNames.TextAlign")));
      this.mButtonCheckNames.Visible = ((bool)(resources.GetObject("mButtonCheckNames.Visible")));
      this.mButtonCheckNames.Click += new System.EventHandler(this.mCheckNamesBtn_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
      this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
      this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
      this.groupBox1.Controls.Add(this.mRetrievingMessage);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.mTxtSearch);
      this.groupBox1.Controls.Add(this.mListOrderCombo);
      this.groupBox1.Controls.Add(this.mButtonSearch);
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
      // mRetrievingMessage
      // 
      this.mRetrievingMessage.AccessibleDescription = resources.GetString("mRetrievingMessage.AccessibleDescription");
      this.mRetrievingMessage.AccessibleName = resources.GetString("mRetrievingMessage.AccessibleName");
      this.mRetrievingMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRetrievingMessage.Anchor")));
      this.mRetrievingMessage.AutoSize = ((bool)(resources.GetObject("mRetrievingMessage.AutoSize")));
      this.mRetrievingMessage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRetrievingMessage.Dock")));
      this.mRetrievingMessage.Enabled = ((bool)(resources.GetObject("mRetrievingMessage.Enabled")));
      this.mRetrievingMessage.Font = ((System.Drawing.Font)(resources.GetObject("mRetrievingMessage.Font")));
      this.mRetrievingMessage.Image = ((System.Drawing.Image)(resources.GetObject("mRetrievingMessage.Image")));
      this.mRetrievingMessage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRetrievingMessage.ImageAlign")));
      this.mRetrievingMessage.ImageIndex = ((int)(resources.GetObject("mRetrievingMessage.ImageIndex")));
      this.mRetrievingMessage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRetrievingMessage.ImeMode")));
      this.mRetrievingMessage.Location = ((System.Drawing.Point)(resources.GetObject("mRetrievingMessage.Location")));
      this.mRetrievingMessage.Name = "mRetrievingMessage";
      this.mRetrievingMessage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRetrievingMessage.RightToLeft")));
      this.mRetrievingMessage.Size = ((System.Drawing.Size)(resources.GetObject("mRetrievingMessage.Size")));
      this.mRetrievingMessage.TabIndex = ((int)(resources.GetObject("mRetrievingMessage.TabIndex")));
      this.mRetrievingMessage.Text = resources.GetString("mRetrievingMessage.Text");
      this.mRetrievingMessage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRetrievingMessage.TextAlign")));
      this.mRetrievingMessage.Visible = ((bool)(resources.GetObject("mRetrievingMessage.Visible")));
      // 
      // label5
      // 
      this.label5.AccessibleDescription = resources.GetString("label5.AccessibleDescription");
      this.label5.AccessibleName = resources.GetString("label5.AccessibleName");
      this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
      this.label5.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
      this.label5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label5.Dock")));
      this.label5.Enabled = ((bool)(resources.GetObject("label5.Enabled")));
      this.label5.Font = ((System.Drawing.Font)(resources.GetObject("label5.Font")));
      this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
      this.label5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.ImageAlign")));
      this.label5.ImageIndex = ((int)(resources.GetObject("label5.ImageIndex")));
      this.label5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label5.ImeMode")));
      this.label5.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
      this.label5.Name = "label5";
      this.label5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label5.RightToLeft")));
      this.label5.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
      this.label5.TabIndex = ((int)(resources.GetObject("label5.TabIndex")));
      this.label5.Text = resources.GetString("label5.Text");
      this.label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
      this.label5.Visible = ((bool)(resources.GetObject("label5.Visible")));
      // 
      // mListOrderCombo
      // 
      this.mListOrderCombo.AccessibleDescription = resources.GetString("mListOrderCombo.AccessibleDescription");
      this.mListOrderCombo.AccessibleName = resources.GetString("mListOrderCombo.AccessibleName");
      this.mListOrderCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListOrderCombo.Anchor")));
      this.mListOrderCombo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListOrderCombo.BackgroundImage")));
      this.mListOrderCombo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListOrderCombo.Dock")));
      this.mListOrderCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.mListOrderCombo.Enabled = ((bool)(resources.GetObject("mListOrderCombo.Enabled")));
      this.mListOrderCombo.Font = ((System.Drawing.Font)(resources.GetObject("mListOrderCombo.Font")));
      this.mListOrderCombo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListOrderCombo.ImeMode")));
      this.mListOrderCombo.IntegralHeight = ((bool)(resources.GetObject("mListOrderCombo.IntegralHeight")));
      this.mListOrderCombo.ItemHeight = ((int)(resources.GetObject("mListOrderCombo.ItemHeight")));
      this.mListOrderCombo.Items.AddRange(new object[] {
                                                        resources.GetString("mListOrderCombo.Items"),
                                                        resources.GetString("mListOrderCombo.Items1"),
                                                        resources.GetString("mListOrderCombo.Items2")});
      this.mListOrderCombo.Location = ((System.Drawing.Point)(resources.GetObject("mListOrderCombo.Location")));
      this.mListOrderCombo.MaxDropDownItems = ((int)(resources.GetObject("mListOrderCombo.MaxDropDownItems")));
      this.mListOrderCombo.MaxLength = ((int)(resources.GetObject("mListOrderCombo.MaxLength")));
      this.mListOrderCombo.Name = "mListOrderCombo";
      this.mListOrderCombo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListOrderCombo.RightToLeft")));
      this.mListOrderCombo.Size = ((System.Drawing.Size)(resources.GetObject("mListOrderCombo.Size")));
      this.mListOrderCombo.TabIndex = ((int)(resources.GetObject("mListOrderCombo.TabIndex")));
      this.mListOrderCombo.Text = resources.GetString("mListOrderCombo.Text");
      this.mListOrderCombo.Visible = ((bool)(resources.GetObject("mListOrderCombo.Visible")));
      this.mListOrderCombo.SelectedIndexChanged += new System.EventHandler(this.mListOrderCombo_SelectedIndexChanged);
      // 
      // label2
      // 
      this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
      this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
      this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
      this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
      this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
      this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
      this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
      this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
      this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
      this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
      this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
      this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
      this.label2.Name = "label2";
      this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
      this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
      this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
      this.label2.Text = resources.GetString("label2.Text");
      this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
      this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
      // 
      // FrmAclAddUser
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
      this.Controls.Add(this.label2);
      this.Controls.Add(this.mButtonCheckNames);
      this.Controls.Add(this.mButtonAdd);
      this.Controls.Add(this.mTxtUser);
      this.Controls.Add(this.mTxtGroup);
      this.Controls.Add(this.mButtonCancel);
      this.Controls.Add(this.mButtonOk);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.mComboboxDomain);
      this.Controls.Add(this.mListDomainUsers);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.groupBox1);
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
      this.Name = "FrmAclAddUser";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.ShowInTaskbar = false;
      this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
      this.Text = resources.GetString("$this.Text");
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
		#endregion



		/// <summary>
		/// Adds one row per result of the requested kind, with the principal in column 0 and the
		/// full name in column 1.
		/// </summary>
		private void PopulateUserGroups(Vmomi.UserSearchResultArray userGroups, bool usersFirst) {
			// For example, with usersFirst false a user row is skipped and a group row is added
			// with the Group icon.
			foreach (Vmomi.UserSearchResult userGroup in userGroups) {
				if ((usersFirst && userGroup.Group) || 
					(!usersFirst && !userGroup.Group))
					continue;
				System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
				mListDomainUsers.SetItemTag(item, null);

				EvteTo.CustomControls.TextObject listObject = 
					this.mListDomainUsers.AddTextSubItem(item, "", 0, userGroup.Principal);
				if (usersFirst && !userGroup.Group) 
					listObject.ImageIndex =(int) aclIcons.User;
				else if (!usersFirst && userGroup.Group) 
					listObject.ImageIndex =(int) aclIcons.Group;
	
				// Column 1 holds the full name. The row is added with the sort order that
				// OnRetrieveUserGroups set before calling this.
				mListDomainUsers.AddTextSubItem(item, "", 1, userGroup.FullName);
				this.mListDomainUsers.Items.Add(item);
			}
		}

		
		/// <summary>
		/// Starts an asynchronous search and returns at once. The list is rebuilt later, when
		/// OnRetrieveUserGroups runs through handler h.
		/// </summary>
		private void UpdateUserList() {
			string domainName = mComboboxDomain.SelectedItem.ToString();
			string domain = (domainName == mLocalMachine) ? null : domainName;
			// The trimmed text is written back to the box, so the requested string and the one
			// later saved as gLastSearch match what is shown.
			mTxtSearch.Text = mTxtSearch.Text.Trim();
			string searchString = mTxtSearch.Text;
			// Turning off return notification detaches the earlier request, so its late result
			// cannot replace the list built for the newest domain, search or order.
			if (mPopulateListMethodInvoc != null) {
            mPopulateListMethodInvoc.ReturnNotificationEnabled = false;
            mPopulateListMethodInvoc = null;
         }
         MethodInvocationReturnHandler h = new MethodInvocationReturnHandler(OnRetrieveUserGroups);

			// Groups are requested unless the dialog was opened with groups disabled.
			mPopulateListMethodInvoc = mUserDirectory.RetrieveUserGroups(domain, searchString,  null, null, false, true, 
				(mDisableGroups == true?false:true), h);

         // The visible message also keeps mListDomainUsers_SelectedIndexChanged from enabling Add
         // until the result arrives.
         mRetrievingMessage.Visible = true;
			mButtonAdd.Enabled = false;
      }

      /// <summary>
      /// Runs when the attached search returns. Older searches were detached, so this call always
      /// belongs to the newest one. Domain and search are read from the controls at return time and
      /// are used for the empty-result check and the values that are saved.
      /// </summary>
      private void OnRetrieveUserGroups(MethodInvocation method)
      {
        mPopulateListMethodInvoc = null;
        mRetrievingMessage.Visible = false;
	      string domainName = mComboboxDomain.SelectedItem.ToString();
        mTxtSearch.Text = this.mTxtSearch.Text.Trim();
        string searchString = this.mTxtSearch.Text;

        // On error the list is emptied and Add is re-enabled so the dialog stays usable.
        if (method.Error != null)  {
					mListDomainUsers.RemoveItems(false);
					Dialogs.ShowException(method.Error);
					Cursor.Current = Cursors.Arrow;
          mButtonAdd.Enabled = true;
          return;
        } 
         
        // The as-cast yields null for any return value that is not a UserSearchResultArray.
        Vmomi.UserSearchResultArray userGroups = method.ReturnValue as Vmomi.UserSearchResultArray;
        // A missing result leaves the old list in place and Add disabled.
        if (userGroups == null) return;
        
        try {
					Cursor.Current = Cursors.WaitCursor;

					mListDomainUsers.RemoveItems(false);
					if (mListOrderCombo.SelectedIndex == 0)
						this.mListDomainUsers.Sorting = SortOrder.Descending;
					else 
						this.mListDomainUsers.Sorting = SortOrder.Ascending;

					// For example, index 2 gives usersFirst false, so groups are added before
					// users.
					bool usersFirst = (mListOrderCombo.SelectedIndex == 1);
					// Two passes: the first adds only one kind and the second adds the other. An
					// icon is set only for the kind that matches its pass. Add relies on that icon
					// to tell users from groups.
					PopulateUserGroups(userGroups, usersFirst);
					PopulateUserGroups(userGroups, !usersFirst);
			 } catch {

            }
					// Reached whether or not filling the list threw, so the cursor is always
					// restored and Add is re-enabled.
					Cursor.Current = Cursors.Arrow;
          mButtonAdd.Enabled = true;
	  
          // Just show a dialog instead of throwing an exception, because ShowException
          // sets the return value to 'OK' after the exception string is displayed,
          // which closes the dialog.
	        if ((searchString.Length > 0) && (userGroups.Count == 0)) {
				    System.Windows.Forms.MessageBox.Show(Resource.GetString ("vpxClient.FrmAclAddUser.NoUsersOrGroups"),
					    Resource.GetString ("vpxClient.FrmAclAddUser.SelectUsersOrGroups"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				    return;	
	        }
		        gLastDomain = domainName;
		        gLastSearch = searchString;
      }
    
      /// <summary>
      /// Changing the domain starts a new search at once and detaches any search still pending.
      /// </summary>
      private void mComboboxDomain_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!mInitializing)
				UpdateUserList();
		}

		/// <summary>
		/// The order is applied only when a result is processed, so changing it also starts a new
		/// search.
		/// </summary>
		private void mListOrderCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!mInitializing)
				UpdateUserList();
		}

		private void mButtonSearch_Click(object sender, System.EventArgs e)
		{
			UpdateUserList();
		}

		/// <summary>
		/// When the selection becomes empty, Add keeps its current state. Clicking it then loops
		/// over no rows and only clears the selection.
		/// </summary>
		private void mListDomainUsers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Add stays disabled while a retrieval is in progress, even if rows are selected.
			if (this.mListDomainUsers.SelectedItems.Count > 0 && mRetrievingMessage.Visible == false)
				mButtonAdd.Enabled = (this.mListDomainUsers.SelectedItems.Count > 0);
		}

		/// <summary>
		/// A double-click adds the selected rows exactly as the Add button does.
		/// </summary>
		private void mListDomainUsers_DoubleClick(object sender, System.EventArgs e)
		{
			mButtonAdd_Click(sender, e);
		}

		/// <summary>
		/// Appends each selected row to the user or group box unless an equal entry is already
		/// there, then clears the selection.
		/// </summary>
		private void mButtonAdd_Click(object sender, System.EventArgs e)
		{
			// Both boxes are split once before the loop, so duplicates are checked against the
			// text as it was when the click began.
			string[] allUsers = mTxtUser.Text.Split(';');
			string[] allGroups = mTxtGroup.Text.Split(';');
			foreach (System.Windows.Forms.ListViewItem item in mListDomainUsers.SelectedItems) {
				EvteTo.CustomControls.TextObject listObject = (EvteTo.CustomControls.TextObject) this.mListDomainUsers.GetObject (
					item, item.SubItems[0]);
				// Anything without the User icon goes to the group box.
				if (listObject.ImageIndex == (int)aclIcons.User) {
					string newUser = "";
					// Names from the local machine entry get no domain prefix. Otherwise the
					// result looks like "DOM\alice".
					if (this.mComboboxDomain.Text != this.mLocalMachine) {
						newUser += mComboboxDomain.Text;
						newUser +="\\";
					}
					newUser += item.Text;
					// Entries are trimmed before comparing because they are joined with "; ". For
					// example, "DOM\alice; bob" splits into "DOM\alice" and " bob", and both still
					// match a repeated pick.
					foreach (string s in allUsers) {
						if (s.Trim() == newUser) newUser = "";
					}
					if (newUser != "") {
					// The separator goes in only when text is already present, so the box never
					// starts with "; ".
					if (mTxtUser.Text.Length != 0)
						mTxtUser.Text += "; ";
					mTxtUser.Text += newUser;
					}
				} else {
					// Mirrors the user branch, using the group box and its own split list.
					string newGroup = "";
					if (this.mComboboxDomain.Text != this.mLocalMachine) {
						newGroup += mComboboxDomain.Text;
						newGroup +="\\";
					}
					newGroup += item.Text;
					foreach (string s in allGroups) {
						if (s.Trim() == newGroup) newGroup = "";
					}
					if (newGroup != "") {
					if (mTxtGroup.Text.Length != 0)
						mTxtGroup.Text += "; ";
					mTxtGroup.Text += newGroup;
					}
				}
			}
			// Clearing the selection fires SelectedIndexChanged, which leaves Add as it is because
			// no rows remain selected.
			mListDomainUsers.SelectedItems.Clear();
		}
		
		/// <summary>
    ///  BeginValidateUsers - non-blocking version of verification method
    /// This will validate the current user/group lists
    /// 
		/// </summary>
		private void BeginValidateUsers () 
		{
			// Used by Check Names and by Enter. Its callback only reports errors and never closes
			// the dialog.
			BeginValidateUsers (new ActiveDirectoryValidator.CompletedHandler (ValidateUsersCallback));
		}

    ///  BeginValidateUsers
    ///  non-blocking version of verification method
    ///  Verifies that we have a good username
    ///  
    ///  Callback is a delegate for this validation to call with results
    ///  and it is setup by the caller.
    /// 


		private void BeginValidateUsers (ActiveDirectoryValidator.CompletedHandler callback)
		{
			// These controls stay disabled until ProcessActiveDirResult runs from the validator's
			// callback and re-enables them.
			this.Cursor = Cursors.WaitCursor;
			mComboboxDomain.Enabled = false;
			mButtonOk.Enabled = false;
			mButtonSearch.Enabled = false;
			this.mButtonAdd.Enabled = false;
			this.mButtonCheckNames.Enabled = false;
			mRetrievingMessage.Text = Resource.GetString ("vpxClient.FrmAclAddUser.ValidatingUsersAndGroups");
			mRetrievingMessage.Visible = true;
			// Pumps messages so the disabled controls and the validating message are drawn before
			// the check starts.
			Application.DoEvents ();

			// Applies the same local-machine-to-null mapping as UpdateUserList.
			string domName = this.mComboboxDomain.SelectedItem.ToString ();
			string domain = (domName == this.mLocalMachine)? null : domName;
			// The raw text of both boxes is passed unsplit, semicolons and spaces included.
			this.mActiveValidator = ActiveDirectoryValidator.BeginValidate (
                                                                        this.mTxtUser.Text, 
                                                                        this.mTxtGroup.Text, 
                                                                        domain, 
                                                                        callback);
		}

      // when we are the callback
		private void ValidateUsersCallback (ActiveDirectoryValidator val)
		{
      // Passing true selects the verify-style failure message. The return value is not needed
      // because this path never closes the form.
      ProcessActiveDirResult (val, true);
		}

    // Process the result, and pop up some dialogs
		// returns true on success/false try again
		private bool ProcessActiveDirResult (ActiveDirectoryValidator val, bool isVerify)
		{
			// OK and Check Names are re-enabled without rechecking the boxes. The next text change
			// recomputes them.
			this.mActiveValidator = null;
			mComboboxDomain.Enabled = true;
			mButtonOk.Enabled = true;
			mButtonSearch.Enabled = true;
			this.mButtonAdd.Enabled = true;
			this.mButtonCheckNames.Enabled = true;
			mRetrievingMessage.Visible = false;
      
      // Puts back the retrieving text that BeginValidateUsers replaced, so later retrievals show
      // the right message.
      mRetrievingMessage.Text = Resource.GetString ("vpxClient.FrmAclAddUser.RetrievingUsersAndGroups");
			this.Cursor = Cursors.Default;

			// The callback expects a finished validator. FailedVerifyString serves Check Names and
			// FailedAddString serves OK.
			VpxDebug.Assert (val.IsDone);
			string err = null;
			if (val.ValidationFailed) {
				if (isVerify)
					err = val.FailedVerifyString;
				else 
					err = val.FailedAddString;

        // We need to prevent the dialog from closing for this case
        // Throw a messagebox instead.
        this.DialogResult = DialogResult.None;
        Dialogs.ShowError (
                          err,
                          Resource.GetString ("vpxClient.FrmAclAddUser.IncorrectUsername"));
        // A false result tells OkButtonValidateCallback to keep the dialog open.
        return false;
			} 
      return true;
		}

		/// <summary>
		/// Both boxes share this handler. For example, an empty user box and a group box holding
		/// "G" enable both buttons.
		/// </summary>
		private void mTxtUserGroup_TextChanged(object sender, System.EventArgs e)
		{
			// OK follows Check Names: at least one of the two boxes must be non-empty.
			this.mButtonCheckNames.Enabled = ((this.mTxtUser.Text != "") || (this.mTxtGroup.Text != ""));
			this.mButtonOk.Enabled = this.mButtonCheckNames.Enabled;
		}

		protected override bool ProcessDialogKey (Keys keyData)
		{
			// Enter in the search box runs a search instead of pressing the default button.
			// Elsewhere it runs a check while one is allowed. Otherwise the key gets normal dialog
			// handling.
			if (keyData == Keys.Enter) {
				if (this.mTxtSearch.Focused) {
					UpdateUserList ();
					return true;
				} else if (this.mButtonCheckNames.Enabled)	{
					BeginValidateUsers ();
					return true;
				}
			}
			// Other keys, and Enter while Check Names is disabled, get the default dialog
			// handling.
			return base.ProcessDialogKey (keyData);
		}

    // Callback
		private void mCheckNamesBtn_Click (object sender, System.EventArgs e)
		{
			BeginValidateUsers ();
		}

    // Callback
		private void mButtonOk_Click(object sender, System.EventArgs e)
		{
			// The button carries no DialogResult (a form closes as soon as one is set), so the
			// dialog stays open while the background check runs. OkButtonValidateCallback then
			// sets OK and closes only if validation passed.
			this.DialogResult = DialogResult.None;
			// Validation started from OK reports through OkButtonValidateCallback, so a failure
			// shows the add-style message.
			BeginValidateUsers(new ActiveDirectoryValidator.CompletedHandler (OkButtonValidateCallback));
		}

    // Callback
		private void OkButtonValidateCallback (ActiveDirectoryValidator val)
		{
      // On failure the dialog stays open with the lists as entered.
      if (!ProcessActiveDirResult (val, false))
        return;

      // Set the dialog result, and close
      this.DialogResult = DialogResult.OK;
      // Close follows the result, so the caller sees OK only after a passed validation.
      this.Close ();
		}
	
		/// <summary>
		/// Empties the search text and searches again, so the list shows unfiltered results for the
		/// selected domain.
		/// </summary>
		private void mClearBtn_Click(object sender, System.EventArgs e)
		{
			this.mTxtSearch.Text= "";
			UpdateUserList ();
		}

		protected override void OnClosed (EventArgs e)
		{
			// A validation still running is aborted, so its callback never re-enables controls or
			// sets DialogResult on a closed form.
			if (this.mActiveValidator != null)	{
				this.mActiveValidator.Abort ();
				this.mActiveValidator = null;
			}

			base.OnClosed (e);
		}

		protected override void OnLoad (EventArgs e)
		{
			// The constructor's first search has already made this label visible. This line puts
			// the localized retrieving text on it before the form is shown.
			mRetrievingMessage.Text = Resource.GetString ("vpxClient.FrmAclAddUser.RetrievingUsersAndGroups");
			base.OnLoad (e);
		}

	}	
	  
}
