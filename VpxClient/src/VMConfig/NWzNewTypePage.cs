/*
 * Holds the choice between typical and custom setup in two radio buttons and passes changes to the
 * wizard through ChangeNewType. The mActivated flag gates these changes. OnActivate restores the
 * radios from the wizard's IsTypical, disables custom setup while scheduling, and then sets the
 * flag. ValidateData clears the flag on leaving the page. As a result, only changes made while the
 * page is shown reach the wizard, not the restores done on activation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using EvteTo.CustomControls;
using VmomiSupport;

using VpxClient.TocWizard;
using VpxClient.Common.Util;
using VpxClient;

namespace VpxClient.VMConfig
{
   /// <summary>
   /// First wizard page, where the user picks typical or custom setup. Radio changes reach the
   /// wizard only while the page is active.
   /// </summary>
   public class NWzNewTypePage : TocWzPage
   {
      /// <summary>
      /// Builds only the controls; with no wizard, no titles or summary text are set.
      /// </summary>
      public NWzNewTypePage()
      {
         InitializeComponent();
      }

      public NWzNewTypePage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         InitializeComponent();
         // Set before mActivated becomes true, so this default does not call ChangeNewType.
         btnTypical.Checked = true;

         mTitle = Common.Localization.Resource.GetString("NWz.NewTypePage.Title");
         mSubtitle = Common.Localization.Resource.GetString("NWz.NewTypePage.Subtitle");
         mTocEntry = Common.Localization.Resource.GetString("NWz.NewTypePage.TOCentry");
         mGroupDepth = 0;
         mSummaryOption = String.Empty;
         mSummaryValue = String.Empty;
         mPageContextID = 1001;
      }

      public override void OnActivate()
      {
         // The same wizard is cast again in OnRadioChanged.
         NWz myNWz = mWizard as NWz;
         // Custom setup is offered only when creation is not being scheduled.
         btnDetailed.Enabled = !myNWz.IsScheduling;
         VpxDebug.Assert(myNWz.IsScheduling ? myNWz.IsTypical : true, "Custom scheduled VM creation not supported at this time");
         if (myNWz != null)
         {
            if (myNWz.IsTypical)
            {
               btnTypical.Checked = true;
               btnTypical.Focus();
            }
            else
            {
               btnDetailed.Checked = true;
               btnDetailed.Focus();
            }

            // Set only after the radio state has been restored from the wizard, so restoring it
            // does not trigger ChangeNewType.
            mActivated = true;
         }
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // Cleared on leaving the page, so later radio changes do not reach the wizard until the
         // next activation.
         mActivated = false;
         // The base class decides the result; this page only clears the flag.
         return base.ValidateData();
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager res = new System.Resources.ResourceManager(typeof(NWzNewTypePage));
         this.btnTypical = new System.Windows.Forms.RadioButton();
         this.btnDetailed = new System.Windows.Forms.RadioButton();
         this.label2 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.staticVMType = new System.Windows.Forms.GroupBox();
         this.staticVMType.SuspendLayout();
         this.SuspendLayout();
         // 
         // btnTypical
         // 
         this.btnTypical.AccessibleDescription = res.GetString("btnTypical.AccessibleDescription");
         this.btnTypical.AccessibleName = res.GetString("btnTypical.AccessibleName");
         this.btnTypical.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("btnTypical.Anchor")));
         this.btnTypical.Appearance = ((System.Windows.Forms.Appearance)(res.GetObject("btnTypical.Appearance")));
         this.btnTypical.BackgroundImage = ((System.Drawing.Image)(res.GetObject("btnTypical.BackgroundImage")));
         this.btnTypical.CheckAlign = ((System.Drawing.ContentAlignment)(res.GetObject("btnTypical.CheckAlign")));
         this.btnTypical.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("btnTypical.Dock")));
         this.btnTypical.Enabled = ((bool)(res.GetObject("btnTypical.Enabled")));
         this.btnTypical.FlatStyle = ((System.Windows.Forms.FlatStyle)(res.GetObject("btnTypical.FlatStyle")));
         this.btnTypical.Font = ((System.Drawing.Font)(res.GetObject("btnTypical.Font")));
         this.btnTypical.Image = ((System.Drawing.Image)(res.GetObject("btnTypical.Image")));
         this.btnTypical.ImageAlign = ((System.Drawing.ContentAlignment)(res.GetObject("btnTypical.ImageAlign")));
         this.btnTypical.ImageIndex = ((int)(res.GetObject("btnTypical.ImageIndex")));
         this.btnTypical.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("btnTypical.ImeMode")));
         this.btnTypical.Location = ((System.Drawing.Point)(res.GetObject("btnTypical.Location")));
         this.btnTypical.Name = "btnTypical";
         this.btnTypical.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("btnTypical.RightToLeft")));
         this.btnTypical.Size = ((System.Drawing.Size)(res.GetObject("btnTypical.Size")));
         this.btnTypical.TabIndex = ((int)(res.GetObject("btnTypical.TabIndex")));
         this.btnTypical.Text = res.GetString("btnTypical.Text");
         this.btnTypical.TextAlign = ((System.Drawing.ContentAlignment)(res.GetObject("btnTypical.TextAlign")));
         this.btnTypical.Visible = ((bool)(res.GetObject("btnTypical.Visible")));
         this.btnTypical.CheckedChanged += new System.EventHandler(this.OnRadioChanged);
         // 
         // btnDetailed
         // 
         this.btnDetailed.AccessibleDescription = res.GetString("btnDetailed.AccessibleDescription");
         this.btnDetailed.AccessibleName = res.GetString("btnDetailed.AccessibleName");
         this.btnDetailed.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("btnDetailed.Anchor")));
         this.btnDetailed.Appearance = ((System.Windows.Forms.Appearance)(res.GetObject("btnDetailed.Appearance")));
         this.btnDetailed.BackgroundImage = ((System.Drawing.Image)(res.GetObject("btnDetailed.BackgroundImage")));
         this.btnDetailed.CheckAlign = ((System.Drawing.ContentAlignment)(res.GetObject("btnDetailed.CheckAlign")));
         this.btnDetailed.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("btnDetailed.Dock")));
         this.btnDetailed.Enabled = ((bool)(res.GetObject("btnDetailed.Enabled")));
         this.btnDetailed.FlatStyle = ((System.Windows.Forms.FlatStyle)(res.GetObject("btnDetailed.FlatStyle")));
         this.btnDetailed.Font = ((System.Drawing.Font)(res.GetObject("btnDetailed.Font")));
         this.btnDetailed.Image = ((System.Drawing.Image)(res.GetObject("btnDetailed.Image")));
         this.btnDetailed.ImageAlign = ((System.Drawing.ContentAlignment)(res.GetObject("btnDetailed.ImageAlign")));
         this.btnDetailed.ImageIndex = ((int)(res.GetObject("btnDetailed.ImageIndex")));
         this.btnDetailed.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("btnDetailed.ImeMode")));
         this.btnDetailed.Location = ((System.Drawing.Point)(res.GetObject("btnDetailed.Location")));
         this.btnDetailed.Name = "btnDetailed";
         this.btnDetailed.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("btnDetailed.RightToLeft")));
         this.btnDetailed.Size = ((System.Drawing.Size)(res.GetObject("btnDetailed.Size")));
         this.btnDetailed.TabIndex = ((int)(res.GetObject("btnDetailed.TabIndex")));
         this.btnDetailed.Text = res.GetString("btnDetailed.Text");
         this.btnDetailed.TextAlign = ((System.Drawing.ContentAlignment)(res.GetObject("btnDetailed.TextAlign")));
         this.btnDetailed.Visible = ((bool)(res.GetObject("btnDetailed.Visible")));
         // 
         // label2
         // 
         this.label2.AccessibleDescription = res.GetString("label2.AccessibleDescription");
         this.label2.AccessibleName = res.GetString("label2.AccessibleName");
         this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("label2.Anchor")));
         this.label2.AutoSize = ((bool)(res.GetObject("label2.AutoSize")));
         this.label2.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("label2.Dock")));
         this.label2.Enabled = ((bool)(res.GetObject("label2.Enabled")));
         this.label2.Font = ((System.Drawing.Font)(res.GetObject("label2.Font")));
         this.label2.Image = ((System.Drawing.Image)(res.GetObject("label2.Image")));
         this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(res.GetObject("label2.ImageAlign")));
         this.label2.ImageIndex = ((int)(res.GetObject("label2.ImageIndex")));
         this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("label2.ImeMode")));
         this.label2.Location = ((System.Drawing.Point)(res.GetObject("label2.Location")));
         this.label2.Name = "label2";
         this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("label2.RightToLeft")));
         this.label2.Size = ((System.Drawing.Size)(res.GetObject("label2.Size")));
         this.label2.TabIndex = ((int)(res.GetObject("label2.TabIndex")));
         this.label2.Text = res.GetString("label2.Text");
         this.label2.TextAlign = ((System.Drawing.ContentAlignment)(res.GetObject("label2.TextAlign")));
         this.label2.Visible = ((bool)(res.GetObject("label2.Visible")));
         // 
         // label3
         // 
         this.label3.AccessibleDescription = res.GetString("label3.AccessibleDescription");
         this.label3.AccessibleName = res.GetString("label3.AccessibleName");
         this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("label3.Anchor")));
         this.label3.AutoSize = ((bool)(res.GetObject("label3.AutoSize")));
         this.label3.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("label3.Dock")));
         this.label3.Enabled = ((bool)(res.GetObject("label3.Enabled")));
         this.label3.Font = ((System.Drawing.Font)(res.GetObject("label3.Font")));
         this.label3.Image = ((System.Drawing.Image)(res.GetObject("label3.Image")));
         this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(res.GetObject("label3.ImageAlign")));
         this.label3.ImageIndex = ((int)(res.GetObject("label3.ImageIndex")));
         this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("label3.ImeMode")));
         this.label3.Location = ((System.Drawing.Point)(res.GetObject("label3.Location")));
         this.label3.Name = "label3";
         this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("label3.RightToLeft")));
         this.label3.Size = ((System.Drawing.Size)(res.GetObject("label3.Size")));
         this.label3.TabIndex = ((int)(res.GetObject("label3.TabIndex")));
         this.label3.Text = res.GetString("label3.Text");
         this.label3.TextAlign = ((System.Drawing.ContentAlignment)(res.GetObject("label3.TextAlign")));
         this.label3.Visible = ((bool)(res.GetObject("label3.Visible")));
         // 
         // staticVMType
         // 
         this.staticVMType.AccessibleDescription = res.GetString("staticVMType.AccessibleDescription");
         this.staticVMType.AccessibleName = res.GetString("staticVMType.AccessibleName");
         this.staticVMType.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("staticVMType.Anchor")));
         this.staticVMType.BackgroundImage = ((System.Drawing.Image)(res.GetObject("staticVMType.BackgroundImage")));
         this.staticVMType.Controls.Add(this.label2);
         this.staticVMType.Controls.Add(this.btnDetailed);
         this.staticVMType.Controls.Add(this.label3);
         this.staticVMType.Controls.Add(this.btnTypical);
         this.staticVMType.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("staticVMType.Dock")));
         this.staticVMType.Enabled = ((bool)(res.GetObject("staticVMType.Enabled")));
         this.staticVMType.Font = ((System.Drawing.Font)(res.GetObject("staticVMType.Font")));
         this.staticVMType.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("staticVMType.ImeMode")));
         this.staticVMType.Location = ((System.Drawing.Point)(res.GetObject("staticVMType.Location")));
         this.staticVMType.Name = "staticVMType";
         this.staticVMType.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("staticVMType.RightToLeft")));
         this.staticVMType.Size = ((System.Drawing.Size)(res.GetObject("staticVMType.Size")));
         this.staticVMType.TabIndex = ((int)(res.GetObject("staticVMType.TabIndex")));
         this.staticVMType.TabStop = false;
         this.staticVMType.Text = res.GetString("staticVMType.Text");
         this.staticVMType.Visible = ((bool)(res.GetObject("staticVMType.Visible")));
         // 
         // NWzNewTypePage
         // 
         this.AccessibleDescription = res.GetString("$this.AccessibleDescription");
         this.AccessibleName = res.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(res.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(res.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(res.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(res.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.staticVMType);
         this.Enabled = ((bool)(res.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(res.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(res.GetObject("$this.Location")));
         this.Name = "NWzNewTypePage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(res.GetObject("$this.Size")));
         this.staticVMType.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
      /// <summary>
      /// Runs for every CheckedChanged on btnTypical, including changes made in code, so the
      /// mActivated test is the only gate.
      /// </summary>
      private void OnRadioChanged(object sender, System.EventArgs e)
      {
         // Only btnTypical's CheckedChanged is wired. Because the two buttons are exclusive,
         // either choice raises it here.
         if (mActivated)
         {
            NWz nwz = mWizard as NWz;
            // Passes true for typical and false for custom.
            nwz.ChangeNewType(btnTypical.Checked);
         }
      }

      private Container components = null;
      /// <summary>
      /// True only between OnActivate and ValidateData.
      /// </summary>
      private bool mActivated = false;
      private System.Windows.Forms.RadioButton btnTypical;
      private System.Windows.Forms.RadioButton btnDetailed;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.GroupBox staticVMType;
   }
}
