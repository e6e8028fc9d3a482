/*
 * A dialog that shows one host service's running state and startup policy, lets the user start,
 * stop or restart it, and reports the outcome to its caller. The caller constructs it, sets
 * ServiceSystem, calls Init with the service entry, shows it, and afterwards reads Policy and
 * ChangedServiceInfo. Each button handler sends its action to the service system by Key and then
 * calls RefreshServiceInfo, which refetches the host's services and runs Init again on the
 * matching entry. The fields mServiceInfo and bServiceInfoChanged are shared by all these paths;
 * the flag is only ever set, never cleared.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Util;

using VirtualInfrastructure.Utils;

namespace VpxClient.HostConfig
{
	public class FormServiceOptions : FormPropertiesBase 
	{
      private PanelEx panelEx1;
      private System.Windows.Forms.GroupBox groupDaemon;
      private System.Windows.Forms.Label staticStartupPolicy;
      private System.Windows.Forms.RadioButton mManualStartPolicy;
      private System.Windows.Forms.Label staticStatus;
      private System.Windows.Forms.Button mRestartButton;
      private System.Windows.Forms.Button mStopButton;
      private System.Windows.Forms.Button mStartButton;
      private System.Windows.Forms.Label mStatus;
      private Vmomi.Host.Service mServiceInfo;
      private Vmomi.Host.ServiceSystem mServiceSystem;
      private string mServiceName;
      /// <summary>
      /// Server-given policy names, filled once in the constructor; Init matches the service's
      /// policy against them and Policy returns one of them.
      /// </summary>
      private string mAuto;
      private string mManual;
      private string mNormal;
      private RadioButton mAtStartPolicy;
      private RadioButton mAutoPolicyRadio;
      /// <summary>
      /// One delegate instance, so Init can attach the same handler to all three radios.
      /// </summary>
      EventHandler mPolicyChanged;
      /// <summary>
      /// Set by a successful refresh or by any radio change; ChangedServiceInfo returns null while
      /// it is false.
      /// </summary>
      bool bServiceInfoChanged = false;
      private System.ComponentModel.Container components = null;

		public FormServiceOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

         // The manual radio maps to the Off policy and the at-start radio to the On policy, not to
         // names of their own.
         mAuto = TypeOps.ServerGivenEnumName(Vmomi.Host.Service.Policy.Automatic);
         mManual = TypeOps.ServerGivenEnumName(Vmomi.Host.Service.Policy.Off);
         mNormal = TypeOps.ServerGivenEnumName(Vmomi.Host.Service.Policy.On);

         this.mStartButton.Click += new EventHandler(this.mStartButton_Click);
         this.mStopButton.Click += new EventHandler(this.mStopButton_Click);
         this.mRestartButton.Click += new EventHandler(this.mRestartButton_Click);
         mPolicyChanged = new EventHandler(this.PolicyChanged);

         mHelpID = 1179;
      }

      /// <summary>
      /// serviceInfo must not be null; its Key is used to find the service again after each action.
      /// </summary>
      public void Init(Vmomi.Host.Service serviceInfo, string sName)
      {
         VpxDebug.Assert(null != serviceInfo);

         mServiceInfo = serviceInfo;
         mServiceName = sName;

         // The localized format string receives the display name first and the service Key second.
         Text = string.Format( VpxClient.Common.Localization.Resource.GetString("HostConfig.SecurityProfile.ServiceOptionsCaption"), 
            sName, mServiceInfo.Key);
         if ( mServiceInfo.Running )
             mStatus.Text = VpxClient.Common.Localization.Resource.GetString("HostConfig.FormSecurityProfile.Running");
         else
             mStatus.Text = VpxClient.Common.Localization.Resource.GetString("HostConfig.FormSecurityProfile.Stopped");
         // Start is offered only while stopped; Stop and Restart only while running.
         mStartButton.Enabled = !mServiceInfo.Running;
         mStopButton.Enabled = mServiceInfo.Running;
         mRestartButton.Enabled = mServiceInfo.Running;

         // Compares against the server-given names built in the constructor. A policy matching
         // none of the three leaves every radio unchecked.
         if(mAuto == serviceInfo.Policy_)
         {
            mAutoPolicyRadio.Checked = true;
         } 
         else if (mManual == serviceInfo.Policy_)
         {
            mManualStartPolicy.Checked = true;
         }
         else if (mNormal == serviceInfo.Policy_) 
         {
             mAtStartPolicy.Checked = true;
         }

         // Handlers are attached only after the initial radio selection is made, so loading the
         // server's policy does not count as a user change.
         mAutoPolicyRadio.CheckedChanged += mPolicyChanged;
         mManualStartPolicy.CheckedChanged += mPolicyChanged;
         mAtStartPolicy.CheckedChanged += mPolicyChanged;
      }

      /// <summary>
      /// Returns the name for whichever radio is checked. When none is checked, for example after
      /// Init met an unrecognised policy and the user chose nothing, it falls through and returns
      /// the On name.
      /// </summary>
      public string Policy 
      {
         get 
         {
            if(mAutoPolicyRadio.Checked) 
            {
               return mAuto;
            } 
            else if (mManualStartPolicy.Checked) 
            {
               return mManual;
            } 
            else 
            {
               return mNormal;
            }
         }
      }
      /// <summary>
      /// Must be set before any start, stop or restart button is clicked; those handlers and
      /// RefreshServiceInfo call it without a null check.
      /// </summary>
      public Vmomi.Host.ServiceSystem ServiceSystem 
      {
         set { mServiceSystem = value; }
      }

      /// <summary>
      /// Disposes the designer component container, if one was created, before the base form's own
      /// cleanup.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if (components != null) 
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// Refetches the host's service list and reloads the dialog from the entry whose Key matches.
      /// If no entry matches, the display and the changed flag are left as they were.
      /// </summary>
      private void RefreshServiceInfo()
      {
         // The whole service list is fetched again after every action. Entries are compared by Key
         // only, and the loop stops at the first match.
         Vmomi.Host.ServiceArray aServices = mServiceSystem.GetServiceInfo().Service;
         foreach( Vmomi.Host.Service svc in aServices)
         {
            if(svc.Key == mServiceInfo.Key)
            {
               // Set on any match, even if the fresh entry shows no difference from the old one.
               bServiceInfoChanged = true;
               RadioButton pendingPolicy = mAutoPolicyRadio.Checked ? mAutoPolicyRadio :
                  mManualStartPolicy.Checked ? mManualStartPolicy :
                  mAtStartPolicy.Checked ? mAtStartPolicy : null;
               // Re-enters Init, which updates the caption, status text and buttons from the
               // fresh entry; the radio selection already shown in the dialog is kept.
               Init(svc, mServiceName);
               if (null != pendingPolicy)
               {
                  pendingPolicy.Checked = true;
               }
               break;
            }
         }
      }

      public Vmomi.Host.Service ChangedServiceInfo
      {
         // Null means neither a start, stop or restart succeeded nor a policy radio changed, so
         // the caller can skip refreshing its view.
         get { return bServiceInfoChanged ? mServiceInfo : null; }
      }
      #region Windows Form Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormServiceOptions));
         this.panelEx1 = new EvteTo.CustomControls.PanelEx();
         this.groupDaemon = new System.Windows.Forms.GroupBox();
         this.mStatus = new System.Windows.Forms.Label();
         this.mStartButton = new System.Windows.Forms.Button();
         this.mStopButton = new System.Windows.Forms.Button();
         this.mRestartButton = new System.Windows.Forms.Button();
         this.staticStatus = new System.Windows.Forms.Label();
         this.mManualStartPolicy = new System.Windows.Forms.RadioButton();
         this.mAtStartPolicy = new System.Windows.Forms.RadioButton();
         this.mAutoPolicyRadio = new System.Windows.Forms.RadioButton();
         this.staticStartupPolicy = new System.Windows.Forms.Label();
         this.panelEx1.SuspendLayout();
         this.groupDaemon.SuspendLayout();
         this.SuspendLayout();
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
         this.panelEx1.Controls.Add(this.groupDaemon);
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
         // groupDaemon
         // 
         this.groupDaemon.AccessibleDescription = resources.GetString("groupDaemon.AccessibleDescription");
         this.groupDaemon.AccessibleName = resources.GetString("groupDaemon.AccessibleName");
         this.groupDaemon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupDaemon.Anchor")));
         this.groupDaemon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupDaemon.BackgroundImage")));
         this.groupDaemon.Controls.Add(this.mStatus);
         this.groupDaemon.Controls.Add(this.mStartButton);
         this.groupDaemon.Controls.Add(this.mStopButton);
         this.groupDaemon.Controls.Add(this.mRestartButton);
         this.groupDaemon.Controls.Add(this.staticStatus);
         this.groupDaemon.Controls.Add(this.mManualStartPolicy);
         this.groupDaemon.Controls.Add(this.mAtStartPolicy);
         this.groupDaemon.Controls.Add(this.mAutoPolicyRadio);
         this.groupDaemon.Controls.Add(this.staticStartupPolicy);
         this.groupDaemon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupDaemon.Dock")));
         this.groupDaemon.Enabled = ((bool)(resources.GetObject("groupDaemon.Enabled")));
         this.groupDaemon.Font = ((System.Drawing.Font)(resources.GetObject("groupDaemon.Font")));
         this.groupDaemon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupDaemon.ImeMode")));
         this.groupDaemon.Location = ((System.Drawing.Point)(resources.GetObject("groupDaemon.Location")));
         this.groupDaemon.Name = "groupDaemon";
         this.groupDaemon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupDaemon.RightToLeft")));
         this.groupDaemon.Size = ((System.Drawing.Size)(resources.GetObject("groupDaemon.Size")));
         this.groupDaemon.TabIndex = ((int)(resources.GetObject("groupDaemon.TabIndex")));
         this.groupDaemon.TabStop = false;
         this.groupDaemon.Text = resources.GetString("groupDaemon.Text");
         this.groupDaemon.Visible = ((bool)(resources.GetObject("groupDaemon.Visible")));
         // 
         // mStatus
         // 
         this.mStatus.AccessibleDescription = resources.GetString("mStatus.AccessibleDescription");
         this.mStatus.AccessibleName = resources.GetString("mStatus.AccessibleName");
         this.mStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStatus.Anchor")));
         this.mStatus.AutoSize = ((bool)(resources.GetObject("mStatus.AutoSize")));
         this.mStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStatus.Dock")));
         this.mStatus.Enabled = ((bool)(resources.GetObject("mStatus.Enabled")));
         this.mStatus.Font = ((System.Drawing.Font)(resources.GetObject("mStatus.Font")));
         this.mStatus.Image = ((System.Drawing.Image)(resources.GetObject("mStatus.Image")));
         this.mStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStatus.ImageAlign")));
         this.mStatus.ImageIndex = ((int)(resources.GetObject("mStatus.ImageIndex")));
         this.mStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStatus.ImeMode")));
         this.mStatus.Location = ((System.Drawing.Point)(resources.GetObject("mStatus.Location")));
         this.mStatus.Name = "mStatus";
         this.mStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStatus.RightToLeft")));
         this.mStatus.Size = ((System.Drawing.Size)(resources.GetObject("mStatus.Size")));
         this.mStatus.TabIndex = ((int)(resources.GetObject("mStatus.TabIndex")));
         this.mStatus.Text = resources.GetString("mStatus.Text");
         this.mStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStatus.TextAlign")));
         this.mStatus.Visible = ((bool)(resources.GetObject("mStatus.Visible")));
         // 
         // mStartButton
         // 
         this.mStartButton.AccessibleDescription = resources.GetString("mStartButton.AccessibleDescription");
         this.mStartButton.AccessibleName = resources.GetString("mStartButton.AccessibleName");
         this.mStartButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStartButton.Anchor")));
         this.mStartButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStartButton.BackgroundImage")));
         this.mStartButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStartButton.Dock")));
         this.mStartButton.Enabled = ((bool)(resources.GetObject("mStartButton.Enabled")));
         this.mStartButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mStartButton.FlatStyle")));
         this.mStartButton.Font = ((System.Drawing.Font)(resources.GetObject("mStartButton.Font")));
         this.mStartButton.Image = ((System.Drawing.Image)(resources.GetObject("mStartButton.Image")));
         this.mStartButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStartButton.ImageAlign")));
         this.mStartButton.ImageIndex = ((int)(resources.GetObject("mStartButton.ImageIndex")));
         this.mStartButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStartButton.ImeMode")));
         this.mStartButton.Location = ((System.Drawing.Point)(resources.GetObject("mStartButton.Location")));
         this.mStartButton.Name = "mStartButton";
         this.mStartButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStartButton.RightToLeft")));
         this.mStartButton.Size = ((System.Drawing.Size)(resources.GetObject("mStartButton.Size")));
         this.mStartButton.TabIndex = ((int)(resources.GetObject("mStartButton.TabIndex")));
         this.mStartButton.Text = resources.GetString("mStartButton.Text");
         this.mStartButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStartButton.TextAlign")));
         this.mStartButton.Visible = ((bool)(resources.GetObject("mStartButton.Visible")));
         // 
         // mStopButton
         // 
         this.mStopButton.AccessibleDescription = resources.GetString("mStopButton.AccessibleDescription");
         this.mStopButton.AccessibleName = resources.GetString("mStopButton.AccessibleName");
         this.mStopButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStopButton.Anchor")));
         this.mStopButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStopButton.BackgroundImage")));
         this.mStopButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStopButton.Dock")));
         this.mStopButton.Enabled = ((bool)(resources.GetObject("mStopButton.Enabled")));
         this.mStopButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mStopButton.FlatStyle")));
         this.mStopButton.Font = ((System.Drawing.Font)(resources.GetObject("mStopButton.Font")));
         this.mStopButton.Image = ((System.Drawing.Image)(resources.GetObject("mStopButton.Image")));
         this.mStopButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStopButton.ImageAlign")));
         this.mStopButton.ImageIndex = ((int)(resources.GetObject("mStopButton.ImageIndex")));
         this.mStopButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStopButton.ImeMode")));
         this.mStopButton.Location = ((System.Drawing.Point)(resources.GetObject("mStopButton.Location")));
         this.mStopButton.Name = "mStopButton";
         this.mStopButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStopButton.RightToLeft")));
         this.mStopButton.Size = ((System.Drawing.Size)(resources.GetObject("mStopButton.Size")));
         this.mStopButton.TabIndex = ((int)(resources.GetObject("mStopButton.TabIndex")));
         this.mStopButton.Text = resources.GetString("mStopButton.Text");
         this.mStopButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStopButton.TextAlign")));
         this.mStopButton.Visible = ((bool)(resources.GetObject("mStopButton.Visible")));
         // 
         // mRestartButton
         // 
         this.mRestartButton.AccessibleDescription = resources.GetString("mRestartButton.AccessibleDescription");
         this.mRestartButton.AccessibleName = resources.GetString("mRestartButton.AccessibleName");
         this.mRestartButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRestartButton.Anchor")));
         this.mRestartButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRestartButton.BackgroundImage")));
         this.mRestartButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRestartButton.Dock")));
         this.mRestartButton.Enabled = ((bool)(resources.GetObject("mRestartButton.Enabled")));
         this.mRestartButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRestartButton.FlatStyle")));
         this.mRestartButton.Font = ((System.Drawing.Font)(resources.GetObject("mRestartButton.Font")));
         this.mRestartButton.Image = ((System.Drawing.Image)(resources.GetObject("mRestartButton.Image")));
         this.mRestartButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRestartButton.ImageAlign")));
         this.mRestartButton.ImageIndex = ((int)(resources.GetObject("mRestartButton.ImageIndex")));
         this.mRestartButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRestartButton.ImeMode")));
         this.mRestartButton.Location = ((System.Drawing.Point)(resources.GetObject("mRestartButton.Location")));
         this.mRestartButton.Name = "mRestartButton";
         this.mRestartButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRestartButton.RightToLeft")));
         this.mRestartButton.Size = ((System.Drawing.Size)(resources.GetObject("mRestartButton.Size")));
         this.mRestartButton.TabIndex = ((int)(resources.GetObject("mRestartButton.TabIndex")));
         this.mRestartButton.Text = resources.GetString("mRestartButton.Text");
         this.mRestartButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRestartButton.TextAlign")));
         this.mRestartButton.Visible = ((bool)(resources.GetObject("mRestartButton.Visible")));
         // 
         // staticStatus
         // 
         this.staticStatus.AccessibleDescription = resources.GetString("staticStatus.AccessibleDescription");
         this.staticStatus.AccessibleName = resources.GetString("staticStatus.AccessibleName");
         this.staticStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStatus.Anchor")));
         this.staticStatus.AutoSize = ((bool)(resources.GetObject("staticStatus.AutoSize")));
         this.staticStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStatus.Dock")));
         this.staticStatus.Enabled = ((bool)(resources.GetObject("staticStatus.Enabled")));
         this.staticStatus.Font = ((System.Drawing.Font)(resources.GetObject("staticStatus.Font")));
         this.staticStatus.Image = ((System.Drawing.Image)(resources.GetObject("staticStatus.Image")));
         this.staticStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStatus.ImageAlign")));
         this.staticStatus.ImageIndex = ((int)(resources.GetObject("staticStatus.ImageIndex")));
         this.staticStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStatus.ImeMode")));
         this.staticStatus.Location = ((System.Drawing.Point)(resources.GetObject("staticStatus.Location")));
         this.staticStatus.Name = "staticStatus";
         this.staticStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStatus.RightToLeft")));
         this.staticStatus.Size = ((System.Drawing.Size)(resources.GetObject("staticStatus.Size")));
         this.staticStatus.TabIndex = ((int)(resources.GetObject("staticStatus.TabIndex")));
         this.staticStatus.Text = resources.GetString("staticStatus.Text");
         this.staticStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStatus.TextAlign")));
         this.staticStatus.Visible = ((bool)(resources.GetObject("staticStatus.Visible")));
         // 
         // mManualStartPolicy
         // 
         this.mManualStartPolicy.AccessibleDescription = resources.GetString("mManualStartPolicy.AccessibleDescription");
         this.mManualStartPolicy.AccessibleName = resources.GetString("mManualStartPolicy.AccessibleName");
         this.mManualStartPolicy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mManualStartPolicy.Anchor")));
         this.mManualStartPolicy.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mManualStartPolicy.Appearance")));
         this.mManualStartPolicy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mManualStartPolicy.BackgroundImage")));
         this.mManualStartPolicy.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManualStartPolicy.CheckAlign")));
         this.mManualStartPolicy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mManualStartPolicy.Dock")));
         this.mManualStartPolicy.Enabled = ((bool)(resources.GetObject("mManualStartPolicy.Enabled")));
         this.mManualStartPolicy.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mManualStartPolicy.FlatStyle")));
         this.mManualStartPolicy.Font = ((System.Drawing.Font)(resources.GetObject("mManualStartPolicy.Font")));
         this.mManualStartPolicy.Image = ((System.Drawing.Image)(resources.GetObject("mManualStartPolicy.Image")));
         this.mManualStartPolicy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManualStartPolicy.ImageAlign")));
         this.mManualStartPolicy.ImageIndex = ((int)(resources.GetObject("mManualStartPolicy.ImageIndex")));
         this.mManualStartPolicy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mManualStartPolicy.ImeMode")));
         this.mManualStartPolicy.Location = ((System.Drawing.Point)(resources.GetObject("mManualStartPolicy.Location")));
         this.mManualStartPolicy.Name = "mManualStartPolicy";
         this.mManualStartPolicy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mManualStartPolicy.RightToLeft")));
         this.mManualStartPolicy.Size = ((System.Drawing.Size)(resources.GetObject("mManualStartPolicy.Size")));
         this.mManualStartPolicy.TabIndex = ((int)(resources.GetObject("mManualStartPolicy.TabIndex")));
         this.mManualStartPolicy.Text = resources.GetString("mManualStartPolicy.Text");
         this.mManualStartPolicy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManualStartPolicy.TextAlign")));
         this.mManualStartPolicy.Visible = ((bool)(resources.GetObject("mManualStartPolicy.Visible")));
         // 
         // mAtStartPolicy
         // 
         this.mAtStartPolicy.AccessibleDescription = resources.GetString("mAtStartPolicy.AccessibleDescription");
         this.mAtStartPolicy.AccessibleName = resources.GetString("mAtStartPolicy.AccessibleName");
         this.mAtStartPolicy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAtStartPolicy.Anchor")));
         this.mAtStartPolicy.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAtStartPolicy.Appearance")));
         this.mAtStartPolicy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAtStartPolicy.BackgroundImage")));
         this.mAtStartPolicy.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAtStartPolicy.CheckAlign")));
         this.mAtStartPolicy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAtStartPolicy.Dock")));
         this.mAtStartPolicy.Enabled = ((bool)(resources.GetObject("mAtStartPolicy.Enabled")));
         this.mAtStartPolicy.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAtStartPolicy.FlatStyle")));
         this.mAtStartPolicy.Font = ((System.Drawing.Font)(resources.GetObject("mAtStartPolicy.Font")));
         this.mAtStartPolicy.Image = ((System.Drawing.Image)(resources.GetObject("mAtStartPolicy.Image")));
         this.mAtStartPolicy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAtStartPolicy.ImageAlign")));
         this.mAtStartPolicy.ImageIndex = ((int)(resources.GetObject("mAtStartPolicy.ImageIndex")));
         this.mAtStartPolicy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAtStartPolicy.ImeMode")));
         this.mAtStartPolicy.Location = ((System.Drawing.Point)(resources.GetObject("mAtStartPolicy.Location")));
         this.mAtStartPolicy.Name = "mAtStartPolicy";
         this.mAtStartPolicy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAtStartPolicy.RightToLeft")));
         this.mAtStartPolicy.Size = ((System.Drawing.Size)(resources.GetObject("mAtStartPolicy.Size")));
         this.mAtStartPolicy.TabIndex = ((int)(resources.GetObject("mAtStartPolicy.TabIndex")));
         this.mAtStartPolicy.Text = resources.GetString("mAtStartPolicy.Text");
         this.mAtStartPolicy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAtStartPolicy.TextAlign")));
         this.mAtStartPolicy.Visible = ((bool)(resources.GetObject("mAtStartPolicy.Visible")));
         // 
         // mAutoPolicyRadio
         // 
         this.mAutoPolicyRadio.AccessibleDescription = resources.GetString("mAutoPolicyRadio.AccessibleDescription");
         this.mAutoPolicyRadio.AccessibleName = resources.GetString("mAutoPolicyRadio.AccessibleName");
         this.mAutoPolicyRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAutoPolicyRadio.Anchor")));
         this.mAutoPolicyRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAutoPolicyRadio.Appearance")));
         this.mAutoPolicyRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAutoPolicyRadio.BackgroundImage")));
         this.mAutoPolicyRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoPolicyRadio.CheckAlign")));
         this.mAutoPolicyRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAutoPolicyRadio.Dock")));
         this.mAutoPolicyRadio.Enabled = ((bool)(resources.GetObject("mAutoPolicyRadio.Enabled")));
         this.mAutoPolicyRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAutoPolicyRadio.FlatStyle")));
         this.mAutoPolicyRadio.Font = ((System.Drawing.Font)(resources.GetObject("mAutoPolicyRadio.Font")));
         this.mAutoPolicyRadio.Image = ((System.Drawing.Image)(resources.GetObject("mAutoPolicyRadio.Image")));
         this.mAutoPolicyRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoPolicyRadio.ImageAlign")));
         this.mAutoPolicyRadio.ImageIndex = ((int)(resources.GetObject("mAutoPolicyRadio.ImageIndex")));
         this.mAutoPolicyRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAutoPolicyRadio.ImeMode")));
         this.mAutoPolicyRadio.Location = ((System.Drawing.Point)(resources.GetObject("mAutoPolicyRadio.Location")));
         this.mAutoPolicyRadio.Name = "mAutoPolicyRadio";
         this.mAutoPolicyRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAutoPolicyRadio.RightToLeft")));
         this.mAutoPolicyRadio.Size = ((System.Drawing.Size)(resources.GetObject("mAutoPolicyRadio.Size")));
         this.mAutoPolicyRadio.TabIndex = ((int)(resources.GetObject("mAutoPolicyRadio.TabIndex")));
         this.mAutoPolicyRadio.Text = resources.GetString("mAutoPolicyRadio.Text");
         this.mAutoPolicyRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoPolicyRadio.TextAlign")));
         this.mAutoPolicyRadio.Visible = ((bool)(resources.GetObject("mAutoPolicyRadio.Visible")));
         // 
         // staticStartupPolicy
         // 
         this.staticStartupPolicy.AccessibleDescription = resources.GetString("staticStartupPolicy.AccessibleDescription");
         this.staticStartupPolicy.AccessibleName = resources.GetString("staticStartupPolicy.AccessibleName");
         this.staticStartupPolicy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStartupPolicy.Anchor")));
         this.staticStartupPolicy.AutoSize = ((bool)(resources.GetObject("staticStartupPolicy.AutoSize")));
         this.staticStartupPolicy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStartupPolicy.Dock")));
         this.staticStartupPolicy.Enabled = ((bool)(resources.GetObject("staticStartupPolicy.Enabled")));
         this.staticStartupPolicy.Font = ((System.Drawing.Font)(resources.GetObject("staticStartupPolicy.Font")));
         this.staticStartupPolicy.Image = ((System.Drawing.Image)(resources.GetObject("staticStartupPolicy.Image")));
         this.staticStartupPolicy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupPolicy.ImageAlign")));
         this.staticStartupPolicy.ImageIndex = ((int)(resources.GetObject("staticStartupPolicy.ImageIndex")));
         this.staticStartupPolicy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStartupPolicy.ImeMode")));
         this.staticStartupPolicy.Location = ((System.Drawing.Point)(resources.GetObject("staticStartupPolicy.Location")));
         this.staticStartupPolicy.Name = "staticStartupPolicy";
         this.staticStartupPolicy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStartupPolicy.RightToLeft")));
         this.staticStartupPolicy.Size = ((System.Drawing.Size)(resources.GetObject("staticStartupPolicy.Size")));
         this.staticStartupPolicy.TabIndex = ((int)(resources.GetObject("staticStartupPolicy.TabIndex")));
         this.staticStartupPolicy.Text = resources.GetString("staticStartupPolicy.Text");
         this.staticStartupPolicy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupPolicy.TextAlign")));
         this.staticStartupPolicy.Visible = ((bool)(resources.GetObject("staticStartupPolicy.Visible")));
         // 
         // FormServiceOptions
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.panelEx1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormServiceOptions";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.ShowInTaskbar = false;
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.Controls.SetChildIndex(this.panelEx1, 0);
         this.panelEx1.ResumeLayout(false);
         this.groupDaemon.ResumeLayout(false);
         this.ResumeLayout(false);

      }
		#endregion

 	  /// <summary>
 	  /// Start handler; it does nothing before Init has supplied a service entry.
 	  /// </summary>
 	  private void mStartButton_Click(object sender, System.EventArgs e)
  	  {
  		  if (null != mServiceInfo)
  		  {
  			  // If Start throws, RefreshServiceInfo is skipped, so the dialog keeps showing the
  			  // state from before the click.
  			  try 
  			  {
  				  mServiceSystem.Start(mServiceInfo.Key) ;
                  RefreshServiceInfo(); 
  			  } 
  			  catch (Exception ex) 
  			  {
  				  // Any failure from the server call or from the refresh is shown to the user, and
  				  // the dialog stays open.
  				  Dialogs.ShowException(ex);
  			  }
          }
      }

      /// <summary>
      /// Stop handler; it follows the same pattern as Start: act by Key, refresh on success, show
      /// the error on failure.
      /// </summary>
      private void mStopButton_Click(object sender, System.EventArgs e) 
      {
          if (null != mServiceInfo)
          {
              try 
              {
                  mServiceSystem.Stop(mServiceInfo.Key) ;
                  RefreshServiceInfo();
              } 
              catch (Exception ex) 
              {
                  Dialogs.ShowException(ex);
              }
          }
      }

      /// <summary>
      /// Restart handler; a failed restart leaves the status text and buttons as they were before
      /// the click.
      /// </summary>
      private void mRestartButton_Click(object sender, System.EventArgs e)
      {
          if (null != mServiceInfo)
          {
              try 
              {
                  mServiceSystem.Restart(mServiceInfo.Key) ;
                  RefreshServiceInfo();
              } 
              catch (Exception ex) 
              {
                  Dialogs.ShowException(ex);
              }
          }
      }

      /// <summary>
      /// Marks the dialog changed on any CheckedChanged, including the radio being unchecked.
      /// </summary>
      private void PolicyChanged(object sender, EventArgs e)
      {
          // Switching between two radios raises two events, one for each radio, and both set the
          // same flag.
          bServiceInfoChanged = true;
      }
   }
}
