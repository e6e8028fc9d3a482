/*
 * Lets the user name an existing virtual disk file by typing a path or by picking one in the
 * datastore browser, and stores the chosen path and its VmDiskInfo on DiskBuilder. The browse
 * button handler records the picked path and its disk info. ValidateData then accepts that record
 * without a server query if the text still matches it; otherwise it asks the datastore browser
 * whether the typed path is a disk. OnLoad refills the box from DiskBuilder. The Next button
 * follows whether the trimmed text is non-empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using VmDiskInfo = Vmomi.Host.DatastoreBrowser.VmDiskInfo;
using PageValidationResult = VpxClient.TocWizard.TocWizard.PageValidationResult;
namespace VpxClient.VMConfig.HWzInternals.HardDisk
{
   internal class HDSelectExistingDiskPage : VirtualDiskBasePage
   {
      private System.Windows.Forms.GroupBox mGroupBoxDiskFilePath;
      private System.Windows.Forms.TextBox mTextBoxDiskFilePath;
      private System.Windows.Forms.Button mButtonBroseDiskFilePath;
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      /// <summary>
      /// Set once a browse returns disk info and never cleared; paired with the next field so
      /// validation can tell whether the text still holds the browsed path.
      /// </summary>
      private bool mFileFromDatastoreBrowser = false;
      private string mFilePathFromDarastoreBrowser = string.Empty;
      /// <summary>
      /// Disk info from the last browse or the last successful existence check;
      /// ValidateVirtualDiskPath copies it to DiskBuilder.
      /// </summary>
      private VmDiskInfo mVmDiskInfo = null;

      public HDSelectExistingDiskPage() : base()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
         LoadStrings();
         base.mPageContextID = 1014;
      }

      private void LoadStrings()
      {
         base.mTitle        = Resource.GetString("HWz.VirtualDiskSelectExistingPage.Title");
         base.mSubtitle     = Resource.GetString("HWz.VirtualDiskSelectExistingPage.SubTitle");
         base.mTocEntry     = Resource.GetString("HWz.VirtualDiskSelectExistingPage.TocEntry");
         base.mSummaryOption = string.Empty;
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if( components != null )
               components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HDSelectExistingDiskPage));
         this.mGroupBoxDiskFilePath = new System.Windows.Forms.GroupBox();
         this.mButtonBroseDiskFilePath = new System.Windows.Forms.Button();
         this.mTextBoxDiskFilePath = new System.Windows.Forms.TextBox();
         this.mGroupBoxDiskFilePath.SuspendLayout();
         this.SuspendLayout();
         // 
         // mGroupBoxDiskFilePath
         // 
         this.mGroupBoxDiskFilePath.AccessibleDescription = resources.GetString("mGroupBoxDiskFilePath.AccessibleDescription");
         this.mGroupBoxDiskFilePath.AccessibleName = resources.GetString("mGroupBoxDiskFilePath.AccessibleName");
         this.mGroupBoxDiskFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGroupBoxDiskFilePath.Anchor")));
         this.mGroupBoxDiskFilePath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGroupBoxDiskFilePath.BackgroundImage")));
         this.mGroupBoxDiskFilePath.Controls.Add(this.mButtonBroseDiskFilePath);
         this.mGroupBoxDiskFilePath.Controls.Add(this.mTextBoxDiskFilePath);
         this.mGroupBoxDiskFilePath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGroupBoxDiskFilePath.Dock")));
         this.mGroupBoxDiskFilePath.Enabled = ((bool)(resources.GetObject("mGroupBoxDiskFilePath.Enabled")));
         this.mGroupBoxDiskFilePath.Font = ((System.Drawing.Font)(resources.GetObject("mGroupBoxDiskFilePath.Font")));
         this.mGroupBoxDiskFilePath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGroupBoxDiskFilePath.ImeMode")));
         this.mGroupBoxDiskFilePath.Location = ((System.Drawing.Point)(resources.GetObject("mGroupBoxDiskFilePath.Location")));
         this.mGroupBoxDiskFilePath.Name = "mGroupBoxDiskFilePath";
         this.mGroupBoxDiskFilePath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGroupBoxDiskFilePath.RightToLeft")));
         this.mGroupBoxDiskFilePath.Size = ((System.Drawing.Size)(resources.GetObject("mGroupBoxDiskFilePath.Size")));
         this.mGroupBoxDiskFilePath.TabIndex = ((int)(resources.GetObject("mGroupBoxDiskFilePath.TabIndex")));
         this.mGroupBoxDiskFilePath.TabStop = false;
         this.mGroupBoxDiskFilePath.Text = resources.GetString("mGroupBoxDiskFilePath.Text");
         this.mGroupBoxDiskFilePath.Visible = ((bool)(resources.GetObject("mGroupBoxDiskFilePath.Visible")));
         // 
         // mButtonBroseDiskFilePath
         // 
         this.mButtonBroseDiskFilePath.AccessibleDescription = resources.GetString("mButtonBroseDiskFilePath.AccessibleDescription");
         this.mButtonBroseDiskFilePath.AccessibleName = resources.GetString("mButtonBroseDiskFilePath.AccessibleName");
         this.mButtonBroseDiskFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonBroseDiskFilePath.Anchor")));
         this.mButtonBroseDiskFilePath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonBroseDiskFilePath.BackgroundImage")));
         this.mButtonBroseDiskFilePath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonBroseDiskFilePath.Dock")));
         this.mButtonBroseDiskFilePath.Enabled = ((bool)(resources.GetObject("mButtonBroseDiskFilePath.Enabled")));
         this.mButtonBroseDiskFilePath.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonBroseDiskFilePath.FlatStyle")));
         this.mButtonBroseDiskFilePath.Font = ((System.Drawing.Font)(resources.GetObject("mButtonBroseDiskFilePath.Font")));
         this.mButtonBroseDiskFilePath.Image = ((System.Drawing.Image)(resources.GetObject("mButtonBroseDiskFilePath.Image")));
         this.mButtonBroseDiskFilePath.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonBroseDiskFilePath.ImageAlign")));
         this.mButtonBroseDiskFilePath.ImageIndex = ((int)(resources.GetObject("mButtonBroseDiskFilePath.ImageIndex")));
         this.mButtonBroseDiskFilePath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonBroseDiskFilePath.ImeMode")));
         this.mButtonBroseDiskFilePath.Location = ((System.Drawing.Point)(resources.GetObject("mButtonBroseDiskFilePath.Location")));
         this.mButtonBroseDiskFilePath.Name = "mButtonBroseDiskFilePath";
         this.mButtonBroseDiskFilePath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonBroseDiskFilePath.RightToLeft")));
         this.mButtonBroseDiskFilePath.Size = ((System.Drawing.Size)(resources.GetObject("mButtonBroseDiskFilePath.Size")));
         this.mButtonBroseDiskFilePath.TabIndex = ((int)(resources.GetObject("mButtonBroseDiskFilePath.TabIndex")));
         this.mButtonBroseDiskFilePath.Text = resources.GetString("mButtonBroseDiskFilePath.Text");
         this.mButtonBroseDiskFilePath.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonBroseDiskFilePath.TextAlign")));
         this.mButtonBroseDiskFilePath.Visible = ((bool)(resources.GetObject("mButtonBroseDiskFilePath.Visible")));
         this.mButtonBroseDiskFilePath.Click += new System.EventHandler(this.mButtonBroseDiskFilePath_Click);
         // 
         // mTextBoxDiskFilePath
         // 
         this.mTextBoxDiskFilePath.AccessibleDescription = resources.GetString("mTextBoxDiskFilePath.AccessibleDescription");
         this.mTextBoxDiskFilePath.AccessibleName = resources.GetString("mTextBoxDiskFilePath.AccessibleName");
         this.mTextBoxDiskFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxDiskFilePath.Anchor")));
         this.mTextBoxDiskFilePath.AutoSize = ((bool)(resources.GetObject("mTextBoxDiskFilePath.AutoSize")));
         this.mTextBoxDiskFilePath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxDiskFilePath.BackgroundImage")));
         this.mTextBoxDiskFilePath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxDiskFilePath.Dock")));
         this.mTextBoxDiskFilePath.Enabled = ((bool)(resources.GetObject("mTextBoxDiskFilePath.Enabled")));
         this.mTextBoxDiskFilePath.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxDiskFilePath.Font")));
         this.mTextBoxDiskFilePath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxDiskFilePath.ImeMode")));
         this.mTextBoxDiskFilePath.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxDiskFilePath.Location")));
         this.mTextBoxDiskFilePath.MaxLength = ((int)(resources.GetObject("mTextBoxDiskFilePath.MaxLength")));
         this.mTextBoxDiskFilePath.Multiline = ((bool)(resources.GetObject("mTextBoxDiskFilePath.Multiline")));
         this.mTextBoxDiskFilePath.Name = "mTextBoxDiskFilePath";
         this.mTextBoxDiskFilePath.PasswordChar = ((char)(resources.GetObject("mTextBoxDiskFilePath.PasswordChar")));
         this.mTextBoxDiskFilePath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxDiskFilePath.RightToLeft")));
         this.mTextBoxDiskFilePath.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxDiskFilePath.ScrollBars")));
         this.mTextBoxDiskFilePath.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxDiskFilePath.Size")));
         this.mTextBoxDiskFilePath.TabIndex = ((int)(resources.GetObject("mTextBoxDiskFilePath.TabIndex")));
         this.mTextBoxDiskFilePath.Text = resources.GetString("mTextBoxDiskFilePath.Text");
         this.mTextBoxDiskFilePath.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxDiskFilePath.TextAlign")));
         this.mTextBoxDiskFilePath.Visible = ((bool)(resources.GetObject("mTextBoxDiskFilePath.Visible")));
         this.mTextBoxDiskFilePath.WordWrap = ((bool)(resources.GetObject("mTextBoxDiskFilePath.WordWrap")));
         this.mTextBoxDiskFilePath.TextChanged += new System.EventHandler(this.mTextBoxDiskFilePath_TextChanged);
         // 
         // HDSelectExistingDiskPage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mGroupBoxDiskFilePath);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "HDSelectExistingDiskPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mGroupBoxDiskFilePath.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      #region BasePage overrides
      /// <summary>
      /// Trims the text back into the box, which also raises TextChanged. An empty path returns
      /// Invalid with no dialog, while a rejected path shows an error dialog. Next is disabled
      /// during the check and re-enabled in the finally block whenever text remains, even after a
      /// failure.
      /// </summary>
      public override PageValidationResult ValidateData()
      {
         try
         {
            mTextBoxDiskFilePath.Text = mTextBoxDiskFilePath.Text.Trim();
            base.EnableNextPageButton(false);
            if (string.Empty == this.mTextBoxDiskFilePath.Text.Trim())
            {
               return PageValidationResult.Invalid;
            }
            if (ValidateVirtualDiskPath())
            {
               return PageValidationResult.OK;
            }
            else
            {
               DisplayValidationFailed();
               return PageValidationResult.Invalid;
            }
         }
         finally
         {
            // The finally block runs on every return path, and the text is already trimmed here,
            // so no second Trim is needed.
            EnableNextPageButton(string.Empty != this.mTextBoxDiskFilePath.Text);
         }
      }

      private void DisplayValidationFailed()
      {
         Dialogs.ShowError(Resource.GetString("HardDisk.HDSelectExistingDiskPage.PathValidationFailed"),
                           Resource.GetString("HardDisk.HDSelectExistingDiskPage.VirtualDiskPathValidation"));
      }

      /// <summary>
      /// Example: the user browses to path A and leaves the box alone, so the else branch stores A
      /// with no query. If the user edits the box to path B, B differs from A and IsFilePathCorrect
      /// must confirm it.
      /// </summary>
      private bool ValidateVirtualDiskPath()
      {

         if (!mFileFromDatastoreBrowser ||
             mFilePathFromDarastoreBrowser != mTextBoxDiskFilePath.Text.Trim())
         {
            if ( IsFilePathCorrect() )
            {
               DiskBuilder.VmDiskInfo     = mVmDiskInfo;
               DiskBuilder.VmDiskInfoPath = mTextBoxDiskFilePath.Text.Trim();
               return true;
            }
         }
         else
         {
            DiskBuilder.VmDiskInfo     = mVmDiskInfo;
            DiskBuilder.VmDiskInfoPath = mFilePathFromDarastoreBrowser;
            return true;
         }
         return false;
      }

      /// <summary>
      /// Returns false without a DiskBuilder and true, unchecked, when browsing is not available.
      /// Otherwise the path counts as correct only if CheckFileExists succeeds and returns a
      /// VmDiskInfo, so an existing file that is not a disk fails.
      /// </summary>
      private bool IsFilePathCorrect()
      {
         if (null != DiskBuilder)
         {
            if (!this.GetBrowseDatastoreAvailable())
            {
               return true;
            }
            string path = this.mTextBoxDiskFilePath.Text.Trim();

            Vmomi.Host.DatastoreBrowser.FileInfo fileInfo;
            Vmomi.Host.DatastoreBrowser.QueryArray queries = this.BuildVmDiskQuery();
            bool isCorrect = DiskBuilder.DatastoreBrowserUI.CheckFileExists(path, out fileInfo, queries);

            // When the result is not disk info, mVmDiskInfo keeps its earlier value.
            if (fileInfo is VmDiskInfo)
            {
               if (isCorrect)
               {
                  mVmDiskInfo = fileInfo as VmDiskInfo;
               }
               else
               {
                  mVmDiskInfo = null;
               }
            }
            else
            {
               isCorrect = false;
            }
            return isCorrect;
         }
         return false;
      }
      #endregion

 
      /// <summary>
      /// Builds one VmDiskQuery asking for hardware version, disk type and capacity in KB, so the
      /// file info from the existence check carries those details.
      /// </summary>
      private Vmomi.Host.DatastoreBrowser.QueryArray BuildVmDiskQuery()
      {
          Vmomi.Host.DatastoreBrowser.QueryArray queries = new Vmomi.Host.DatastoreBrowser.QueryArray();
          Vmomi.Host.DatastoreBrowser.VmDiskQuery vmDiskInfo = Vmomi.Host.DatastoreBrowser.VmDiskQuery.NewInstance();
          vmDiskInfo.Details_ = Vmomi.Host.DatastoreBrowser.VmDiskQuery.Details.NewInstance();
          vmDiskInfo.Details_.HardwareVersion = true;
          vmDiskInfo.Details_.DiskType = true;
          vmDiskInfo.Details_.CapacityKb = true;
          queries.Append(vmDiskInfo);
          return queries;
      }

      #region BaseInteractiveChildPage overrides
      public override void OnBack()
      {
         base.OnBack ();
      }

      public override void OnDevalidate()
      {
         base.OnDevalidate ();
      }

      public override void OnActivate()
      {
         base.OnActivate ();
         // Recomputes Next from the current text each time the page becomes active.
         EnableNextPageButton(string.Empty != this.mTextBoxDiskFilePath.Text.Trim());
      }

      public override void AddSummaryItems(ListView list)
      {
      }
      #endregion

      /// <summary>
      /// Fills the box only when DiskBuilder already holds disk info. The browse flags stay unset,
      /// so ValidateData rechecks that restored path. The browse button works only with browse
      /// privilege.
      /// </summary>
      protected override void OnLoad(System.EventArgs e)
      {
         base.OnLoad (e);
         VpxDebug.Assert(!(null == DiskBuilder));
         if (null != DiskBuilder)
         {
            if (null != DiskBuilder.VmDiskInfo)
            {
               this.mTextBoxDiskFilePath.Text = DiskBuilder.VmDiskInfoPath;
            }
         }
         mButtonBroseDiskFilePath.Enabled = this.GetBrowseDatastoreAvailable();
      }


      /// <summary>
      /// True only when GetDeviceBuilder yields a VirtualDiskBuilder whose DatastoreBrowserUI
      /// exists and reports BrowsePrivilege.
      /// </summary>
      private bool GetBrowseDatastoreAvailable()
      {
         VirtualDiskBuilder diskBuilder = this.GetDeviceBuilder() as VirtualDiskBuilder;
         return null != diskBuilder && null != diskBuilder.DatastoreBrowserUI && diskBuilder.DatastoreBrowserUI.BrowsePrivilege;

      }
      /// <summary>
      /// Opens the browser filtered by DiskBuilder.DiskTypes. A cancelled browse changes nothing. A
      /// pick without disk info shows the error and leaves the box and flags as they were.
      /// </summary>
      private void mButtonBroseDiskFilePath_Click(object sender, System.EventArgs e)
      {
         VpxDebug.Assert(!(null == DiskBuilder));
         if (null != DiskBuilder)
         {
            if (null != DiskBuilder.DatastoreBrowserUI)
            {
               string fileName = string.Empty;
               VmDiskInfo vmDiskInfo;
               bool bOK = GetDeviceBuilder().DatastoreBrowserUI.BrowseForVmDisk(out fileName, DiskBuilder.DiskTypes, out vmDiskInfo);
               if (bOK)
               {
                  if (null == vmDiskInfo)
                  {
                     DisplayValidationFailed();
                     return;
                  }
                  mFileFromDatastoreBrowser = true;
                  mFilePathFromDarastoreBrowser = fileName;
                  mTextBoxDiskFilePath.Text = fileName;
                  this.mVmDiskInfo = vmDiskInfo;
               }
            }
         }
      }

      /// <summary>
      /// Only toggles Next and leaves the browse flags alone; ValidateVirtualDiskPath detects edits
      /// by comparing the text with the browsed path.
      /// </summary>
      private void mTextBoxDiskFilePath_TextChanged(object sender, System.EventArgs e)
      {
         EnableNextPageButton(string.Empty != this.mTextBoxDiskFilePath.Text.Trim());
      }
   }
}
