/*
 * A dialog that lists an adapter's supported speed and duplex pairs, plus an autonegotiate entry,
 * and sends the chosen pair to the network system on apply. The constructor stores the network
 * system and adapter, and Init then builds and binds the list and selects the starting value.
 * While the dialog is open, the combo box's change handler keeps mLinkSpeed in step with the
 * selection. ApplyChanges reads mLinkSpeed and passes it with the adapter's device name to
 * UpdatePhysicalNicLinkSpeed.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Vmomi.Host;
using VpxClient.Login;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;

using EvteTo.CustomControls;

namespace VpxClient.HostConfig.EthernetVSwitches
{
	/// <summary>
	/// Lets the user pick a link speed and duplex for one physical adapter, or autonegotiation, and
	/// pushes the choice to the host on apply.
	/// </summary>
	public class FormConfiguredSpeed : VpxClient.HostConfig.FormPropertiesBase
	{
		private EvteTo.CustomControls.PanelEx mBackgroundPanel;
		private System.Windows.Forms.GroupBox mGroupBox;
		private System.Windows.Forms.Label staticSpeed;
		private System.Windows.Forms.ComboBox mSpeedComboBox;
		/// <summary>
		/// Bound as the combo box's DataSource in Init; the autonegotiate entry is always first,
		/// followed by the supported pairs in the adapter's order.
		/// </summary>
		private System.Collections.ArrayList mLinkSpeedItems;
		private LinkSpeedItem mCurrentItem;
		private NetworkSystem mNetworkSystem;
		private PhysicalNic mNic;
		/// <summary>
		/// Holds the value that ApplyChanges sends; null means autonegotiate.
		/// </summary>
		private PhysicalNic.LinkSpeedDuplex mLinkSpeed;

		public PhysicalNic.LinkSpeedDuplex LinkSpeed
		{
			get { return mLinkSpeed; }
			set { mLinkSpeed = value; }
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds only the controls; the adapter, network system and item list stay unset.
		/// </summary>
		public FormConfiguredSpeed()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Init must be called after this, because the list and selection are built there.
		/// </summary>
		public FormConfiguredSpeed(  NetworkSystem networkSystem,
									 PhysicalNic nic )
		{
			InitializeComponent();
			
			VpxClient.Common.Util.Dialogs.SetDialogDisplayParams ( this );

			mLinkSpeedItems = new ArrayList ();
			mNetworkSystem = networkSystem;
			mNic = nic;

			this.Text = mNic.Device;
		
			mHelpID = 1061;

		}

		/// <summary>
		/// Call once after construction; a second call would add the autonegotiate entry to the
		/// list again.
		/// </summary>
		public void Init ( PhysicalNic.LinkSpeedDuplex initLinkSpeed )
		{
			mLinkSpeed = initLinkSpeed;
			
			int mbps = 0;
			bool isFullDuplex = false;
			string displayText = null;
			// A null link speed stands for autonegotiation and is the selection when no supported
			// entry matches the starting value.
			mCurrentItem = new LinkSpeedItem ( null, Resource.GetString("EthernetVSwitches.FormConfiguredSpeed.Autonegotiate") );
			mLinkSpeedItems.Add ( mCurrentItem );
			// Added straight to Items only to be replaced when DataSource is set below.
			mSpeedComboBox.Items.Add ( mCurrentItem );

			// For example, an adapter offering 100 Mb half and 100 Mb full, opened at 100 Mb full,
			// gives the items [autonegotiate, 100 half, 100 full] with the third selected. Opened
			// at 10 Mb full instead, the selection stays on autonegotiate.
			foreach ( PhysicalNic.LinkSpeedDuplex linkSpeed in mNic.ValidLinkSpecification ) 
			{
				// Null entries in the supported list are skipped, so they never appear as choices.
				if ( linkSpeed != null )
				{
					mbps = linkSpeed.SpeedMb;
					isFullDuplex = linkSpeed.Duplex;

					displayText = String.Format ( isFullDuplex ? Resource.GetString("EthernetVSwitches.FormConfiguredSpeed.MbFullDuplex") : Resource.GetString("EthernetVSwitches.FormConfiguredSpeed.MbHalfDuplex"), mbps );

					LinkSpeedItem importInfo = new LinkSpeedItem ( linkSpeed, displayText );
				
					// A match needs both speed and duplex equal, so 100 Mb half duplex does not
					// select 100 Mb full duplex.
					if ( mLinkSpeed != null &&
						 importInfo.LinkSpeed.SpeedMb == mLinkSpeed.SpeedMb &&
						 importInfo.LinkSpeed.Duplex == mLinkSpeed.Duplex )
					{
						mCurrentItem = importInfo;
					}

					mLinkSpeedItems.Add ( importInfo );
				}
			}
			

			mSpeedComboBox.DataSource = mLinkSpeedItems;
			// These strings must match the property names on LinkSpeedItem, or the binding finds
			// no member to read.
			mSpeedComboBox.DisplayMember = "Text";
			mSpeedComboBox.ValueMember = "LinkSpeed";
			// Hooked up only after DataSource is set, so binding the list does not overwrite
			// mLinkSpeed before the starting selection is made.
			mSpeedComboBox.SelectedValueChanged +=new EventHandler(mSpeedComboBox_SelectedValueChanged);
			mSpeedComboBox.SelectedItem = mCurrentItem;
			// Resets to the matched item's value, null when the starting value was not among the
			// supported ones.
			mLinkSpeed = mCurrentItem.LinkSpeed;
		}

		
		/// <summary>
		/// Errors from the host call are shown in a dialog and not rethrown, so the caller cannot
		/// tell a failed update from a successful one.
		/// </summary>
		protected override void ApplyChanges ( )
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// With no selection, nothing is sent and the host keeps its current setting.
				if ( mSpeedComboBox.SelectedIndex != -1 )
				{
					// mLinkSpeed may be null here, which asks the host to autonegotiate.
					mNetworkSystem.UpdatePhysicalNicLinkSpeed ( mNic.Device, mLinkSpeed );
				}
			}
			catch ( Exception e )
			{
				Dialogs.ShowException ( e );
			}
			finally
			{
				// Runs on both success and failure, so the wait cursor is always cleared.
				Cursor.Current = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormConfiguredSpeed));
			this.mBackgroundPanel = new EvteTo.CustomControls.PanelEx();
			this.mGroupBox = new System.Windows.Forms.GroupBox();
			this.mSpeedComboBox = new System.Windows.Forms.ComboBox();
			this.staticSpeed = new System.Windows.Forms.Label();
			this.mBackgroundPanel.SuspendLayout();
			this.mGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// mBackgroundPanel
			// 
			this.mBackgroundPanel.AccessibleDescription = resources.GetString("mBackgroundPanel.AccessibleDescription");
			this.mBackgroundPanel.AccessibleName = resources.GetString("mBackgroundPanel.AccessibleName");
			this.mBackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBackgroundPanel.Anchor")));
			this.mBackgroundPanel.AutoScroll = ((bool)(resources.GetObject("mBackgroundPanel.AutoScroll")));
			this.mBackgroundPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMargin")));
			this.mBackgroundPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMinSize")));
			this.mBackgroundPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBackgroundPanel.BackgroundImage")));
			this.mBackgroundPanel.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
			this.mBackgroundPanel.Controls.Add(this.mGroupBox);
			this.mBackgroundPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBackgroundPanel.Dock")));
			this.mBackgroundPanel.Enabled = ((bool)(resources.GetObject("mBackgroundPanel.Enabled")));
			this.mBackgroundPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBackgroundPanel.Font")));
			this.mBackgroundPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBackgroundPanel.ImeMode")));
			this.mBackgroundPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBackgroundPanel.Location")));
			this.mBackgroundPanel.Name = "mBackgroundPanel";
			this.mBackgroundPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBackgroundPanel.RightToLeft")));
			this.mBackgroundPanel.Side = System.Windows.Forms.Border3DSide.All;
			this.mBackgroundPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.Size")));
			this.mBackgroundPanel.TabIndex = ((int)(resources.GetObject("mBackgroundPanel.TabIndex")));
			this.mBackgroundPanel.Text = resources.GetString("mBackgroundPanel.Text");
			this.mBackgroundPanel.Visible = ((bool)(resources.GetObject("mBackgroundPanel.Visible")));
			// 
			// mGroupBox
			// 
			this.mGroupBox.AccessibleDescription = resources.GetString("mGroupBox.AccessibleDescription");
			this.mGroupBox.AccessibleName = resources.GetString("mGroupBox.AccessibleName");
			this.mGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGroupBox.Anchor")));
			this.mGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGroupBox.BackgroundImage")));
			this.mGroupBox.Controls.Add(this.mSpeedComboBox);
			this.mGroupBox.Controls.Add(this.staticSpeed);
			this.mGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGroupBox.Dock")));
			this.mGroupBox.Enabled = ((bool)(resources.GetObject("mGroupBox.Enabled")));
			this.mGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mGroupBox.Font")));
			this.mGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGroupBox.ImeMode")));
			this.mGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mGroupBox.Location")));
			this.mGroupBox.Name = "mGroupBox";
			this.mGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGroupBox.RightToLeft")));
			this.mGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mGroupBox.Size")));
			this.mGroupBox.TabIndex = ((int)(resources.GetObject("mGroupBox.TabIndex")));
			this.mGroupBox.TabStop = false;
			this.mGroupBox.Text = resources.GetString("mGroupBox.Text");
			this.mGroupBox.Visible = ((bool)(resources.GetObject("mGroupBox.Visible")));
			// 
			// mSpeedComboBox
			// 
			this.mSpeedComboBox.AccessibleDescription = resources.GetString("mSpeedComboBox.AccessibleDescription");
			this.mSpeedComboBox.AccessibleName = resources.GetString("mSpeedComboBox.AccessibleName");
			this.mSpeedComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSpeedComboBox.Anchor")));
			this.mSpeedComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSpeedComboBox.BackgroundImage")));
			this.mSpeedComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSpeedComboBox.Dock")));
			this.mSpeedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mSpeedComboBox.Enabled = ((bool)(resources.GetObject("mSpeedComboBox.Enabled")));
			this.mSpeedComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mSpeedComboBox.Font")));
			this.mSpeedComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSpeedComboBox.ImeMode")));
			this.mSpeedComboBox.IntegralHeight = ((bool)(resources.GetObject("mSpeedComboBox.IntegralHeight")));
			this.mSpeedComboBox.ItemHeight = ((int)(resources.GetObject("mSpeedComboBox.ItemHeight")));
			this.mSpeedComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mSpeedComboBox.Location")));
			this.mSpeedComboBox.MaxDropDownItems = ((int)(resources.GetObject("mSpeedComboBox.MaxDropDownItems")));
			this.mSpeedComboBox.MaxLength = ((int)(resources.GetObject("mSpeedComboBox.MaxLength")));
			this.mSpeedComboBox.Name = "mSpeedComboBox";
			this.mSpeedComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSpeedComboBox.RightToLeft")));
			this.mSpeedComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mSpeedComboBox.Size")));
			this.mSpeedComboBox.TabIndex = ((int)(resources.GetObject("mSpeedComboBox.TabIndex")));
			this.mSpeedComboBox.Text = resources.GetString("mSpeedComboBox.Text");
			this.mSpeedComboBox.Visible = ((bool)(resources.GetObject("mSpeedComboBox.Visible")));
			// 
			// staticSpeed
			// 
			this.staticSpeed.AccessibleDescription = resources.GetString("staticSpeed.AccessibleDescription");
			this.staticSpeed.AccessibleName = resources.GetString("staticSpeed.AccessibleName");
			this.staticSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSpeed.Anchor")));
			this.staticSpeed.AutoSize = ((bool)(resources.GetObject("staticSpeed.AutoSize")));
			this.staticSpeed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSpeed.Dock")));
			this.staticSpeed.Enabled = ((bool)(resources.GetObject("staticSpeed.Enabled")));
			this.staticSpeed.Font = ((System.Drawing.Font)(resources.GetObject("staticSpeed.Font")));
			this.staticSpeed.Image = ((System.Drawing.Image)(resources.GetObject("staticSpeed.Image")));
			this.staticSpeed.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSpeed.ImageAlign")));
			this.staticSpeed.ImageIndex = ((int)(resources.GetObject("staticSpeed.ImageIndex")));
			this.staticSpeed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSpeed.ImeMode")));
			this.staticSpeed.Location = ((System.Drawing.Point)(resources.GetObject("staticSpeed.Location")));
			this.staticSpeed.Name = "staticSpeed";
			this.staticSpeed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSpeed.RightToLeft")));
			this.staticSpeed.Size = ((System.Drawing.Size)(resources.GetObject("staticSpeed.Size")));
			this.staticSpeed.TabIndex = ((int)(resources.GetObject("staticSpeed.TabIndex")));
			this.staticSpeed.Text = resources.GetString("staticSpeed.Text");
			this.staticSpeed.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSpeed.TextAlign")));
			this.staticSpeed.Visible = ((bool)(resources.GetObject("staticSpeed.Visible")));
			// 
			// FormConfiguredSpeed
			// 
			this.AcceptButton = null;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = null;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.mBackgroundPanel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormConfiguredSpeed";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Controls.SetChildIndex(this.mBackgroundPanel, 0);
			this.mBackgroundPanel.ResumeLayout(false);
			this.mGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Keeps mLinkSpeed in step with the user's choice so that ApplyChanges reads it without
		/// touching the combo box.
		/// </summary>
		private void mSpeedComboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			if ( mSpeedComboBox.SelectedIndex != -1 )
			{
				// SelectedValue is the bound item's LinkSpeed, null for the autonegotiate entry.
				mLinkSpeed = (PhysicalNic.LinkSpeedDuplex) mSpeedComboBox.SelectedValue;
			}
		}

	}

	/// <summary>
	/// Pairs a speed and duplex value, or null for autonegotiate, with its display text. Its two
	/// read-only properties are what the combo box binding reads.
	/// </summary>
	public class LinkSpeedItem
	{
		private PhysicalNic.LinkSpeedDuplex mLinkSpeed;
		private string mText;

		public LinkSpeedItem ( PhysicalNic.LinkSpeedDuplex linkSpeed, string text )
		{
			mLinkSpeed = linkSpeed;
			mText = text;
		}

		public PhysicalNic.LinkSpeedDuplex LinkSpeed
		{
			get { return mLinkSpeed; }
		}

		public string Text
		{
			get { return mText; }
		}
	}
}
