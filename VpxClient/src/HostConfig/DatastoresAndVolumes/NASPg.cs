/*
 * Collects an NFS server name, folder, volume label and datastore name on one wizard page and
 * hands them to the hosting AddDatastoreWizard. Every text box's TextChanged handler reruns
 * ValidateInput, so the wizard's Next button tracks whether all four boxes hold text. ValidateData
 * copies the four strings into the parent's properties, and AddSummaryItems shows the same four
 * values as summary rows. The read-only checkbox does not go through ValidateData: its handler
 * writes to the parent at the moment it is toggled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.HostConfig;
using VpxClient.Common.Localization;


namespace VpxClient.HostConfig.DatastoresAndVolumes
{
	/// <summary>
	/// Wizard page that collects the server, folder, volume label and datastore name for a NAS
	/// datastore, plus a read-only mount choice, and passes them to AddDatastoreWizard.
	/// </summary>
	public class NASPg : VpxClient.TocWizard.TocWzPage
	{
		private System.Windows.Forms.GroupBox groupBoxProperties;
      private System.Windows.Forms.Label staticFolderNameExample;
      private System.Windows.Forms.Label staticServerNameExample;
      private System.Windows.Forms.Label staticFolder;
      private System.Windows.Forms.Label staticServerName;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.TextBox mTextDatastoreName;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.GroupBox staticGBvolLabel;
      private System.Windows.Forms.TextBox mTextVolumeLabel;
      private System.Windows.Forms.TextBox mTextFolder;
      private System.Windows.Forms.TextBox mTextServerName;
      private System.Windows.Forms.CheckBox mNFSReadonlyChBox;

		/// <summary>
		/// Only the wizard-taking constructor sets this. A page built with the parameterless
		/// constructor leaves it null, and both ValidateData and the checkbox handler dereference
		/// it.
		/// </summary>
		private AddDatastoreWizard mParent;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the controls only. Title, subtitle, TOC entry and mParent stay unset.
		/// </summary>
		public NASPg()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public NASPg( VpxClient.TocWizard.TocWizard parent ) : base ( parent )
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The cast throws InvalidCastException if this page is hosted by any wizard other than
			// AddDatastoreWizard.
			mParent = (AddDatastoreWizard)parent;

			mGroupDepth = 1;
			// Title, subtitle and TOC entry text are looked up from localized resources by key.
			mTitle = Resource.GetString( "AddDatastoreWizard.NASPage.Title" );
			mSubtitle = Resource.GetString( "AddDatastoreWizard.NASPage.SubTitle" );
			mTocEntry = Resource.GetString( "AddDatastoreWizard.NASPage.TOCentry" );


		}

		public override void OnActivate()
		{
			base.OnActivate();

         // ValidateInput below recomputes this, so returning to a page whose four fields are
         // already filled re-enables Next.
         mWizard.NextEnabled = false;
         // Focus goes to the server box first because it is the first field the user fills.
         mTextServerName.Focus();
         ValidateInput();
		}

		/// <summary>
		/// Always returns OK. Empty fields are kept out only because Next stays disabled until
		/// ValidateInput sees all four filled.
		/// </summary>
		public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // Text is passed through exactly as typed. Nothing is trimmed, and any spaces reach the
         // parent unchanged.
         mParent.NFSServerName   = mTextServerName.Text;
         mParent.NFSFolder       = mTextFolder.Text;
         mParent.VolumeName   = mTextVolumeLabel.Text;
         mParent.DatastoreName   = mTextDatastoreName.Text;
         return VpxClient.TocWizard.TocWizard.PageValidationResult.OK;
		}

		/// <summary>
		/// Appends four label/value rows in the same order ValidateData writes them, without
		/// clearing rows already in the list. The read-only choice gets no row.
		/// </summary>
		public override void AddSummaryItems( ListView list )
		{
			ListViewItem item;
			
         // Each row's first column is a localized caption and its sub-item is the current box
         // text. The text is read now, not from the parent, so it reflects the box as it stands
         // when this is called.
         item = new ListViewItem( Resource.GetString( "DatastoresAndVolumes.NASPg.Server"  ) );
			item.SubItems.Add( mTextServerName.Text );
			list.Items.Add( item );
			
         item = new ListViewItem( Resource.GetString( "DatastoresAndVolumes.NASPg.Folder" ) );
			item.SubItems.Add( mTextFolder.Text );
			list.Items.Add( item );

         item = new ListViewItem( Resource.GetString( "DatastoresAndVolumes.NASPg.VolumeLabel" ) );
			item.SubItems.Add( mTextVolumeLabel.Text );
			list.Items.Add( item );

         item = new ListViewItem( Resource.GetString( "DatastoresAndVolumes.NASPg.DatastoreName" ) );
			item.SubItems.Add( mTextDatastoreName.Text );
			list.Items.Add( item );
      }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// On the finalizer path (disposing false) only the base class runs, because the
			// contained components may already be collected.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         this.groupBoxProperties = new System.Windows.Forms.GroupBox();
         this.staticFolderNameExample = new System.Windows.Forms.Label();
         this.mTextFolder = new System.Windows.Forms.TextBox();
         this.staticServerNameExample = new System.Windows.Forms.Label();
         this.mTextServerName = new System.Windows.Forms.TextBox();
         this.staticFolder = new System.Windows.Forms.Label();
         this.staticServerName = new System.Windows.Forms.Label();
         this.mNFSReadonlyChBox = new System.Windows.Forms.CheckBox();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.mTextDatastoreName = new System.Windows.Forms.TextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.staticGBvolLabel = new System.Windows.Forms.GroupBox();
         this.mTextVolumeLabel = new System.Windows.Forms.TextBox();
         this.groupBoxProperties.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.staticGBvolLabel.SuspendLayout();
         this.SuspendLayout();
         // 
         // groupBoxProperties
         // 
         this.groupBoxProperties.AccessibleDescription = null;
         this.groupBoxProperties.AccessibleName = null;
         this.groupBoxProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
         this.groupBoxProperties.BackgroundImage = null;
         this.groupBoxProperties.Controls.Add(this.staticFolderNameExample);
         this.groupBoxProperties.Controls.Add(this.mTextFolder);
         this.groupBoxProperties.Controls.Add(this.staticServerNameExample);
         this.groupBoxProperties.Controls.Add(this.mTextServerName);
         this.groupBoxProperties.Controls.Add(this.staticFolder);
         this.groupBoxProperties.Controls.Add(this.staticServerName);
         this.groupBoxProperties.Controls.Add(this.mNFSReadonlyChBox);
         this.groupBoxProperties.Dock = System.Windows.Forms.DockStyle.None;
         this.groupBoxProperties.Enabled = System.Boolean.Parse( "True" );
         this.groupBoxProperties.Font = null;
         this.groupBoxProperties.ImeMode = System.Windows.Forms.ImeMode.Disable;
         this.groupBoxProperties.Location = new System.Drawing.Point(16, 8);
         this.groupBoxProperties.Name = "groupBoxProperties";
         this.groupBoxProperties.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.groupBoxProperties.Size = new System.Drawing.Size(376, 144);
         this.groupBoxProperties.TabIndex = 1;
         this.groupBoxProperties.TabStop = false;
         this.groupBoxProperties.Text = "NFS Mount Properties";
         this.groupBoxProperties.Visible = System.Boolean.Parse( "True" );
         // 
         // staticFolderNameExample
         // 
         this.staticFolderNameExample.AccessibleDescription = null;
         this.staticFolderNameExample.AccessibleName = null;
         this.staticFolderNameExample.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
         this.staticFolderNameExample.AutoSize = System.Boolean.Parse( "True" );
         this.staticFolderNameExample.Dock = System.Windows.Forms.DockStyle.None;
         this.staticFolderNameExample.Enabled = System.Boolean.Parse( "True" );
         this.staticFolderNameExample.Font = null;
         this.staticFolderNameExample.Image = null;
         this.staticFolderNameExample.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.staticFolderNameExample.ImageIndex = 0;
         this.staticFolderNameExample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.staticFolderNameExample.Location = new System.Drawing.Point(184, 96);
         this.staticFolderNameExample.Name = "staticFolderNameExample";
         this.staticFolderNameExample.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.staticFolderNameExample.Size = new System.Drawing.Size(160, 16);
         this.staticFolderNameExample.TabIndex = 3;
         this.staticFolderNameExample.Text = "(ex. /vols/vol0/datastore-001)";
         this.staticFolderNameExample.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.staticFolderNameExample.Visible = System.Boolean.Parse( "True" );
         // 
         // mTextFolder
         // 
         this.mTextFolder.AccessibleDescription = null;
         this.mTextFolder.AccessibleName = null;
         this.mTextFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
         this.mTextFolder.AutoSize = false;
         this.mTextFolder.BackgroundImage = null;
         this.mTextFolder.Dock = System.Windows.Forms.DockStyle.None;
         this.mTextFolder.Enabled = System.Boolean.Parse( "True" );
         this.mTextFolder.Font = null;
         this.mTextFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.mTextFolder.Location = new System.Drawing.Point(184, 72);
         this.mTextFolder.MaxLength = 39;
         this.mTextFolder.Multiline = false;
         this.mTextFolder.Name = "mTextFolder";
         this.mTextFolder.PasswordChar = '\0';
         this.mTextFolder.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.mTextFolder.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.mTextFolder.Size = new System.Drawing.Size(176, 20);
         this.mTextFolder.TabIndex = 2;
         this.mTextFolder.Text = "";
         this.mTextFolder.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.mTextFolder.Visible = System.Boolean.Parse( "True" );
         this.mTextFolder.WordWrap = System.Boolean.Parse( "True" );
         this.mTextFolder.TextChanged += new System.EventHandler( this.mTextFolder_TextChanged );
         // 
         // staticServerNameExample
         // 
         this.staticServerNameExample.AccessibleDescription = null;
         this.staticServerNameExample.AccessibleName = null;
         this.staticServerNameExample.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
         this.staticServerNameExample.AutoSize = System.Boolean.Parse( "True" );
         this.staticServerNameExample.Dock = System.Windows.Forms.DockStyle.None;
         this.staticServerNameExample.Enabled = System.Boolean.Parse( "True" );
         this.staticServerNameExample.Font = null;
         this.staticServerNameExample.Image = null;
         this.staticServerNameExample.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.staticServerNameExample.ImageIndex = 0;
         this.staticServerNameExample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.staticServerNameExample.Location = new System.Drawing.Point(184, 48);
         this.staticServerNameExample.Name = "staticServerNameExample";
         this.staticServerNameExample.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.staticServerNameExample.Size = new System.Drawing.Size(100, 16);
         this.staticServerNameExample.TabIndex = 5;
         this.staticServerNameExample.Text = "(ex. storage01)";
         this.staticServerNameExample.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.staticServerNameExample.Visible = System.Boolean.Parse( "True" );
         // 
         // mTextServerName
         // 
         this.mTextServerName.AccessibleDescription = null;
         this.mTextServerName.AccessibleName = null;
         this.mTextServerName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
         this.mTextServerName.AutoSize = false;
         this.mTextServerName.BackgroundImage = null;
         this.mTextServerName.Dock = System.Windows.Forms.DockStyle.None;
         this.mTextServerName.Enabled = System.Boolean.Parse( "True" );
         this.mTextServerName.Font = null;
         this.mTextServerName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.mTextServerName.Location = new System.Drawing.Point(184, 24);
         this.mTextServerName.MaxLength = 40;
         this.mTextServerName.Multiline = false;
         this.mTextServerName.Name = "mTextServerName";
         this.mTextServerName.PasswordChar = '\0';
         this.mTextServerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.mTextServerName.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.mTextServerName.Size = new System.Drawing.Size(176, 20);
         this.mTextServerName.TabIndex = 1;
         this.mTextServerName.Text = "";
         this.mTextServerName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.mTextServerName.Visible = System.Boolean.Parse( "True" );
         this.mTextServerName.WordWrap = System.Boolean.Parse( "True" );
         this.mTextServerName.TextChanged += new System.EventHandler( this.mTextServerName_TextChanged );
         // 
         // staticFolder
         // 
         this.staticFolder.AccessibleDescription = null;
         this.staticFolder.AccessibleName = null;
         this.staticFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
         this.staticFolder.AutoSize = System.Boolean.Parse( "True" );
         this.staticFolder.Dock = System.Windows.Forms.DockStyle.None;
         this.staticFolder.Enabled = System.Boolean.Parse( "True" );
         this.staticFolder.Font = null;
         this.staticFolder.Image = null;
         this.staticFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.staticFolder.ImageIndex = 0;
         this.staticFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.staticFolder.Location = new System.Drawing.Point(8, 72);
         this.staticFolder.Name = "staticFolder";
         this.staticFolder.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.staticFolder.Size = new System.Drawing.Size(112, 16);
         this.staticFolder.TabIndex = 2;
         this.staticFolder.Text = "Folder:";
         this.staticFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.staticFolder.Visible = System.Boolean.Parse( "True" );
         // 
         // staticServerName
         // 
         this.staticServerName.AccessibleDescription = null;
         this.staticServerName.AccessibleName = null;
         this.staticServerName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
         this.staticServerName.AutoSize = System.Boolean.Parse( "True" );
         this.staticServerName.Dock = System.Windows.Forms.DockStyle.None;
         this.staticServerName.Enabled = System.Boolean.Parse( "True" );
         this.staticServerName.Font = null;
         this.staticServerName.Image = null;
         this.staticServerName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.staticServerName.ImageIndex = 0;
         this.staticServerName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.staticServerName.Location = new System.Drawing.Point(8, 24);
         this.staticServerName.Name = "staticServerName";
         this.staticServerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.staticServerName.Size = new System.Drawing.Size(176, 16);
         this.staticServerName.TabIndex = 0;
         this.staticServerName.Text = "NFS server name or address:";
         this.staticServerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.staticServerName.Visible = System.Boolean.Parse( "True" );
         // 
         // mNFSReadonlyChBox
         // 
         this.mNFSReadonlyChBox.AccessibleDescription = null;
         this.mNFSReadonlyChBox.AccessibleName = null;
         this.mNFSReadonlyChBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
         this.mNFSReadonlyChBox.Appearance = System.Windows.Forms.Appearance.Normal;
         this.mNFSReadonlyChBox.BackgroundImage = null;
         this.mNFSReadonlyChBox.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.mNFSReadonlyChBox.Dock = System.Windows.Forms.DockStyle.None;
         this.mNFSReadonlyChBox.Enabled = System.Boolean.Parse( "True" );
         this.mNFSReadonlyChBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.mNFSReadonlyChBox.Font = null;
         this.mNFSReadonlyChBox.Image = null;
         this.mNFSReadonlyChBox.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.mNFSReadonlyChBox.ImageIndex = 0;
         this.mNFSReadonlyChBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.mNFSReadonlyChBox.Location = new System.Drawing.Point(184, 112);
         this.mNFSReadonlyChBox.Name = "mNFSReadonlyChBox";
         this.mNFSReadonlyChBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.mNFSReadonlyChBox.Size = new System.Drawing.Size(176, 24);
         this.mNFSReadonlyChBox.TabIndex = 4;
         this.mNFSReadonlyChBox.Text = "Mount NFS read only";
         this.mNFSReadonlyChBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.mNFSReadonlyChBox.Visible = System.Boolean.Parse( "True" );
         this.mNFSReadonlyChBox.CheckedChanged += new System.EventHandler( this.mNFSReadonlyChBox_CheckedChanged );
         // 
         // groupBox1
         // 
         this.groupBox1.AccessibleDescription = null;
         this.groupBox1.AccessibleName = null;
         this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
         this.groupBox1.BackgroundImage = null;
         this.groupBox1.Controls.Add(this.mTextDatastoreName);
         this.groupBox1.Controls.Add(this.label2);
         this.groupBox1.Dock = System.Windows.Forms.DockStyle.None;
         this.groupBox1.Enabled = System.Boolean.Parse( "True" );
         this.groupBox1.Font = null;
         this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.Disable;
         this.groupBox1.Location = new System.Drawing.Point(16, 216);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.groupBox1.Size = new System.Drawing.Size(376, 48);
         this.groupBox1.TabIndex = 3;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "Datastore name";
         this.groupBox1.Visible = System.Boolean.Parse( "True" );
         // 
         // mTextDatastoreName
         // 
         this.mTextDatastoreName.AccessibleDescription = null;
         this.mTextDatastoreName.AccessibleName = null;
         this.mTextDatastoreName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
         this.mTextDatastoreName.AutoSize = false;
         this.mTextDatastoreName.BackgroundImage = null;
         this.mTextDatastoreName.Dock = System.Windows.Forms.DockStyle.None;
         this.mTextDatastoreName.Enabled = System.Boolean.Parse( "True" );
         this.mTextDatastoreName.Font = null;
         this.mTextDatastoreName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.mTextDatastoreName.Location = new System.Drawing.Point(184, 16);
         this.mTextDatastoreName.MaxLength = 80;
         this.mTextDatastoreName.Multiline = false;
         this.mTextDatastoreName.Name = "mTextDatastoreName";
         this.mTextDatastoreName.PasswordChar = '\0';
         this.mTextDatastoreName.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.mTextDatastoreName.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.mTextDatastoreName.Size = new System.Drawing.Size(176, 20);
         this.mTextDatastoreName.TabIndex = 1;
         this.mTextDatastoreName.Text = "";
         this.mTextDatastoreName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.mTextDatastoreName.Visible = System.Boolean.Parse( "True" );
         this.mTextDatastoreName.WordWrap = System.Boolean.Parse( "True" );
         this.mTextDatastoreName.TextChanged += new System.EventHandler( this.mTextDatastoreName_TextChanged );
         // 
         // label2
         // 
         this.label2.AccessibleDescription = null;
         this.label2.AccessibleName = null;
         this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.label2.AutoSize = System.Boolean.Parse( "True" );
         this.label2.Dock = System.Windows.Forms.DockStyle.None;
         this.label2.Enabled = System.Boolean.Parse( "True" );
         this.label2.Font = null;
         this.label2.Image = null;
         this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.label2.ImageIndex = 0;
         this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.label2.Location = new System.Drawing.Point(8, 16);
         this.label2.Name = "label2";
         this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.label2.Size = new System.Drawing.Size(160, 16);
         this.label2.TabIndex = 2;
         this.label2.Text = "Datastore name:";
         this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.label2.Visible = System.Boolean.Parse( "True" );
         // 
         // staticGBvolLabel
         // 
         this.staticGBvolLabel.AccessibleDescription = null;
         this.staticGBvolLabel.AccessibleName = null;
         this.staticGBvolLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
         this.staticGBvolLabel.BackgroundImage = null;
         this.staticGBvolLabel.Controls.Add(this.mTextVolumeLabel);
         this.staticGBvolLabel.Dock = System.Windows.Forms.DockStyle.None;
         this.staticGBvolLabel.Enabled = System.Boolean.Parse( "True" );
         this.staticGBvolLabel.Font = null;
         this.staticGBvolLabel.ImeMode = System.Windows.Forms.ImeMode.Disable;
         this.staticGBvolLabel.Location = new System.Drawing.Point(16, 160);
         this.staticGBvolLabel.Name = "staticGBvolLabel";
         this.staticGBvolLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.staticGBvolLabel.Size = new System.Drawing.Size(376, 48);
         this.staticGBvolLabel.TabIndex = 2;
         this.staticGBvolLabel.TabStop = false;
         this.staticGBvolLabel.Text = "Datastore volume label";
         this.staticGBvolLabel.Visible = System.Boolean.Parse( "True" );
         // 
         // mTextVolumeLabel
         // 
         this.mTextVolumeLabel.AccessibleDescription = null;
         this.mTextVolumeLabel.AccessibleName = null;
         this.mTextVolumeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
         this.mTextVolumeLabel.AutoSize = false;
         this.mTextVolumeLabel.BackgroundImage = null;
         this.mTextVolumeLabel.Dock = System.Windows.Forms.DockStyle.None;
         this.mTextVolumeLabel.Enabled = System.Boolean.Parse( "True" );
         this.mTextVolumeLabel.Font = null;
         this.mTextVolumeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.mTextVolumeLabel.Location = new System.Drawing.Point(184, 16);
         this.mTextVolumeLabel.MaxLength = 80;
         this.mTextVolumeLabel.Multiline = false;
         this.mTextVolumeLabel.Name = "mTextVolumeLabel";
         this.mTextVolumeLabel.PasswordChar = '\0';
         this.mTextVolumeLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.mTextVolumeLabel.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.mTextVolumeLabel.Size = new System.Drawing.Size(176, 20);
         this.mTextVolumeLabel.TabIndex = 1;
         this.mTextVolumeLabel.Text = "";
         this.mTextVolumeLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.mTextVolumeLabel.Visible = System.Boolean.Parse( "True" );
         this.mTextVolumeLabel.WordWrap = System.Boolean.Parse( "True" );
         this.mTextVolumeLabel.TextChanged += new System.EventHandler( this.mTextVolumeLabel_TextChanged );
         // 
         // NASPg
         // 
         this.AccessibleDescription = null;
         this.AccessibleName = null;
         this.AutoScroll = System.Boolean.Parse( "True" );
         this.AutoScrollMargin = new System.Drawing.Size(0, 0);
         this.AutoScrollMinSize = new System.Drawing.Size(0, 408);
         this.BackgroundImage = null;
         this.Controls.Add(this.groupBox1);
         this.Controls.Add(this.staticGBvolLabel);
         this.Controls.Add(this.groupBoxProperties);
         this.Enabled = System.Boolean.Parse( "True" );
         this.Font = null;
         this.ImeMode = System.Windows.Forms.ImeMode.Disable;
         this.Location = new System.Drawing.Point(0, 0);
         this.Name = "NASPg";
         this.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.Size = new System.Drawing.Size(416, 296);
         this.groupBoxProperties.ResumeLayout(false);
         this.groupBox1.ResumeLayout(false);
         this.staticGBvolLabel.ResumeLayout(false);
         this.ResumeLayout(false);

      }
		#endregion

      private void ValidateInput()
      {
         // Only exact empty strings block Next. A field holding just spaces counts as filled.
         if ((mTextServerName.Text == "") ||
             (mTextFolder.Text == "") ||
             (mTextVolumeLabel.Text == "") ||
             (mTextDatastoreName.Text == "")) {
            // Leaving Next disabled is what stops the wizard from moving on. ValidateData itself
            // never rejects anything.
            mWizard.NextEnabled = false;
         } else {
            mWizard.NextEnabled = true;
         }
      }

      /// <summary>
      /// The server, folder and datastore handlers only rerun ValidateInput, so Next updates on
      /// every keystroke in any field.
      /// </summary>
      private void mTextServerName_TextChanged(object sender, System.EventArgs e)
      {
         ValidateInput();
      }

      private void mTextFolder_TextChanged(object sender, System.EventArgs e)
      {
         ValidateInput();
      }

      private void mTextVolumeLabel_TextChanged(object sender, System.EventArgs e)
      {
         ValidateInput();
         // Copying the label overwrites any datastore name the user typed, on every label edit.
         // The assignment raises the datastore box's TextChanged when the text differs, which runs
         // ValidateInput again with the new name, so the earlier call's result does not stand.
         mTextDatastoreName.Text = mTextVolumeLabel.Text;
      }

      private void mTextDatastoreName_TextChanged(object sender, System.EventArgs e)
      {
         // This also runs when the volume label handler copies text into this box, so validation
         // sees the copied name.
         ValidateInput();
      }

      private void mNFSReadonlyChBox_CheckedChanged(object sender, System.EventArgs e)
      {
         // MountReadOnly is written only when the box is toggled. If the user never touches it,
         // the parent keeps whatever value it already held.
         mParent.MountReadOnly = mNFSReadonlyChBox.Checked;
      }
   }
}
