/*
 * Wizard page that asks what power state a virtual machine must be in before migration. It offers
 * four radio buttons and exposes the choice through PowerState. "Any" is checked when the page is
 * built and again whenever the page is devalidated.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Vmomi;

namespace VpxClient.TaskScheduler
{
	/// <summary>
	/// Wizard page for the power state a machine must be in before migration. A null PowerState
	/// means any state is accepted.
	/// </summary>
	public class WzMigratePowerState : VpxClient.TocWizard.TocWzPage
	{
      /// <summary>
      /// All four buttons are added to the same control collection, so checking one of them clears
      /// the others.
      /// </summary>
      private RadioButton mRadioAcceptAny;
      private RadioButton mRadioAcceptPoweredOff;
      private RadioButton mRadioAcceptPoweredOn;
      private RadioButton mRadioAcceptSuspended;


		/// <summary>
		/// The depth argument is stored as the page's group depth.
		/// </summary>
		public WzMigratePowerState( TocWizard.TocWizard myBoss, int depth) : base( myBoss )
		{
         mTitle = Resource.GetString("TaskScheduler.WzMigratePowerState.MigrationPowerState");
         mSubtitle = Resource.GetString("TaskScheduler.WzMigratePowerState.PowerStateForVM");
         mTocEntry = Resource.GetString("TaskScheduler.WzMigratePowerState.MigrationPowerState");
         mGroupDepth = depth;

		   InitializeComponent();
         // This must follow InitializeComponent, because the buttons are created there.
         mRadioAcceptAny.Checked = true;
		}

      /// <summary>
      /// Devalidating drops the user's choice back to the "Any" default.
      /// </summary>
      public override void OnDevalidate()
      {
         mRadioAcceptAny.Checked = true;
      }

      public override void OnActivate()
      {
         // Focus always goes to "Any", even when another button is checked.
         mRadioAcceptAny.Focus();
      }

      /// <summary>
      /// For example, with PoweredOn checked this returns PoweredOn as an optional value, and with
      /// Any checked it returns null.
      /// </summary>
      public VirtualMachine.PowerStateOptional PowerState
      {
         get
         {
            // Checks run in this order and the first checked button wins. When only "Any" is
            // checked, none match and null is returned.
            if (mRadioAcceptPoweredOff.Checked)
               return (VirtualMachine.PowerStateOptional) VirtualMachine.PowerState.PoweredOff;
            else if (mRadioAcceptPoweredOn.Checked)
               return (VirtualMachine.PowerStateOptional) VirtualMachine.PowerState.PoweredOn;
            else if (mRadioAcceptSuspended.Checked)
               return (VirtualMachine.PowerStateOptional) VirtualMachine.PowerState.Suspended;
            else
               return null;
         }                  
      }
    
		protected override void Dispose( bool disposing )
		{
			// The page only forwards to the base class; it keeps no container of its own to
			// dispose.
			base.Dispose( disposing );
		}

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzMigratePowerState));
         this.mRadioAcceptAny = new System.Windows.Forms.RadioButton();
         this.mRadioAcceptPoweredOff = new System.Windows.Forms.RadioButton();
         this.mRadioAcceptPoweredOn = new System.Windows.Forms.RadioButton();
         this.mRadioAcceptSuspended = new System.Windows.Forms.RadioButton();
         this.SuspendLayout();
         // 
         // mRadioAcceptAny
         // 
         this.mRadioAcceptAny.AccessibleDescription = resources.GetString("mRadioAcceptAny.AccessibleDescription");
         this.mRadioAcceptAny.AccessibleName = resources.GetString("mRadioAcceptAny.AccessibleName");
         this.mRadioAcceptAny.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioAcceptAny.Anchor")));
         this.mRadioAcceptAny.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioAcceptAny.Appearance")));
         this.mRadioAcceptAny.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioAcceptAny.BackgroundImage")));
         this.mRadioAcceptAny.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioAcceptAny.CheckAlign")));
         this.mRadioAcceptAny.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioAcceptAny.Dock")));
         this.mRadioAcceptAny.Enabled = ((bool)(resources.GetObject("mRadioAcceptAny.Enabled")));
         this.mRadioAcceptAny.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioAcceptAny.FlatStyle")));
         this.mRadioAcceptAny.Font = ((System.Drawing.Font)(resources.GetObject("mRadioAcceptAny.Font")));
         this.mRadioAcceptAny.Image = ((System.Drawing.Image)(resources.GetObject("mRadioAcceptAny.Image")));
         this.mRadioAcceptAny.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioAcceptAny.ImageAlign")));
         this.mRadioAcceptAny.ImageIndex = ((int)(resources.GetObject("mRadioAcceptAny.ImageIndex")));
         this.mRadioAcceptAny.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioAcceptAny.ImeMode")));
         this.mRadioAcceptAny.Location = ((System.Drawing.Point)(resources.GetObject("mRadioAcceptAny.Location")));
         this.mRadioAcceptAny.Name = "mRadioAcceptAny";
         this.mRadioAcceptAny.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioAcceptAny.RightToLeft")));
         this.mRadioAcceptAny.Size = ((System.Drawing.Size)(resources.GetObject("mRadioAcceptAny.Size")));
         this.mRadioAcceptAny.TabIndex = ((int)(resources.GetObject("mRadioAcceptAny.TabIndex")));
         this.mRadioAcceptAny.Text = resources.GetString("mRadioAcceptAny.Text");
         this.mRadioAcceptAny.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioAcceptAny.TextAlign")));
         this.mRadioAcceptAny.Visible = ((bool)(resources.GetObject("mRadioAcceptAny.Visible")));
         // 
         // mRadioAcceptPoweredOff
         // 
         this.mRadioAcceptPoweredOff.AccessibleDescription = resources.GetString("mRadioAcceptPoweredOff.AccessibleDescription");
         this.mRadioAcceptPoweredOff.AccessibleName = resources.GetString("mRadioAcceptPoweredOff.AccessibleName");
         this.mRadioAcceptPoweredOff.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioAcceptPoweredOff.Anchor")));
         this.mRadioAcceptPoweredOff.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioAcceptPoweredOff.Appearance")));
         this.mRadioAcceptPoweredOff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioAcceptPoweredOff.BackgroundImage")));
         this.mRadioAcceptPoweredOff.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioAcceptPoweredOff.CheckAlign")));
         this.mRadioAcceptPoweredOff.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioAcceptPoweredOff.Dock")));
         this.mRadioAcceptPoweredOff.Enabled = ((bool)(resources.GetObject("mRadioAcceptPoweredOff.Enabled")));
         this.mRadioAcceptPoweredOff.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioAcceptPoweredOff.FlatStyle")));
         this.mRadioAcceptPoweredOff.Font = ((System.Drawing.Font)(resources.GetObject("mRadioAcceptPoweredOff.Font")));
         this.mRadioAcceptPoweredOff.Image = ((System.Drawing.Image)(resources.GetObject("mRadioAcceptPoweredOff.Image")));
         this.mRadioAcceptPoweredOff.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioAcceptPoweredOff.ImageAlign")));
         this.mRadioAcceptPoweredOff.ImageIndex = ((int)(resources.GetObject("mRadioAcceptPoweredOff.ImageIndex")));
         this.mRadioAcceptPoweredOff.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioAcceptPoweredOff.ImeMode")));
         this.mRadioAcceptPoweredOff.Location = ((System.Drawing.Point)(resources.GetObject("mRadioAcceptPoweredOff.Location")));
         this.mRadioAcceptPoweredOff.Name = "mRadioAcceptPoweredOff";
         this.mRadioAcceptPoweredOff.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioAcceptPoweredOff.RightToLeft")));
         this.mRadioAcceptPoweredOff.Size = ((System.Drawing.Size)(resources.GetObject("mRadioAcceptPoweredOff.Size")));
         this.mRadioAcceptPoweredOff.TabIndex = ((int)(resources.GetObject("mRadioAcceptPoweredOff.TabIndex")));
         this.mRadioAcceptPoweredOff.Text = resources.GetString("mRadioAcceptPoweredOff.Text");
         this.mRadioAcceptPoweredOff.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioAcceptPoweredOff.TextAlign")));
         this.mRadioAcceptPoweredOff.Visible = ((bool)(resources.GetObject("mRadioAcceptPoweredOff.Visible")));
         // 
         // mRadioAcceptPoweredOn
         // 
         this.mRadioAcceptPoweredOn.AccessibleDescription = resources.GetString("mRadioAcceptPoweredOn.AccessibleDescription");
         this.mRadioAcceptPoweredOn.AccessibleName = resources.GetString("mRadioAcceptPoweredOn.AccessibleName");
         this.mRadioAcceptPoweredOn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioAcceptPoweredOn.Anchor")));
         this.mRadioAcceptPoweredOn.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioAcceptPoweredOn.Appearance")));
         this.mRadioAcceptPoweredOn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioAcceptPoweredOn.BackgroundImage")));
         this.mRadioAcceptPoweredOn.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioAcceptPoweredOn.CheckAlign")));
         this.mRadioAcceptPoweredOn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioAcceptPoweredOn.Dock")));
         this.mRadioAcceptPoweredOn.Enabled = ((bool)(resources.GetObject("mRadioAcceptPoweredOn.Enabled")));
         this.mRadioAcceptPoweredOn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioAcceptPoweredOn.FlatStyle")));
         this.mRadioAcceptPoweredOn.Font = ((System.Drawing.Font)(resources.GetObject("mRadioAcceptPoweredOn.Font")));
         this.mRadioAcceptPoweredOn.Image = ((System.Drawing.Image)(resources.GetObject("mRadioAcceptPoweredOn.Image")));
         this.mRadioAcceptPoweredOn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioAcceptPoweredOn.ImageAlign")));
         this.mRadioAcceptPoweredOn.ImageIndex = ((int)(resources.GetObject("mRadioAcceptPoweredOn.ImageIndex")));
         this.mRadioAcceptPoweredOn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioAcceptPoweredOn.ImeMode")));
         this.mRadioAcceptPoweredOn.Location = ((System.Drawing.Point)(resources.GetObject("mRadioAcceptPoweredOn.Location")));
         this.mRadioAcceptPoweredOn.Name = "mRadioAcceptPoweredOn";
         this.mRadioAcceptPoweredOn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioAcceptPoweredOn.RightToLeft")));
         this.mRadioAcceptPoweredOn.Size = ((System.Drawing.Size)(resources.GetObject("mRadioAcceptPoweredOn.Size")));
         this.mRadioAcceptPoweredOn.TabIndex = ((int)(resources.GetObject("mRadioAcceptPoweredOn.TabIndex")));
         this.mRadioAcceptPoweredOn.Text = resources.GetString("mRadioAcceptPoweredOn.Text");
         this.mRadioAcceptPoweredOn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioAcceptPoweredOn.TextAlign")));
         this.mRadioAcceptPoweredOn.Visible = ((bool)(resources.GetObject("mRadioAcceptPoweredOn.Visible")));
         // 
         // mRadioAcceptSuspended
         // 
         this.mRadioAcceptSuspended.AccessibleDescription = resources.GetString("mRadioAcceptSuspended.AccessibleDescription");
         this.mRadioAcceptSuspended.AccessibleName = resources.GetString("mRadioAcceptSuspended.AccessibleName");
         this.mRadioAcceptSuspended.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioAcceptSuspended.Anchor")));
         this.mRadioAcceptSuspended.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioAcceptSuspended.Appearance")));
         this.mRadioAcceptSuspended.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioAcceptSuspended.BackgroundImage")));
         this.mRadioAcceptSuspended.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioAcceptSuspended.CheckAlign")));
         this.mRadioAcceptSuspended.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioAcceptSuspended.Dock")));
         this.mRadioAcceptSuspended.Enabled = ((bool)(resources.GetObject("mRadioAcceptSuspended.Enabled")));
         this.mRadioAcceptSuspended.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioAcceptSuspended.FlatStyle")));
         this.mRadioAcceptSuspended.Font = ((System.Drawing.Font)(resources.GetObject("mRadioAcceptSuspended.Font")));
         this.mRadioAcceptSuspended.Image = ((System.Drawing.Image)(resources.GetObject("mRadioAcceptSuspended.Image")));
         this.mRadioAcceptSuspended.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioAcceptSuspended.ImageAlign")));
         this.mRadioAcceptSuspended.ImageIndex = ((int)(resources.GetObject("mRadioAcceptSuspended.ImageIndex")));
         this.mRadioAcceptSuspended.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioAcceptSuspended.ImeMode")));
         this.mRadioAcceptSuspended.Location = ((System.Drawing.Point)(resources.GetObject("mRadioAcceptSuspended.Location")));
         this.mRadioAcceptSuspended.Name = "mRadioAcceptSuspended";
         this.mRadioAcceptSuspended.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioAcceptSuspended.RightToLeft")));
         this.mRadioAcceptSuspended.Size = ((System.Drawing.Size)(resources.GetObject("mRadioAcceptSuspended.Size")));
         this.mRadioAcceptSuspended.TabIndex = ((int)(resources.GetObject("mRadioAcceptSuspended.TabIndex")));
         this.mRadioAcceptSuspended.Text = resources.GetString("mRadioAcceptSuspended.Text");
         this.mRadioAcceptSuspended.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioAcceptSuspended.TextAlign")));
         this.mRadioAcceptSuspended.Visible = ((bool)(resources.GetObject("mRadioAcceptSuspended.Visible")));
         // 
         // WzMigratePowerState
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                      this.mRadioAcceptSuspended,
                                                                      this.mRadioAcceptPoweredOn,
                                                                      this.mRadioAcceptPoweredOff,
                                                                      this.mRadioAcceptAny});
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "WzMigratePowerState";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

   }
}
