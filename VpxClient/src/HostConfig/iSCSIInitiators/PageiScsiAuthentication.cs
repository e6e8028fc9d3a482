/*
 * Shows the CHAP authentication settings of one iSCSI adapter and lets the user change them
 * through a modal dialog. Setting iSCSIHba refreshes the shown CHAP name and whether the configure
 * button is enabled. On a click, the adapter's current properties are copied into the dialog. If
 * the user confirms with changed values, the update is sent asynchronously through StorageSystem,
 * so StorageSystem must be set before the button is used. WaitHandler is raised with true after
 * sending and with false when the completion callback runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using EvteTo.CustomControls;
using VpxClient.Common.Util;
using VirtualInfrastructure;
using Resource = VpxClient.Common.Localization.Resource;
using Vmomi.Host;

namespace VpxClient.HostConfig.iSCSIInitiators
{
   /// <summary>
   /// Summary description for PageiScsiAuthentication.
   /// </summary>
   public class PageiScsiAuthentication : System.Windows.Forms.UserControl
   { 
      private System.Windows.Forms.Label staticCHAPHeader;
      private System.Windows.Forms.Label staticDefaultCredDesc;
      private System.Windows.Forms.Button mAuthCfgButton;
      private Vmomi.Host.InternetScsiHba miScsiHba = null;
      private Vmomi.Host.StorageSystem mStorageSystem = null;
      /// <summary>
      /// Optional callback that gets true once an update has been sent and false when it completes.
      /// When it is null, both calls are skipped.
      /// </summary>
      public FormiScsiInitiatorProps.SetWaitModeHandler WaitHandler = null;
      private System.Windows.Forms.Label staticCHAPName;
      private LabelEx mCHAPName;
      private System.ComponentModel.Container components = null;

      public PageiScsiAuthentication()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         mAuthCfgButton.Click += new EventHandler(mAuthCfgButton_Click);
      }

      public Vmomi.Host.InternetScsiHba iSCSIHba
      {
         get
         {
             return miScsiHba;
         }
         set
         {
            miScsiHba = value;

            // Assigning null disables the configure button and shows the not-specified text.
            InitializePage();
         }
      }

      public Vmomi.Host.StorageSystem StorageSystem
      {
         get
         {
            return mStorageSystem;
         }
         set
         {
            mStorageSystem = value;
         }
      }

      private void InitializePage()
      {
         bool enableControls = (null != miScsiHba ? true : false); 

         // The text is reset first so that a name from a previously assigned adapter does not
         // remain when CHAP is disabled on the new one.
         mCHAPName.Text = Resource.GetString("iSCSIInitiators.PageiScsiAuthentication.NotSpecified");
         mAuthCfgButton.Enabled = enableControls;

         if (enableControls == true)
         {
            Vmomi.Host.InternetScsiHba.AuthenticationProperties authProps = miScsiHba.AuthenticationProperties_;
            Vmomi.Host.InternetScsiHba.AuthenticationCapabilities authCaps = miScsiHba.AuthenticationCapabilities_;

            if (authProps.ChapAuthEnabled == true)
            {
               mCHAPName.Text = authProps.ChapName;
            }

            mAuthCfgButton.Enabled = authCaps.ChapAuthSettable;
         }
      }

      protected override void Dispose( bool disposing )
      {
         if (disposing && components != null )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PageiScsiAuthentication));
         this.staticCHAPHeader = new System.Windows.Forms.Label();
         this.staticDefaultCredDesc = new System.Windows.Forms.Label();
         this.staticCHAPName = new System.Windows.Forms.Label();
         this.mCHAPName = new EvteTo.CustomControls.LabelEx();
         this.mAuthCfgButton = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // staticCHAPHeader
         // 
         this.staticCHAPHeader.AccessibleDescription = resources.GetString("staticCHAPHeader.AccessibleDescription");
         this.staticCHAPHeader.AccessibleName = resources.GetString("staticCHAPHeader.AccessibleName");
         this.staticCHAPHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCHAPHeader.Anchor")));
         this.staticCHAPHeader.AutoSize = ((bool)(resources.GetObject("staticCHAPHeader.AutoSize")));
         this.staticCHAPHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCHAPHeader.Dock")));
         this.staticCHAPHeader.Enabled = ((bool)(resources.GetObject("staticCHAPHeader.Enabled")));
         this.staticCHAPHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticCHAPHeader.Font")));
         this.staticCHAPHeader.Image = ((System.Drawing.Image)(resources.GetObject("staticCHAPHeader.Image")));
         this.staticCHAPHeader.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCHAPHeader.ImageAlign")));
         this.staticCHAPHeader.ImageIndex = ((int)(resources.GetObject("staticCHAPHeader.ImageIndex")));
         this.staticCHAPHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCHAPHeader.ImeMode")));
         this.staticCHAPHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticCHAPHeader.Location")));
         this.staticCHAPHeader.Name = "staticCHAPHeader";
         this.staticCHAPHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCHAPHeader.RightToLeft")));
         this.staticCHAPHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticCHAPHeader.Size")));
         this.staticCHAPHeader.TabIndex = ((int)(resources.GetObject("staticCHAPHeader.TabIndex")));
         this.staticCHAPHeader.Text = resources.GetString("staticCHAPHeader.Text");
         this.staticCHAPHeader.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCHAPHeader.TextAlign")));
         this.staticCHAPHeader.Visible = ((bool)(resources.GetObject("staticCHAPHeader.Visible")));
         // 
         // staticDefaultCredDesc
         // 
         this.staticDefaultCredDesc.AccessibleDescription = resources.GetString("staticDefaultCredDesc.AccessibleDescription");
         this.staticDefaultCredDesc.AccessibleName = resources.GetString("staticDefaultCredDesc.AccessibleName");
         this.staticDefaultCredDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDefaultCredDesc.Anchor")));
         this.staticDefaultCredDesc.AutoSize = ((bool)(resources.GetObject("staticDefaultCredDesc.AutoSize")));
         this.staticDefaultCredDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDefaultCredDesc.Dock")));
         this.staticDefaultCredDesc.Enabled = ((bool)(resources.GetObject("staticDefaultCredDesc.Enabled")));
         this.staticDefaultCredDesc.Font = ((System.Drawing.Font)(resources.GetObject("staticDefaultCredDesc.Font")));
         this.staticDefaultCredDesc.Image = ((System.Drawing.Image)(resources.GetObject("staticDefaultCredDesc.Image")));
         this.staticDefaultCredDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDefaultCredDesc.ImageAlign")));
         this.staticDefaultCredDesc.ImageIndex = ((int)(resources.GetObject("staticDefaultCredDesc.ImageIndex")));
         this.staticDefaultCredDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDefaultCredDesc.ImeMode")));
         this.staticDefaultCredDesc.Location = ((System.Drawing.Point)(resources.GetObject("staticDefaultCredDesc.Location")));
         this.staticDefaultCredDesc.Name = "staticDefaultCredDesc";
         this.staticDefaultCredDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDefaultCredDesc.RightToLeft")));
         this.staticDefaultCredDesc.Size = ((System.Drawing.Size)(resources.GetObject("staticDefaultCredDesc.Size")));
         this.staticDefaultCredDesc.TabIndex = ((int)(resources.GetObject("staticDefaultCredDesc.TabIndex")));
         this.staticDefaultCredDesc.Text = resources.GetString("staticDefaultCredDesc.Text");
         this.staticDefaultCredDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDefaultCredDesc.TextAlign")));
         this.staticDefaultCredDesc.Visible = ((bool)(resources.GetObject("staticDefaultCredDesc.Visible")));
         // 
         // staticCHAPName
         // 
         this.staticCHAPName.AccessibleDescription = resources.GetString("staticCHAPName.AccessibleDescription");
         this.staticCHAPName.AccessibleName = resources.GetString("staticCHAPName.AccessibleName");
         this.staticCHAPName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCHAPName.Anchor")));
         this.staticCHAPName.AutoSize = ((bool)(resources.GetObject("staticCHAPName.AutoSize")));
         this.staticCHAPName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCHAPName.Dock")));
         this.staticCHAPName.Enabled = ((bool)(resources.GetObject("staticCHAPName.Enabled")));
         this.staticCHAPName.Font = ((System.Drawing.Font)(resources.GetObject("staticCHAPName.Font")));
         this.staticCHAPName.Image = ((System.Drawing.Image)(resources.GetObject("staticCHAPName.Image")));
         this.staticCHAPName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCHAPName.ImageAlign")));
         this.staticCHAPName.ImageIndex = ((int)(resources.GetObject("staticCHAPName.ImageIndex")));
         this.staticCHAPName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCHAPName.ImeMode")));
         this.staticCHAPName.Location = ((System.Drawing.Point)(resources.GetObject("staticCHAPName.Location")));
         this.staticCHAPName.Name = "staticCHAPName";
         this.staticCHAPName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCHAPName.RightToLeft")));
         this.staticCHAPName.Size = ((System.Drawing.Size)(resources.GetObject("staticCHAPName.Size")));
         this.staticCHAPName.TabIndex = ((int)(resources.GetObject("staticCHAPName.TabIndex")));
         this.staticCHAPName.Text = resources.GetString("staticCHAPName.Text");
         this.staticCHAPName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCHAPName.TextAlign")));
         this.staticCHAPName.Visible = ((bool)(resources.GetObject("staticCHAPName.Visible")));
         // 
         // mCHAPName
         // 
         this.mCHAPName.AccessibleDescription = resources.GetString("mCHAPName.AccessibleDescription");
         this.mCHAPName.AccessibleName = resources.GetString("mCHAPName.AccessibleName");
         this.mCHAPName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCHAPName.Anchor")));
         this.mCHAPName.AntiAliasedText = false;
         this.mCHAPName.AutoSize = ((bool)(resources.GetObject("mCHAPName.AutoSize")));
         this.mCHAPName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCHAPName.Dock")));
         this.mCHAPName.Enabled = ((bool)(resources.GetObject("mCHAPName.Enabled")));
         this.mCHAPName.Font = ((System.Drawing.Font)(resources.GetObject("mCHAPName.Font")));
         this.mCHAPName.Image = ((System.Drawing.Image)(resources.GetObject("mCHAPName.Image")));
         this.mCHAPName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCHAPName.ImageAlign")));
         this.mCHAPName.ImageIndex = ((int)(resources.GetObject("mCHAPName.ImageIndex")));
         this.mCHAPName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCHAPName.ImeMode")));
         this.mCHAPName.Location = ((System.Drawing.Point)(resources.GetObject("mCHAPName.Location")));
         this.mCHAPName.Name = "mCHAPName";
         this.mCHAPName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCHAPName.RightToLeft")));
         this.mCHAPName.Size = ((System.Drawing.Size)(resources.GetObject("mCHAPName.Size")));
         this.mCHAPName.TabIndex = ((int)(resources.GetObject("mCHAPName.TabIndex")));
         this.mCHAPName.Text = resources.GetString("mCHAPName.Text");
         this.mCHAPName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCHAPName.TextAlign")));
         this.mCHAPName.Visible = ((bool)(resources.GetObject("mCHAPName.Visible")));
         // 
         // mAuthCfgButton
         // 
         this.mAuthCfgButton.AccessibleDescription = resources.GetString("mAuthCfgButton.AccessibleDescription");
         this.mAuthCfgButton.AccessibleName = resources.GetString("mAuthCfgButton.AccessibleName");
         this.mAuthCfgButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAuthCfgButton.Anchor")));
         this.mAuthCfgButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAuthCfgButton.BackgroundImage")));
         this.mAuthCfgButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAuthCfgButton.Dock")));
         this.mAuthCfgButton.Enabled = ((bool)(resources.GetObject("mAuthCfgButton.Enabled")));
         this.mAuthCfgButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAuthCfgButton.FlatStyle")));
         this.mAuthCfgButton.Font = ((System.Drawing.Font)(resources.GetObject("mAuthCfgButton.Font")));
         this.mAuthCfgButton.Image = ((System.Drawing.Image)(resources.GetObject("mAuthCfgButton.Image")));
         this.mAuthCfgButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAuthCfgButton.ImageAlign")));
         this.mAuthCfgButton.ImageIndex = ((int)(resources.GetObject("mAuthCfgButton.ImageIndex")));
         this.mAuthCfgButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAuthCfgButton.ImeMode")));
         this.mAuthCfgButton.Location = ((System.Drawing.Point)(resources.GetObject("mAuthCfgButton.Location")));
         this.mAuthCfgButton.Name = "mAuthCfgButton";
         this.mAuthCfgButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAuthCfgButton.RightToLeft")));
         this.mAuthCfgButton.Size = ((System.Drawing.Size)(resources.GetObject("mAuthCfgButton.Size")));
         this.mAuthCfgButton.TabIndex = ((int)(resources.GetObject("mAuthCfgButton.TabIndex")));
         this.mAuthCfgButton.Text = resources.GetString("mAuthCfgButton.Text");
         this.mAuthCfgButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAuthCfgButton.TextAlign")));
         this.mAuthCfgButton.Visible = ((bool)(resources.GetObject("mAuthCfgButton.Visible")));
         // 
         // PageiScsiAuthentication
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mAuthCfgButton);
         this.Controls.Add(this.mCHAPName);
         this.Controls.Add(this.staticCHAPName);
         this.Controls.Add(this.staticDefaultCredDesc);
         this.Controls.Add(this.staticCHAPHeader);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "PageiScsiAuthentication";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
       
      private void OnAuthPropsChangeCompleted(MethodInvocation method)
      {
        // Errors are reported, but the wait handler is still cleared afterwards, so a failed
        // update does not leave the owner in wait mode.
        if (method.Error != null)
	    {
	        Dialogs.ShowException(method.Error);
	    }
	    if (WaitHandler != null)
	    {
	        WaitHandler(false);
	    }
      }

      /// <summary>
      /// Compares enabled, name and secret against the adapter's current values and returns true at
      /// the first mismatch.
      /// </summary>
      private bool AreAuthPropsDifferent(Vmomi.Host.InternetScsiHba.AuthenticationProperties authProps)
      {
         Vmomi.Host.InternetScsiHba.AuthenticationProperties current = miScsiHba.AuthenticationProperties_;

         if (current.ChapAuthEnabled != authProps.ChapAuthEnabled)
         {
             return true;
         }

         if (current.ChapName != authProps.ChapName)
         {
             return true;
         }

         if (current.ChapSecret != authProps.ChapSecret)
         {
             return true;
         }

         return false;
      }

      private void mAuthCfgButton_Click(object sender, System.EventArgs e)
      {
         try
         {
            // Returns without opening the dialog while this control shows the wait cursor.
            if (Cursors.WaitCursor == this.Cursor)
            {
                return;
            }
            DialogResult result;
            Vmomi.Host.InternetScsiHba.AuthenticationProperties authProps = null;

            using (FormCHAPAuthentication form = new FormCHAPAuthentication(false))
            {
               form.InitiatorName = miScsiHba.IScsiName;

               // The dialog receives a new object, so it never edits the adapter's own properties
               // object.
               authProps = new Vmomi.Host.InternetScsiHba.AuthenticationProperties();
               authProps.ChapAuthEnabled = miScsiHba.AuthenticationProperties_.ChapAuthEnabled;
               authProps.ChapName = miScsiHba.AuthenticationProperties_.ChapName;
               authProps.ChapSecret = miScsiHba.AuthenticationProperties_.ChapSecret;
               form.AuthProps = authProps;

               result = form.ShowDialog(this);
               // Read back before the using block disposes the form.
               authProps = form.AuthProps;
            }

            // Nothing is sent when the dialog is cancelled or when OK is pressed with identical
            // enabled, name and secret values.
            if( (DialogResult.OK == result) && AreAuthPropsDifferent(authProps) )
            {
               Application.DoEvents();

               Cursor.Current = Cursors.WaitCursor;

               // The outcome arrives later through OnAuthPropsChangeCompleted, not through a
               // return value.
               mStorageSystem.UpdateInternetScsiAuthenticationProperties(miScsiHba.Device, authProps, new MethodInvocationReturnHandler(OnAuthPropsChangeCompleted));

               if (WaitHandler != null)
               {
                  WaitHandler(true);
               }
            }
         }
         catch(Exception exc)
         {
            // Exceptions from the dialog or from starting the call are shown here. In that case
            // WaitHandler is not raised with true.
            Dialogs.ShowException(exc);
         }
      }
   }
}
