/*
 * A wizard page lets the user pick one of five power operations for a virtual machine and records
 * the choice on the owning WzChangePowerState wizard. When the page is validated, the checked
 * radio button sets both the wizard's method name and this page's summary text. The wizard then
 * rebuilds its paths from that method before base validation runs. SetCheckStateFromMethod does
 * the reverse, checking the button that matches a stored method. Power on starts checked, as set
 * in InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VirtualInfrastructure;
using VpxClient.TocWizard;

namespace VpxClient.TaskScheduler
{
	public class WzSelectPowerState : TocWzPage
	{
		private System.Windows.Forms.GroupBox mBoxDetails;
		private System.Windows.Forms.RadioButton mRadioSuspend;
		private System.Windows.Forms.RadioButton mRadioPoweron;
		private System.Windows.Forms.RadioButton mRadioPoweroff;
		private System.Windows.Forms.RadioButton mRadioReset;
		private System.Windows.Forms.RadioButton mRadioShutdown;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WzSelectPowerState(TocWizard.TocWizard myBoss, int depth) : base(myBoss)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Constructor Code
			//
			mTitle = Resource.GetString("TaskScheduler.WzSelectPowerState.PowerOperation");
			mSubtitle = Resource.GetString("TaskScheduler.WzSelectPowerState.PerformOnAVM");
			mTocEntry = Resource.GetString("TaskScheduler.WzSelectPowerState.PowerOperation");
			mGroupDepth = depth;
			mSummaryOption = Resource.GetString("TaskScheduler.WzSelectPowerState.Target");
			mPageContextID = 1136;
		}

		public override TocWizard.TocWizard.PageValidationResult ValidateData() 
		{
			// If the owning wizard is not a WzChangePowerState, the cast yields null and only base
			// validation runs, with no method recorded.
			WzChangePowerState boss = mWizard as WzChangePowerState;
			if(boss != null) 
			{
				// The branches are tested in a fixed order, but the buttons share one group box,
				// so at most one is checked at a time.
				if( mRadioPoweroff.Checked )
				{
					boss.MethodName = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PowerOff;
					mSummaryValue = Resource.GetString("TaskScheduler.WzSelectPowerState.PowerOff");
				}
				else if( mRadioPoweron.Checked )
				{
					boss.MethodName = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PowerOn;
					mSummaryValue = Resource.GetString("TaskScheduler.WzSelectPowerState.PowerOn");
				}
				else if( mRadioSuspend.Checked )
				{
					boss.MethodName = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Suspend;
					mSummaryValue = Resource.GetString("TaskScheduler.WzSelectPowerState.Suspend");
				}
				else if( mRadioShutdown.Checked )
				{
					boss.MethodName = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.ShutdownGuest;
					mSummaryValue = Resource.GetString("TaskScheduler.WzSelectPowerState.ShutDown");
				}
				else if( mRadioReset.Checked )
				{
					boss.MethodName = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Reset;
					mSummaryValue = Resource.GetString("TaskScheduler.WzSelectPowerState.Reset");
				}
				else
				{	
					// With no button checked, the page reports Invalid before RethreadFromMethod
					// and base validation can run.
					mSummaryOption = string.Empty;
					return TocWizard.TocWizard.PageValidationResult.Invalid;
				}
				
				//now that we've set up the method - update paths
				// we do this because our taskparams are based on path 
				boss.RethreadFromMethod();
			}
			// Runs after the method and paths are updated, so base checks see the new choice.
			return base.ValidateData ();
		}

		public void SetCheckStateFromMethod( MethodName method )
		{
			// A method matching none of the five leaves the current selection as it was. Checking
			// one auto-check radio button clears its siblings in the same group box.
			if( method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PowerOff )
			{
				mRadioPoweroff.Checked = true;
			}
			else if( method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PowerOn )
			{
				mRadioPoweron.Checked = true;
			}
			else if( method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Suspend )
			{
				mRadioSuspend.Checked = true;
			}
			else if( method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.ShutdownGuest )
			{
				mRadioShutdown.Checked = true;
			}
			else if( method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Reset )
			{
				mRadioReset.Checked = true;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose call. The finalizer
			// path goes straight to the base class.
			if( disposing )
			{
				if (components != null) 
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzSelectPowerState));
			this.mBoxDetails = new System.Windows.Forms.GroupBox();
			this.mRadioShutdown = new System.Windows.Forms.RadioButton();
			this.mRadioReset = new System.Windows.Forms.RadioButton();
			this.mRadioSuspend = new System.Windows.Forms.RadioButton();
			this.mRadioPoweron = new System.Windows.Forms.RadioButton();
			this.mRadioPoweroff = new System.Windows.Forms.RadioButton();
			this.mBoxDetails.SuspendLayout();
			this.SuspendLayout();
			// 
			// mBoxDetails
			// 
			this.mBoxDetails.AccessibleDescription = resources.GetString("mBoxDetails.AccessibleDescription");
			this.mBoxDetails.AccessibleName = resources.GetString("mBoxDetails.AccessibleName");
			this.mBoxDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBoxDetails.Anchor")));
			this.mBoxDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBoxDetails.BackgroundImage")));
			this.mBoxDetails.Controls.Add(this.mRadioShutdown);
			this.mBoxDetails.Controls.Add(this.mRadioReset);
			this.mBoxDetails.Controls.Add(this.mRadioSuspend);
			this.mBoxDetails.Controls.Add(this.mRadioPoweron);
			this.mBoxDetails.Controls.Add(this.mRadioPoweroff);
			this.mBoxDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBoxDetails.Dock")));
			this.mBoxDetails.Enabled = ((bool)(resources.GetObject("mBoxDetails.Enabled")));
			this.mBoxDetails.Font = ((System.Drawing.Font)(resources.GetObject("mBoxDetails.Font")));
			this.mBoxDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBoxDetails.ImeMode")));
			this.mBoxDetails.Location = ((System.Drawing.Point)(resources.GetObject("mBoxDetails.Location")));
			this.mBoxDetails.Name = "mBoxDetails";
			this.mBoxDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBoxDetails.RightToLeft")));
			this.mBoxDetails.Size = ((System.Drawing.Size)(resources.GetObject("mBoxDetails.Size")));
			this.mBoxDetails.TabIndex = ((int)(resources.GetObject("mBoxDetails.TabIndex")));
			this.mBoxDetails.TabStop = false;
			this.mBoxDetails.Text = resources.GetString("mBoxDetails.Text");
			this.mBoxDetails.Visible = ((bool)(resources.GetObject("mBoxDetails.Visible")));
			// 
			// mRadioShutdown
			// 
			this.mRadioShutdown.AccessibleDescription = resources.GetString("mRadioShutdown.AccessibleDescription");
			this.mRadioShutdown.AccessibleName = resources.GetString("mRadioShutdown.AccessibleName");
			this.mRadioShutdown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioShutdown.Anchor")));
			this.mRadioShutdown.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioShutdown.Appearance")));
			this.mRadioShutdown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioShutdown.BackgroundImage")));
			this.mRadioShutdown.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioShutdown.CheckAlign")));
			this.mRadioShutdown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioShutdown.Dock")));
			this.mRadioShutdown.Enabled = ((bool)(resources.GetObject("mRadioShutdown.Enabled")));
			this.mRadioShutdown.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioShutdown.FlatStyle")));
			this.mRadioShutdown.Font = ((System.Drawing.Font)(resources.GetObject("mRadioShutdown.Font")));
			this.mRadioShutdown.Image = ((System.Drawing.Image)(resources.GetObject("mRadioShutdown.Image")));
			this.mRadioShutdown.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioShutdown.ImageAlign")));
			this.mRadioShutdown.ImageIndex = ((int)(resources.GetObject("mRadioShutdown.ImageIndex")));
			this.mRadioShutdown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioShutdown.ImeMode")));
			this.mRadioShutdown.Location = ((System.Drawing.Point)(resources.GetObject("mRadioShutdown.Location")));
			this.mRadioShutdown.Name = "mRadioShutdown";
			this.mRadioShutdown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioShutdown.RightToLeft")));
			this.mRadioShutdown.Size = ((System.Drawing.Size)(resources.GetObject("mRadioShutdown.Size")));
			this.mRadioShutdown.TabIndex = ((int)(resources.GetObject("mRadioShutdown.TabIndex")));
			this.mRadioShutdown.Text = resources.GetString("mRadioShutdown.Text");
			this.mRadioShutdown.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioShutdown.TextAlign")));
			this.mRadioShutdown.Visible = ((bool)(resources.GetObject("mRadioShutdown.Visible")));
			// 
			// mRadioReset
			// 
			this.mRadioReset.AccessibleDescription = resources.GetString("mRadioReset.AccessibleDescription");
			this.mRadioReset.AccessibleName = resources.GetString("mRadioReset.AccessibleName");
			this.mRadioReset.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioReset.Anchor")));
			this.mRadioReset.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioReset.Appearance")));
			this.mRadioReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioReset.BackgroundImage")));
			this.mRadioReset.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioReset.CheckAlign")));
			this.mRadioReset.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioReset.Dock")));
			this.mRadioReset.Enabled = ((bool)(resources.GetObject("mRadioReset.Enabled")));
			this.mRadioReset.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioReset.FlatStyle")));
			this.mRadioReset.Font = ((System.Drawing.Font)(resources.GetObject("mRadioReset.Font")));
			this.mRadioReset.Image = ((System.Drawing.Image)(resources.GetObject("mRadioReset.Image")));
			this.mRadioReset.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioReset.ImageAlign")));
			this.mRadioReset.ImageIndex = ((int)(resources.GetObject("mRadioReset.ImageIndex")));
			this.mRadioReset.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioReset.ImeMode")));
			this.mRadioReset.Location = ((System.Drawing.Point)(resources.GetObject("mRadioReset.Location")));
			this.mRadioReset.Name = "mRadioReset";
			this.mRadioReset.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioReset.RightToLeft")));
			this.mRadioReset.Size = ((System.Drawing.Size)(resources.GetObject("mRadioReset.Size")));
			this.mRadioReset.TabIndex = ((int)(resources.GetObject("mRadioReset.TabIndex")));
			this.mRadioReset.Text = resources.GetString("mRadioReset.Text");
			this.mRadioReset.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioReset.TextAlign")));
			this.mRadioReset.Visible = ((bool)(resources.GetObject("mRadioReset.Visible")));
			// 
			// mRadioSuspend
			// 
			this.mRadioSuspend.AccessibleDescription = resources.GetString("mRadioSuspend.AccessibleDescription");
			this.mRadioSuspend.AccessibleName = resources.GetString("mRadioSuspend.AccessibleName");
			this.mRadioSuspend.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioSuspend.Anchor")));
			this.mRadioSuspend.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioSuspend.Appearance")));
			this.mRadioSuspend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioSuspend.BackgroundImage")));
			this.mRadioSuspend.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioSuspend.CheckAlign")));
			this.mRadioSuspend.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioSuspend.Dock")));
			this.mRadioSuspend.Enabled = ((bool)(resources.GetObject("mRadioSuspend.Enabled")));
			this.mRadioSuspend.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioSuspend.FlatStyle")));
			this.mRadioSuspend.Font = ((System.Drawing.Font)(resources.GetObject("mRadioSuspend.Font")));
			this.mRadioSuspend.Image = ((System.Drawing.Image)(resources.GetObject("mRadioSuspend.Image")));
			this.mRadioSuspend.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioSuspend.ImageAlign")));
			this.mRadioSuspend.ImageIndex = ((int)(resources.GetObject("mRadioSuspend.ImageIndex")));
			this.mRadioSuspend.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioSuspend.ImeMode")));
			this.mRadioSuspend.Location = ((System.Drawing.Point)(resources.GetObject("mRadioSuspend.Location")));
			this.mRadioSuspend.Name = "mRadioSuspend";
			this.mRadioSuspend.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioSuspend.RightToLeft")));
			this.mRadioSuspend.Size = ((System.Drawing.Size)(resources.GetObject("mRadioSuspend.Size")));
			this.mRadioSuspend.TabIndex = ((int)(resources.GetObject("mRadioSuspend.TabIndex")));
			this.mRadioSuspend.Text = resources.GetString("mRadioSuspend.Text");
			this.mRadioSuspend.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioSuspend.TextAlign")));
			this.mRadioSuspend.Visible = ((bool)(resources.GetObject("mRadioSuspend.Visible")));
			// 
			// mRadioPoweron
			// 
			this.mRadioPoweron.AccessibleDescription = resources.GetString("mRadioPoweron.AccessibleDescription");
			this.mRadioPoweron.AccessibleName = resources.GetString("mRadioPoweron.AccessibleName");
			this.mRadioPoweron.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioPoweron.Anchor")));
			this.mRadioPoweron.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioPoweron.Appearance")));
			this.mRadioPoweron.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioPoweron.BackgroundImage")));
			this.mRadioPoweron.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioPoweron.CheckAlign")));
			this.mRadioPoweron.Checked = true;
			this.mRadioPoweron.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioPoweron.Dock")));
			this.mRadioPoweron.Enabled = ((bool)(resources.GetObject("mRadioPoweron.Enabled")));
			this.mRadioPoweron.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioPoweron.FlatStyle")));
			this.mRadioPoweron.Font = ((System.Drawing.Font)(resources.GetObject("mRadioPoweron.Font")));
			this.mRadioPoweron.Image = ((System.Drawing.Image)(resources.GetObject("mRadioPoweron.Image")));
			this.mRadioPoweron.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioPoweron.ImageAlign")));
			this.mRadioPoweron.ImageIndex = ((int)(resources.GetObject("mRadioPoweron.ImageIndex")));
			this.mRadioPoweron.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioPoweron.ImeMode")));
			this.mRadioPoweron.Location = ((System.Drawing.Point)(resources.GetObject("mRadioPoweron.Location")));
			this.mRadioPoweron.Name = "mRadioPoweron";
			this.mRadioPoweron.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioPoweron.RightToLeft")));
			this.mRadioPoweron.Size = ((System.Drawing.Size)(resources.GetObject("mRadioPoweron.Size")));
			this.mRadioPoweron.TabIndex = ((int)(resources.GetObject("mRadioPoweron.TabIndex")));
			this.mRadioPoweron.TabStop = true;
			this.mRadioPoweron.Text = resources.GetString("mRadioPoweron.Text");
			this.mRadioPoweron.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioPoweron.TextAlign")));
			this.mRadioPoweron.Visible = ((bool)(resources.GetObject("mRadioPoweron.Visible")));
			// 
			// mRadioPoweroff
			// 
			this.mRadioPoweroff.AccessibleDescription = resources.GetString("mRadioPoweroff.AccessibleDescription");
			this.mRadioPoweroff.AccessibleName = resources.GetString("mRadioPoweroff.AccessibleName");
			this.mRadioPoweroff.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioPoweroff.Anchor")));
			this.mRadioPoweroff.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioPoweroff.Appearance")));
			this.mRadioPoweroff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioPoweroff.BackgroundImage")));
			this.mRadioPoweroff.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioPoweroff.CheckAlign")));
			this.mRadioPoweroff.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioPoweroff.Dock")));
			this.mRadioPoweroff.Enabled = ((bool)(resources.GetObject("mRadioPoweroff.Enabled")));
			this.mRadioPoweroff.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioPoweroff.FlatStyle")));
			this.mRadioPoweroff.Font = ((System.Drawing.Font)(resources.GetObject("mRadioPoweroff.Font")));
			this.mRadioPoweroff.Image = ((System.Drawing.Image)(resources.GetObject("mRadioPoweroff.Image")));
			this.mRadioPoweroff.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioPoweroff.ImageAlign")));
			this.mRadioPoweroff.ImageIndex = ((int)(resources.GetObject("mRadioPoweroff.ImageIndex")));
			this.mRadioPoweroff.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioPoweroff.ImeMode")));
			this.mRadioPoweroff.Location = ((System.Drawing.Point)(resources.GetObject("mRadioPoweroff.Location")));
			this.mRadioPoweroff.Name = "mRadioPoweroff";
			this.mRadioPoweroff.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioPoweroff.RightToLeft")));
			this.mRadioPoweroff.Size = ((System.Drawing.Size)(resources.GetObject("mRadioPoweroff.Size")));
			this.mRadioPoweroff.TabIndex = ((int)(resources.GetObject("mRadioPoweroff.TabIndex")));
			this.mRadioPoweroff.Text = resources.GetString("mRadioPoweroff.Text");
			this.mRadioPoweroff.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioPoweroff.TextAlign")));
			this.mRadioPoweroff.Visible = ((bool)(resources.GetObject("mRadioPoweroff.Visible")));
			// 
			// WzSelectPowerState
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mBoxDetails);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "WzSelectPowerState";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.mBoxDetails.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
