/*
 * Edits network traffic shaping for the config editor's output spec. Activate takes the spec's
 * NetworkShaper into mShaper, fills in any missing average, peak and burst values, and loads the
 * checkboxes and bandwidth controls from it. Deactivate writes the control values back into
 * mShaper, so Activate must run first. While the page is open, checkbox and value events go
 * through EnableItems and FixupBursts. These keep enabled states and the burst speed minimum in
 * step, and push the enable flag into the spec so the summary updates at once.
 */
using System;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;
using VpxClient.Common.Controls;
using VirtualInfrastructure;

namespace VpxClient.VMConfig
{
	/// <summary>
	/// NetworkBandwidth property page. 
	/// </summary>
	public	class	RPNetwork : GenericPage
	{
		#region Constants

		// used if device is starting with no shaper data
		protected	const	int		cDefaultAverageBps						= 1024;

		#endregion

		#region VC Members

		private System.Windows.Forms.GroupBox staticGrpShaping;
		private System.Windows.Forms.CheckBox mChkEnable;
		private System.Windows.Forms.Label staticAverage;
		private BandwidthControl mBwAverage;
		private BandwidthControl mBwBurstSpeed;
		private BandwidthControl mBwBurstDuration;
		private System.Windows.Forms.CheckBox mChkBursts;
		private System.Windows.Forms.Panel mPnlBurst;
		private System.Windows.Forms.Label staticBurstSpeed2;
		private System.Windows.Forms.Label staticBurstDuration2;
		private System.Windows.Forms.Label staticBurstSpeed1;
		private System.Windows.Forms.Label staticBurstDuration1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer	components = null;

		#endregion

		#region Protected and Private Members

		/// <summary>
		/// Set in the ConfigEditor constructor; GetSummary returns one of them depending on the
		/// spec's shaper Enabled flag.
		/// </summary>
		protected	string						mSummaryOn = null;
		protected	string						mSummaryOff = null;

		/// <summary>
		/// Initial, passed in device info
		/// </summary>
		protected	Vmomi.Vm.NetworkShaperInfo	mShaper = null;

		#endregion

		#region Constructor and Destructor

		/// <summary>
		/// Builds only the controls: no page name, summary strings or help ID are set here.
		/// </summary>
		public	RPNetwork()
		{
			InitializeComponent();
		}

		public	RPNetwork(ConfigEditor ce) : base(ce)
		{
			InitializeComponent();

			mName			= Resource.GetString("CfgEdit.RPNetwork.Network");

			mSummaryOff		= Resource.GetString("CfgEdit.RPNetwork.SummaryOff");
			mSummaryOn		= Resource.GetString("CfgEdit.RPNetwork.SummaryOn");

			mHelpID			= 1183;
		}

		#endregion

		public	override	string			GetSummary()
		{
			VpxDebug.Assert(mCE.OutSpec.NetworkShaper != null, "Network page summarized with no shaper");

			// A null shaper gets past the debug assertion and falls through to the off text rather
			// than throwing.
			if ((mCE.OutSpec.NetworkShaper != null) && (mCE.OutSpec.NetworkShaper.Enabled == true))
			{
				return mSummaryOn;
			}
			else
			{
				return mSummaryOff;
			}
		}

		public	override	void			Activate(ListViewEx list, ListViewItem item)
		{
			base.Activate(list, item);

			// shaper is read-only so extra validation here
			// should be unnecessary, but never hurts
			VpxDebug.Assert(mCE.OutSpec.NetworkShaper != null, "Network page activated with no shaper");

			mShaper = mCE.OutSpec.NetworkShaper;

			// These checks run only when shaping is on; a disabled shaper may arrive with any of
			// its values null and is filled with defaults below.
			if (mShaper.Enabled == true)
			{
				VpxDebug.Assert(mShaper.AverageBps != null, "Shaper enabled but no value for AverageBps");
				VpxDebug.Assert(mShaper.PeakBps != null, "Shaper enabled but no value for PeakBps");

				if ((mShaper.PeakBps != null) && ((long)mShaper.PeakBps > (long)mShaper.AverageBps))
				{
					VpxDebug.Assert(mShaper.BurstSize != null, "Shaper enabled, PeakBps>AverageBps, but no value for BurstSize");
				}
			}

			// Does the hardware support network shaping? If so, we will have retrieved an empty NetworkShaperInfo object
			// and in here we can initialize its Average Bitrate field with the default value.
			//
			// At the same time we need to initialize the Average Bitrate field to this value so that when the user
			// checks the "Enable" CheckBox and doesn't type anything in the Average Bitrate field, this value will be sent
			// to the server.
			//
			// For the Peak Bitrate we will set it to ten times and for the Burst Size we will set it to the Peak Bitrate
			// value if the device doesn't provide a value for these fields.
			if (mShaper.AverageBps == null)
			{
				mShaper.AverageBps = (LongOptional)(long)cDefaultAverageBps;
			}

			if (mShaper.PeakBps == null)
			{
				// With no peak from the device the peak defaults to ten times the average, e.g.
				// 1024 becomes 10240, so bursts start out checked.
				mShaper.PeakBps = (LongOptional)((long)mShaper.AverageBps * 10L);
			}

			// Burst size is filled only when the peak exceeds the average; a device peak at or
			// below the average leaves it null, and no burst value is read from it below.
			if ((mShaper.BurstSize == null) && ((long)mShaper.PeakBps > (long)mShaper.AverageBps))
			{
				mShaper.BurstSize = mShaper.PeakBps;
			}

			// Setting Checked raises CheckedChanged only when the value changes, so EnableItems
			// may or may not run here.
			mChkEnable.Checked = (mShaper.Enabled == true);

			// display average bandwidth regardless of whether shaping enabled
			mBwAverage.Value = (long)mShaper.AverageBps;
			
			// Bursts are on when the peak exceeds the average
			mChkBursts.Checked = ((long)mShaper.PeakBps > (long)mShaper.AverageBps);

			// With bursts unchecked the burst controls keep whatever values they already hold and
			// are not read back on Deactivate.
			if (mChkBursts.Checked == true)
			{
				mBwBurstSpeed.Value = (long)mShaper.PeakBps;
				mBwBurstDuration.Value = (long)mShaper.BurstSize;
			}
			
			// The group box is the only direct child, so disabling it leaves every control inside
			// unusable even after EnableItems sets them enabled.
			if (!mCE.Privileges.Resource)
				foreach (Control c in Controls)
					c.Enabled = false;

			// Called explicitly so enabled states follow mChkEnable even when no CheckedChanged
			// fired. Changing mChkBursts.Enabled here in turn raises OnBurstsEnabled.
			EnableItems();
		}

		/// <summary>
		/// Shared by the average, bursts-checked and bursts-enabled handlers.
		/// </summary>
		protected	void	FixupBursts()
		{
			// The burst panel is editable only while the bursts box is both enabled and checked.
			mPnlBurst.Enabled = mChkBursts.Enabled && mChkBursts.Checked;

			// ensure min value of bursts
			if ( (mChkBursts.Enabled == true)  &&  (mChkBursts.Checked == true) )
			{
				// Example: with the average raised to 5000 and burst speed at 2048, the speed
				// becomes 5000 and its minimum 5000. When bursts are off the minimum is left as it
				// was.
				if (mBwBurstSpeed.Value < mBwAverage.Value)
				{
					mBwBurstSpeed.Value = mBwAverage.Value;
				}

				// The value is raised to the average before the minimum is set, so burst speed is
				// never below the average.
				mBwBurstSpeed.Minimum = mBwAverage.Value;
			}
		}

		/// <summary>
		/// Returns true in every case; no values are rejected here.
		/// </summary>
		public	override	bool	Deactivate()
		{
			// save enabled state; shaping values only when enabled
			mShaper.Enabled = (BoolOptional)mChkEnable.Checked;

			// When shaping is off only Enabled changes; the stored values, including defaults
			// filled in on Activate, are kept.
			if (mChkEnable.Checked == true)
			{
				mShaper.AverageBps = (LongOptional)mBwAverage.Value;

				// Only the average is written when bursts are off, so a burst speed edited while
				// unchecked is dropped.
				if (mChkBursts.Checked == true)
				{
					mShaper.PeakBps = (LongOptional)mBwBurstSpeed.Value;
					mShaper.BurstSize = (LongOptional)mBwBurstDuration.Value;
				}
				else
				{
					// With bursts off the peak is written equal to the average and the burst size
					// cleared, so on the next Activate the bursts box reads back unchecked.
					mShaper.PeakBps = (LongOptional)mBwAverage.Value;
					mShaper.BurstSize = null;
				}
			}
		
			return true;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code



		/// <summary>
		/// The three bandwidth controls share the range 1024 to 4398046510080. The handlers for the
		/// two checkboxes and the average control are wired here. Most other properties are read
		/// from the resource file.
		/// </summary>
		private void InitializeComponent()
		{
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RPNetwork));
      this.staticGrpShaping = new System.Windows.Forms.GroupBox();
      this.mPnlBurst = new System.Windows.Forms.Panel();
      this.staticBurstDuration1 = new System.Windows.Forms.Label();
      this.staticBurstSpeed1 = new System.Windows.Forms.Label();
      this.staticBurstDuration2 = new System.Windows.Forms.Label();
      this.mBwBurstDuration = new VpxClient.Common.Controls.BandwidthControl();
      this.mBwBurstSpeed = new VpxClient.Common.Controls.BandwidthControl();
      this.staticBurstSpeed2 = new System.Windows.Forms.Label();
      this.mChkBursts = new System.Windows.Forms.CheckBox();
      this.mBwAverage = new VpxClient.Common.Controls.BandwidthControl();
      this.staticAverage = new System.Windows.Forms.Label();
      this.mChkEnable = new System.Windows.Forms.CheckBox();
      this.staticGrpShaping.SuspendLayout();
      this.mPnlBurst.SuspendLayout();
      this.SuspendLayout();
      // 
      // staticGrpShaping
      // 
      this.staticGrpShaping.AccessibleDescription = resources.GetString("staticGrpShaping.AccessibleDescription");
      this.staticGrpShaping.AccessibleName = resources.GetString("staticGrpShaping.AccessibleName");
      this.staticGrpShaping.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGrpShaping.Anchor")));
      this.staticGrpShaping.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGrpShaping.BackgroundImage")));
      this.staticGrpShaping.Controls.Add(this.mPnlBurst);
      this.staticGrpShaping.Controls.Add(this.mChkBursts);
      this.staticGrpShaping.Controls.Add(this.mBwAverage);
      this.staticGrpShaping.Controls.Add(this.staticAverage);
      this.staticGrpShaping.Controls.Add(this.mChkEnable);
      this.staticGrpShaping.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGrpShaping.Dock")));
      this.staticGrpShaping.Enabled = ((bool)(resources.GetObject("staticGrpShaping.Enabled")));
      this.staticGrpShaping.Font = ((System.Drawing.Font)(resources.GetObject("staticGrpShaping.Font")));
      this.staticGrpShaping.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGrpShaping.ImeMode")));
      this.staticGrpShaping.Location = ((System.Drawing.Point)(resources.GetObject("staticGrpShaping.Location")));
      this.staticGrpShaping.Name = "staticGrpShaping";
      this.staticGrpShaping.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGrpShaping.RightToLeft")));
      this.staticGrpShaping.Size = ((System.Drawing.Size)(resources.GetObject("staticGrpShaping.Size")));
      this.staticGrpShaping.TabIndex = ((int)(resources.GetObject("staticGrpShaping.TabIndex")));
      this.staticGrpShaping.TabStop = false;
      this.staticGrpShaping.Text = resources.GetString("staticGrpShaping.Text");
      this.staticGrpShaping.Visible = ((bool)(resources.GetObject("staticGrpShaping.Visible")));
      // 
      // mPnlBurst
      // 
      this.mPnlBurst.AccessibleDescription = resources.GetString("mPnlBurst.AccessibleDescription");
      this.mPnlBurst.AccessibleName = resources.GetString("mPnlBurst.AccessibleName");
      this.mPnlBurst.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPnlBurst.Anchor")));
      this.mPnlBurst.AutoScroll = ((bool)(resources.GetObject("mPnlBurst.AutoScroll")));
      this.mPnlBurst.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPnlBurst.AutoScrollMargin")));
      this.mPnlBurst.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPnlBurst.AutoScrollMinSize")));
      this.mPnlBurst.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPnlBurst.BackgroundImage")));
      this.mPnlBurst.Controls.Add(this.staticBurstDuration1);
      this.mPnlBurst.Controls.Add(this.staticBurstSpeed1);
      this.mPnlBurst.Controls.Add(this.staticBurstDuration2);
      this.mPnlBurst.Controls.Add(this.mBwBurstDuration);
      this.mPnlBurst.Controls.Add(this.mBwBurstSpeed);
      this.mPnlBurst.Controls.Add(this.staticBurstSpeed2);
      this.mPnlBurst.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPnlBurst.Dock")));
      this.mPnlBurst.Enabled = ((bool)(resources.GetObject("mPnlBurst.Enabled")));
      this.mPnlBurst.Font = ((System.Drawing.Font)(resources.GetObject("mPnlBurst.Font")));
      this.mPnlBurst.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPnlBurst.ImeMode")));
      this.mPnlBurst.Location = ((System.Drawing.Point)(resources.GetObject("mPnlBurst.Location")));
      this.mPnlBurst.Name = "mPnlBurst";
      this.mPnlBurst.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPnlBurst.RightToLeft")));
      this.mPnlBurst.Size = ((System.Drawing.Size)(resources.GetObject("mPnlBurst.Size")));
      this.mPnlBurst.TabIndex = ((int)(resources.GetObject("mPnlBurst.TabIndex")));
      this.mPnlBurst.Text = resources.GetString("mPnlBurst.Text");
      this.mPnlBurst.Visible = ((bool)(resources.GetObject("mPnlBurst.Visible")));
      // 
      // staticBurstDuration1
      // 
      this.staticBurstDuration1.AccessibleDescription = resources.GetString("staticBurstDuration1.AccessibleDescription");
      this.staticBurstDuration1.AccessibleName = resources.GetString("staticBurstDuration1.AccessibleName");
      this.staticBurstDuration1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticBurstDuration1.Anchor")));
      this.staticBurstDuration1.AutoSize = ((bool)(resources.GetObject("staticBurstDuration1.AutoSize")));
      this.staticBurstDuration1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticBurstDuration1.Dock")));
      this.staticBurstDuration1.Enabled = ((bool)(resources.GetObject("staticBurstDuration1.Enabled")));
      this.staticBurstDuration1.Font = ((System.Drawing.Font)(resources.GetObject("staticBurstDuration1.Font")));
      this.staticBurstDuration1.Image = ((System.Drawing.Image)(resources.GetObject("staticBurstDuration1.Image")));
      this.staticBurstDuration1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBurstDuration1.ImageAlign")));
      this.staticBurstDuration1.ImageIndex = ((int)(resources.GetObject("staticBurstDuration1.ImageIndex")));
      this.staticBurstDuration1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticBurstDuration1.ImeMode")));
      this.staticBurstDuration1.Location = ((System.Drawing.Point)(resources.GetObject("staticBurstDuration1.Location")));
      this.staticBurstDuration1.Name = "staticBurstDuration1";
      this.staticBurstDuration1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticBurstDuration1.RightToLeft")));
      this.staticBurstDuration1.Size = ((System.Drawing.Size)(resources.GetObject("staticBurstDuration1.Size")));
      this.staticBurstDuration1.TabIndex = ((int)(resources.GetObject("staticBurstDuration1.TabIndex")));
      this.staticBurstDuration1.Text = resources.GetString("staticBurstDuration1.Text");
      this.staticBurstDuration1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBurstDuration1.TextAlign")));
      this.staticBurstDuration1.Visible = ((bool)(resources.GetObject("staticBurstDuration1.Visible")));
      // 
      // staticBurstSpeed1
      // 
      this.staticBurstSpeed1.AccessibleDescription = resources.GetString("staticBurstSpeed1.AccessibleDescription");
      this.staticBurstSpeed1.AccessibleName = resources.GetString("staticBurstSpeed1.AccessibleName");
      this.staticBurstSpeed1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticBurstSpeed1.Anchor")));
      this.staticBurstSpeed1.AutoSize = ((bool)(resources.GetObject("staticBurstSpeed1.AutoSize")));
      this.staticBurstSpeed1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticBurstSpeed1.Dock")));
      this.staticBurstSpeed1.Enabled = ((bool)(resources.GetObject("staticBurstSpeed1.Enabled")));
      this.staticBurstSpeed1.Font = ((System.Drawing.Font)(resources.GetObject("staticBurstSpeed1.Font")));
      this.staticBurstSpeed1.Image = ((System.Drawing.Image)(resources.GetObject("staticBurstSpeed1.Image")));
      this.staticBurstSpeed1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBurstSpeed1.ImageAlign")));
      this.staticBurstSpeed1.ImageIndex = ((int)(resources.GetObject("staticBurstSpeed1.ImageIndex")));
      this.staticBurstSpeed1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticBurstSpeed1.ImeMode")));
      this.staticBurstSpeed1.Location = ((System.Drawing.Point)(resources.GetObject("staticBurstSpeed1.Location")));
      this.staticBurstSpeed1.Name = "staticBurstSpeed1";
      this.staticBurstSpeed1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticBurstSpeed1.RightToLeft")));
      this.staticBurstSpeed1.Size = ((System.Drawing.Size)(resources.GetObject("staticBurstSpeed1.Size")));
      this.staticBurstSpeed1.TabIndex = ((int)(resources.GetObject("staticBurstSpeed1.TabIndex")));
      this.staticBurstSpeed1.Text = resources.GetString("staticBurstSpeed1.Text");
      this.staticBurstSpeed1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBurstSpeed1.TextAlign")));
      this.staticBurstSpeed1.Visible = ((bool)(resources.GetObject("staticBurstSpeed1.Visible")));
      // 
      // staticBurstDuration2
      // 
      this.staticBurstDuration2.AccessibleDescription = resources.GetString("staticBurstDuration2.AccessibleDescription");
      this.staticBurstDuration2.AccessibleName = resources.GetString("staticBurstDuration2.AccessibleName");
      this.staticBurstDuration2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticBurstDuration2.Anchor")));
      this.staticBurstDuration2.AutoSize = ((bool)(resources.GetObject("staticBurstDuration2.AutoSize")));
      this.staticBurstDuration2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticBurstDuration2.Dock")));
      this.staticBurstDuration2.Enabled = ((bool)(resources.GetObject("staticBurstDuration2.Enabled")));
      this.staticBurstDuration2.Font = ((System.Drawing.Font)(resources.GetObject("staticBurstDuration2.Font")));
      this.staticBurstDuration2.Image = ((System.Drawing.Image)(resources.GetObject("staticBurstDuration2.Image")));
      this.staticBurstDuration2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBurstDuration2.ImageAlign")));
      this.staticBurstDuration2.ImageIndex = ((int)(resources.GetObject("staticBurstDuration2.ImageIndex")));
      this.staticBurstDuration2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticBurstDuration2.ImeMode")));
      this.staticBurstDuration2.Location = ((System.Drawing.Point)(resources.GetObject("staticBurstDuration2.Location")));
      this.staticBurstDuration2.Name = "staticBurstDuration2";
      this.staticBurstDuration2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticBurstDuration2.RightToLeft")));
      this.staticBurstDuration2.Size = ((System.Drawing.Size)(resources.GetObject("staticBurstDuration2.Size")));
      this.staticBurstDuration2.TabIndex = ((int)(resources.GetObject("staticBurstDuration2.TabIndex")));
      this.staticBurstDuration2.Text = resources.GetString("staticBurstDuration2.Text");
      this.staticBurstDuration2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBurstDuration2.TextAlign")));
      this.staticBurstDuration2.Visible = ((bool)(resources.GetObject("staticBurstDuration2.Visible")));
      // 
      // mBwBurstDuration
      // 
      this.mBwBurstDuration.AccessibleDescription = resources.GetString("mBwBurstDuration.AccessibleDescription");
      this.mBwBurstDuration.AccessibleName = resources.GetString("mBwBurstDuration.AccessibleName");
      this.mBwBurstDuration.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBwBurstDuration.Anchor")));
      this.mBwBurstDuration.AutoScroll = ((bool)(resources.GetObject("mBwBurstDuration.AutoScroll")));
      this.mBwBurstDuration.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBwBurstDuration.AutoScrollMargin")));
      this.mBwBurstDuration.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBwBurstDuration.AutoScrollMinSize")));
      this.mBwBurstDuration.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBwBurstDuration.BackgroundImage")));
      this.mBwBurstDuration.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBwBurstDuration.Dock")));
      this.mBwBurstDuration.Enabled = ((bool)(resources.GetObject("mBwBurstDuration.Enabled")));
      this.mBwBurstDuration.Font = ((System.Drawing.Font)(resources.GetObject("mBwBurstDuration.Font")));
      this.mBwBurstDuration.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBwBurstDuration.ImeMode")));
      this.mBwBurstDuration.Location = ((System.Drawing.Point)(resources.GetObject("mBwBurstDuration.Location")));
      this.mBwBurstDuration.Maximum = 4398046510080;
      this.mBwBurstDuration.Minimum = 1024;
      this.mBwBurstDuration.Mode = VpxClient.Common.Controls.BandwidthControl.Units.PeakDuration;
      this.mBwBurstDuration.Name = "mBwBurstDuration";
      this.mBwBurstDuration.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBwBurstDuration.RightToLeft")));
      this.mBwBurstDuration.Size = ((System.Drawing.Size)(resources.GetObject("mBwBurstDuration.Size")));
      this.mBwBurstDuration.TabIndex = ((int)(resources.GetObject("mBwBurstDuration.TabIndex")));
      this.mBwBurstDuration.Value = 1048576;
      this.mBwBurstDuration.Visible = ((bool)(resources.GetObject("mBwBurstDuration.Visible")));
      // 
      // mBwBurstSpeed
      // 
      this.mBwBurstSpeed.AccessibleDescription = resources.GetString("mBwBurstSpeed.AccessibleDescription");
      this.mBwBurstSpeed.AccessibleName = resources.GetString("mBwBurstSpeed.AccessibleName");
      this.mBwBurstSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBwBurstSpeed.Anchor")));
      this.mBwBurstSpeed.AutoScroll = ((bool)(resources.GetObject("mBwBurstSpeed.AutoScroll")));
      this.mBwBurstSpeed.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBwBurstSpeed.AutoScrollMargin")));
      this.mBwBurstSpeed.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBwBurstSpeed.AutoScrollMinSize")));
      this.mBwBurstSpeed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBwBurstSpeed.BackgroundImage")));
      this.mBwBurstSpeed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBwBurstSpeed.Dock")));
      this.mBwBurstSpeed.Enabled = ((bool)(resources.GetObject("mBwBurstSpeed.Enabled")));
      this.mBwBurstSpeed.Font = ((System.Drawing.Font)(resources.GetObject("mBwBurstSpeed.Font")));
      this.mBwBurstSpeed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBwBurstSpeed.ImeMode")));
      this.mBwBurstSpeed.Location = ((System.Drawing.Point)(resources.GetObject("mBwBurstSpeed.Location")));
      this.mBwBurstSpeed.Maximum = 4398046510080;
      this.mBwBurstSpeed.Minimum = 1024;
      this.mBwBurstSpeed.Mode = VpxClient.Common.Controls.BandwidthControl.Units.Bandwidth;
      this.mBwBurstSpeed.Name = "mBwBurstSpeed";
      this.mBwBurstSpeed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBwBurstSpeed.RightToLeft")));
      this.mBwBurstSpeed.Size = ((System.Drawing.Size)(resources.GetObject("mBwBurstSpeed.Size")));
      this.mBwBurstSpeed.TabIndex = ((int)(resources.GetObject("mBwBurstSpeed.TabIndex")));
      this.mBwBurstSpeed.Value = 104857600;
      this.mBwBurstSpeed.Visible = ((bool)(resources.GetObject("mBwBurstSpeed.Visible")));
      // 
      // staticBurstSpeed2
      // 
      this.staticBurstSpeed2.AccessibleDescription = resources.GetString("staticBurstSpeed2.AccessibleDescription");
      this.staticBurstSpeed2.AccessibleName = resources.GetString("staticBurstSpeed2.AccessibleName");
      this.staticBurstSpeed2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticBurstSpeed2.Anchor")));
      this.staticBurstSpeed2.AutoSize = ((bool)(resources.GetObject("staticBurstSpeed2.AutoSize")));
      this.staticBurstSpeed2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticBurstSpeed2.Dock")));
      this.staticBurstSpeed2.Enabled = ((bool)(resources.GetObject("staticBurstSpeed2.Enabled")));
      this.staticBurstSpeed2.Font = ((System.Drawing.Font)(resources.GetObject("staticBurstSpeed2.Font")));
      this.staticBurstSpeed2.Image = ((System.Drawing.Image)(resources.GetObject("staticBurstSpeed2.Image")));
      this.staticBurstSpeed2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBurstSpeed2.ImageAlign")));
      this.staticBurstSpeed2.ImageIndex = ((int)(resources.GetObject("staticBurstSpeed2.ImageIndex")));
      this.staticBurstSpeed2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticBurstSpeed2.ImeMode")));
      this.staticBurstSpeed2.Location = ((System.Drawing.Point)(resources.GetObject("staticBurstSpeed2.Location")));
      this.staticBurstSpeed2.Name = "staticBurstSpeed2";
      this.staticBurstSpeed2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticBurstSpeed2.RightToLeft")));
      this.staticBurstSpeed2.Size = ((System.Drawing.Size)(resources.GetObject("staticBurstSpeed2.Size")));
      this.staticBurstSpeed2.TabIndex = ((int)(resources.GetObject("staticBurstSpeed2.TabIndex")));
      this.staticBurstSpeed2.Text = resources.GetString("staticBurstSpeed2.Text");
      this.staticBurstSpeed2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBurstSpeed2.TextAlign")));
      this.staticBurstSpeed2.Visible = ((bool)(resources.GetObject("staticBurstSpeed2.Visible")));
      // 
      // mChkBursts
      // 
      this.mChkBursts.AccessibleDescription = resources.GetString("mChkBursts.AccessibleDescription");
      this.mChkBursts.AccessibleName = resources.GetString("mChkBursts.AccessibleName");
      this.mChkBursts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChkBursts.Anchor")));
      this.mChkBursts.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChkBursts.Appearance")));
      this.mChkBursts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChkBursts.BackgroundImage")));
      this.mChkBursts.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBursts.CheckAlign")));
      this.mChkBursts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChkBursts.Dock")));
      this.mChkBursts.Enabled = ((bool)(resources.GetObject("mChkBursts.Enabled")));
      this.mChkBursts.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChkBursts.FlatStyle")));
      this.mChkBursts.Font = ((System.Drawing.Font)(resources.GetObject("mChkBursts.Font")));
      this.mChkBursts.Image = ((System.Drawing.Image)(resources.GetObject("mChkBursts.Image")));
      this.mChkBursts.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBursts.ImageAlign")));
      this.mChkBursts.ImageIndex = ((int)(resources.GetObject("mChkBursts.ImageIndex")));
      this.mChkBursts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChkBursts.ImeMode")));
      this.mChkBursts.Location = ((System.Drawing.Point)(resources.GetObject("mChkBursts.Location")));
      this.mChkBursts.Name = "mChkBursts";
      this.mChkBursts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChkBursts.RightToLeft")));
      this.mChkBursts.Size = ((System.Drawing.Size)(resources.GetObject("mChkBursts.Size")));
      this.mChkBursts.TabIndex = ((int)(resources.GetObject("mChkBursts.TabIndex")));
      this.mChkBursts.Text = resources.GetString("mChkBursts.Text");
      this.mChkBursts.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBursts.TextAlign")));
      this.mChkBursts.Visible = ((bool)(resources.GetObject("mChkBursts.Visible")));
      this.mChkBursts.EnabledChanged += new System.EventHandler(this.OnBurstsEnabled);
      this.mChkBursts.CheckedChanged += new System.EventHandler(this.OnBurstsChanged);
      // 
      // mBwAverage
      // 
      this.mBwAverage.AccessibleDescription = resources.GetString("mBwAverage.AccessibleDescription");
      this.mBwAverage.AccessibleName = resources.GetString("mBwAverage.AccessibleName");
      this.mBwAverage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBwAverage.Anchor")));
      this.mBwAverage.AutoScroll = ((bool)(resources.GetObject("mBwAverage.AutoScroll")));
      this.mBwAverage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBwAverage.AutoScrollMargin")));
      this.mBwAverage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBwAverage.AutoScrollMinSize")));
      this.mBwAverage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBwAverage.BackgroundImage")));
      this.mBwAverage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBwAverage.Dock")));
      this.mBwAverage.Enabled = ((bool)(resources.GetObject("mBwAverage.Enabled")));
      this.mBwAverage.Font = ((System.Drawing.Font)(resources.GetObject("mBwAverage.Font")));
      this.mBwAverage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBwAverage.ImeMode")));
      this.mBwAverage.Location = ((System.Drawing.Point)(resources.GetObject("mBwAverage.Location")));
      this.mBwAverage.Maximum = 4398046510080;
      this.mBwAverage.Minimum = 1024;
      this.mBwAverage.Mode = VpxClient.Common.Controls.BandwidthControl.Units.Bandwidth;
      this.mBwAverage.Name = "mBwAverage";
      this.mBwAverage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBwAverage.RightToLeft")));
      this.mBwAverage.Size = ((System.Drawing.Size)(resources.GetObject("mBwAverage.Size")));
      this.mBwAverage.TabIndex = ((int)(resources.GetObject("mBwAverage.TabIndex")));
      this.mBwAverage.Value = 1048576;
      this.mBwAverage.Visible = ((bool)(resources.GetObject("mBwAverage.Visible")));
      this.mBwAverage.ValueChanged += new System.EventHandler(this.OnAverageChanged);
      // 
      // staticAverage
      // 
      this.staticAverage.AccessibleDescription = resources.GetString("staticAverage.AccessibleDescription");
      this.staticAverage.AccessibleName = resources.GetString("staticAverage.AccessibleName");
      this.staticAverage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticAverage.Anchor")));
      this.staticAverage.AutoSize = ((bool)(resources.GetObject("staticAverage.AutoSize")));
      this.staticAverage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticAverage.Dock")));
      this.staticAverage.Enabled = ((bool)(resources.GetObject("staticAverage.Enabled")));
      this.staticAverage.Font = ((System.Drawing.Font)(resources.GetObject("staticAverage.Font")));
      this.staticAverage.Image = ((System.Drawing.Image)(resources.GetObject("staticAverage.Image")));
      this.staticAverage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAverage.ImageAlign")));
      this.staticAverage.ImageIndex = ((int)(resources.GetObject("staticAverage.ImageIndex")));
      this.staticAverage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticAverage.ImeMode")));
      this.staticAverage.Location = ((System.Drawing.Point)(resources.GetObject("staticAverage.Location")));
      this.staticAverage.Name = "staticAverage";
      this.staticAverage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticAverage.RightToLeft")));
      this.staticAverage.Size = ((System.Drawing.Size)(resources.GetObject("staticAverage.Size")));
      this.staticAverage.TabIndex = ((int)(resources.GetObject("staticAverage.TabIndex")));
      this.staticAverage.Text = resources.GetString("staticAverage.Text");
      this.staticAverage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAverage.TextAlign")));
      this.staticAverage.Visible = ((bool)(resources.GetObject("staticAverage.Visible")));
      // 
      // mChkEnable
      // 
      this.mChkEnable.AccessibleDescription = resources.GetString("mChkEnable.AccessibleDescription");
      this.mChkEnable.AccessibleName = resources.GetString("mChkEnable.AccessibleName");
      this.mChkEnable.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChkEnable.Anchor")));
      this.mChkEnable.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChkEnable.Appearance")));
      this.mChkEnable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChkEnable.BackgroundImage")));
      this.mChkEnable.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkEnable.CheckAlign")));
      this.mChkEnable.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChkEnable.Dock")));
      this.mChkEnable.Enabled = ((bool)(resources.GetObject("mChkEnable.Enabled")));
      this.mChkEnable.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChkEnable.FlatStyle")));
      this.mChkEnable.Font = ((System.Drawing.Font)(resources.GetObject("mChkEnable.Font")));
      this.mChkEnable.Image = ((System.Drawing.Image)(resources.GetObject("mChkEnable.Image")));
      this.mChkEnable.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkEnable.ImageAlign")));
      this.mChkEnable.ImageIndex = ((int)(resources.GetObject("mChkEnable.ImageIndex")));
      this.mChkEnable.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChkEnable.ImeMode")));
      this.mChkEnable.Location = ((System.Drawing.Point)(resources.GetObject("mChkEnable.Location")));
      this.mChkEnable.Name = "mChkEnable";
      this.mChkEnable.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChkEnable.RightToLeft")));
      this.mChkEnable.Size = ((System.Drawing.Size)(resources.GetObject("mChkEnable.Size")));
      this.mChkEnable.TabIndex = ((int)(resources.GetObject("mChkEnable.TabIndex")));
      this.mChkEnable.Text = resources.GetString("mChkEnable.Text");
      this.mChkEnable.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkEnable.TextAlign")));
      this.mChkEnable.Visible = ((bool)(resources.GetObject("mChkEnable.Visible")));
      this.mChkEnable.CheckedChanged += new System.EventHandler(this.OnEnabledChanged);
      // 
      // RPNetwork
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.staticGrpShaping);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "RPNetwork";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      this.staticGrpShaping.ResumeLayout(false);
      this.mPnlBurst.ResumeLayout(false);
      this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Raised by the user or by Activate setting mChkEnable.Checked.
		/// </summary>
		private void OnEnabledChanged(object sender,System.EventArgs e)
		{
			EnableItems();
		}
		/// <summary>
		/// Unchecking enable disables the average and the bursts box, and the burst panel with them
		/// through OnBurstsEnabled. The values themselves are kept.
		/// </summary>
		private void EnableItems()
		{
			mBwAverage.Enabled = mChkEnable.Checked;
			mChkBursts.Enabled = mChkEnable.Checked;
			// Writes Enabled straight into the output spec so the summary reflects the checkbox at
			// once, before Deactivate runs.
			mCE.OutSpec.NetworkShaper.Enabled = (BoolOptional)mChkEnable.Checked;
			// Refreshes this page's entry in the list so GetSummary's text matches the new flag.
			mCE.UpdateSummary(mList,mListItem);
		}

		private void OnAverageChanged(object sender,System.EventArgs e)
		{
			FixupBursts();
		}

		private void OnBurstsChanged(object sender,System.EventArgs e)
		{
			FixupBursts();
		}

		/// <summary>
		/// Fires when EnableItems toggles the bursts box, so the panel follows the enable box too.
		/// </summary>
		private void OnBurstsEnabled(object sender,System.EventArgs e)
		{
			// Needed because FixupBursts reads mChkBursts.Enabled, which EnableItems changes
			// without touching Checked.
			FixupBursts();
		}

	}
}
