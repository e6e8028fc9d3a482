/*
 * A dialog that edits a working copy of a performance view's chart settings and hands that copy
 * back to the view on Apply or OK. Initialize clones the view's Config, sets captions, hides rows
 * that do not fit the entity and device kind, and restores the checked chart mode. It also builds
 * one radio button per statistic and fills the device combo and the VM checklist. UpdateControls
 * runs after setup and on every mode change to enable the dependent controls. Apply reads the
 * controls back into mConfig, may replace the view's VmFilter, then assigns mConfig to the view.
 * Initialize must run before the form is shown, since the check handlers read mPerfView.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace VpxClient
{
	public class PerfCustomize : System.Windows.Forms.Form
	{
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Button mButtonOK;
      private System.Windows.Forms.Button mButtonApply;
      private System.Windows.Forms.Button mButtonCancel;
      private System.Windows.Forms.Label mChartLabel;
      private System.Windows.Forms.GroupBox mGroupData;
      private System.Windows.Forms.PictureBox mIcon;
      private System.Windows.Forms.ImageList mImageListIcons;

      private PerfViewBase mPerfView;
      private System.Windows.Forms.GroupBox mGraphGroup;
      private System.Windows.Forms.Panel mGraphPanel;
      private System.Windows.Forms.RadioButton mGraphRadioSummary;
      private System.Windows.Forms.RadioButton mGraphRadioDevice;
      private System.Windows.Forms.RadioButton mGraphRadioFilter;
      private System.Windows.Forms.ComboBox mGraphFilterCombo;
      private System.Windows.Forms.Label mGraphFilterLabel;
      private System.Windows.Forms.Panel mGraphFilterPanel;
      private System.Windows.Forms.RadioButton mGraphRadioVm;
      private System.Windows.Forms.CheckBox mGraphVmCheck;
      private System.Windows.Forms.Panel mGraphVmPanel;
      private System.Windows.Forms.GroupBox mFilterGroup;
      private System.Windows.Forms.CheckedListBox mFilterList;
      private System.Windows.Forms.Button mFilterAll;
      private System.Windows.Forms.Button mFilterNone;
      /// <summary>
      /// Working copy of the chart settings. The view only receives it when Apply assigns it, so
      /// closing with Cancel before any Apply leaves the view's Config as it was.
      /// </summary>
      private PerfViewBase.DeviceConfig mConfig;

		public PerfCustomize()
		{
			this.InitializeComponent();
		}

      public void Initialize( PerfViewBase perfView )
      {
         mPerfView   = perfView;
         mConfig     = mPerfView.Config.Clone();

         #region local fields

         bool isHost;
         bool isIO;
         bool hasDevices;
         bool hasFilter;
         string name;

         #endregion

         #region set the entity strings

         // Any entity other than Host or VM returns here, before the groups are built and before
         // UpdateControls runs, so the form keeps its designer defaults.
         switch( mPerfView.Entity )
         {
            case PerfViewBase.EntityType.Host:
               mChartLabel.Text   = "Host Performance Chart Options";
               mIcon.Image        = mImageListIcons.Images[1];
               break;

            case PerfViewBase.EntityType.VM:
               mChartLabel.Text   = "Virtual Machine Performance Chart Options";
               mIcon.Image        = mImageListIcons.Images[2];
               break;

            default:
               return;
         }

         #endregion

         isHost      = mPerfView.Entity == PerfViewBase.EntityType.Host;
         hasDevices  = mPerfView.DeviceList.Length > 0;
         // A non-null DeviceFilter means the last saved mode was an individual device, whatever
         // Chart says.
         hasFilter   = mConfig.DeviceFilter != null;

         #region set counter-specific strings

         switch( mPerfView.Device )
         {
            case PerfViewBase.DeviceType.Cpu:
               isIO              = false;
               name              = "CPU utilization";
               break;

            case PerfViewBase.DeviceType.Memory:
               isIO              = false;
               name              = "memory utilization";
               break;

            case PerfViewBase.DeviceType.Disk:
               isIO              = true;
               name              = "disk I/O";
               break;

            case PerfViewBase.DeviceType.Network:
               isIO              = true;
               name              = "network I/O";
               break;

            default:
               return;
         }

         #endregion

         #region set graph control states

         mGraphRadioSummary.Text    = "Total " + name;
         mGraphRadioDevice.Text     = "Total " + name + " by device";
         mGraphRadioVm.Text         = "Total " + name + " by virtual machine";
         mGraphRadioFilter.Text     = "Individual " + name;

         // Each row is docked Top in mGraphPanel, so a height of zero collapses it and the rows
         // below move up. For CPU on a host, isIO is false and isHost is true: only the Total and
         // by-VM rows stay visible.
         mGraphRadioDevice.Height   = isIO ? 22 : 0;
         mGraphRadioVm.Height       = isHost ? 22 : 0;
         mGraphRadioFilter.Height   = isIO ? 22 : 0;
         mGraphFilterPanel.Height   = isIO ? 22 : 0;
         mGraphVmPanel.Height       = isIO && isHost ? 22 : 0;

         // All four are cleared first so that at most one ends up checked; an unknown Chart value
         // returns below with none checked.
         mGraphRadioSummary.Checked = false;
         mGraphRadioDevice.Checked  = false;
         mGraphRadioVm.Checked      = false;
         mGraphRadioFilter.Checked  = false;

         if( hasFilter )
         {
            mGraphRadioFilter.Checked  = true;
            // In individual mode, a by-VM breakdown is stored as Chart == PerVM alongside the
            // DeviceFilter, and the checkbox restores it.
            mGraphVmCheck.Checked      = mConfig.Chart == PerfViewBase.ChartType.PerVM;
         }
         else switch( mConfig.Chart )
         {
            case PerfViewBase.ChartType.Summary:
               mGraphRadioSummary.Checked = true;
               break;

            case PerfViewBase.ChartType.PerInstance:
               mGraphRadioDevice.Checked  = true;
               break;

            case PerfViewBase.ChartType.PerVM:
               mGraphRadioVm.Checked      = true;
               break;

            default:
               return;
         }

         #endregion

         #region initialize Data group

         mGroupData.Controls.Clear();

         int count   = mPerfView.StatsList.Length;
         Point point = new Point( 16, 20 );
         // StatsList must be non-empty, because a count of zero divides by zero here and
         // StatsList[0] below has no element. With the group width 304 and three stats, each
         // button is (304 - 32) / 3 = 90 wide, placed at X 16, 106 and 196.
         Size size   = new Size( (mGroupData.Width - 32) / count, 16 );

         if( mConfig.StatsFilter == null )
         {
            // Defaults to the first statistic so that one button starts checked; a saved value not
            // in StatsList leaves none checked.
            mConfig.StatsFilter  = mPerfView.StatsList[0];
         }

         foreach( string stat in mPerfView.StatsList )
         {
            RadioButton button   = new RadioButton();

            button.Anchor        = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            button.Location      = point;
            button.Size          = size;
            button.Text          = stat;
            // These buttons share mGroupData as their parent, so they act as one exclusive set
            // apart from the chart-mode radios.
            button.Checked       = stat == mConfig.StatsFilter;

            mGroupData.Controls.Add( button );
            point.X += size.Width;
         }

         #endregion

         #region initialize the filters

         mGraphFilterCombo.Items.Clear();

         if( hasDevices )
         {
            mGraphFilterCombo.Items.AddRange( mPerfView.DeviceList );

            if( hasFilter )
            {
               mGraphFilterCombo.SelectedItem   = mConfig.DeviceFilter;
            }
            else
            {
               mGraphFilterCombo.SelectedIndex  = 0;
            }
         }

         mFilterList.Items.Clear();

         // The VM checklist is filled only for host views; for a VM view it stays empty.
         if( mPerfView.Entity == PerfViewBase.EntityType.Host )
         {
            foreach( string vm in mPerfView.VmList )
            {
               mFilterList.Items.Add( vm );
            }

            // A null VmFilter means every VM is selected. Otherwise only names present in both
            // lists are checked, and filter names missing from VmList are ignored.
            if( mPerfView.VmFilter == null )
            {
               for( int index = 0 ; index < mFilterList.Items.Count; index += 1 )
               {
                  mFilterList.SetItemChecked( index, true );
               }
            }
            else foreach( string vm in mPerfView.VmFilter )
            {
               int index   = mFilterList.Items.IndexOf( vm );
               if( index >= 0 )
               {
                  mFilterList.SetItemChecked( index, true );
               }
            }
         }

         #endregion

         // Called explicitly because setting Checked to its current value raises no
         // CheckedChanged, so the handlers may not have run.
         UpdateControls();

      }  // End of Initialize( mPerfView )

      private void UpdateControls()
      {
         mGraphRadioFilter.Enabled  = mPerfView.DeviceList.Length > 0;

         // The device combo and the by-VM checkbox only apply while individual mode is both
         // available and chosen.
         bool enable                = mGraphRadioFilter.Enabled && mGraphRadioFilter.Checked;

         mGraphFilterLabel.Enabled  = enable;
         mGraphFilterCombo.Enabled  = enable;
         mGraphVmCheck.Enabled      = enable;

         foreach( Control control in mGroupData.Controls )
         {
            // The statistic choice only applies to stacked charts, so these buttons are disabled
            // otherwise. Stack reads mGraphVmCheck.Enabled, which was set just above, so this
            // order matters.
            control.Enabled   = Stack;
         }

         // && binds tighter than ||: the VM list is usable for the by-VM total, or for an
         // individual device with the by-VM box checked.
         enable   = mGraphRadioVm.Enabled && mGraphRadioVm.Checked || mGraphRadioFilter.Enabled && 
                       mGraphRadioFilter.Checked && mGraphVmCheck.Checked;

         mFilterList.Enabled  = enable;
         mFilterAll.Enabled   = enable;
         mFilterNone.Enabled  = enable;

      }  // End of UpdateControls()

      /// <summary>
      /// Stacked means one series per device or per VM, including an individual device split by VM.
      /// It depends on mGraphVmCheck.Enabled as last set by UpdateControls.
      /// </summary>
      private bool Stack
      {
         get
         {
            return mGraphRadioDevice.Checked || mGraphRadioVm.Checked || 
                       mGraphVmCheck.Enabled && mGraphVmCheck.Checked;
         }
      }

      private void Apply()
      {
         mConfig.Stack              = Stack;
         // Cleared first so that only individual mode leaves a DeviceFilter set, which Initialize
         // then reads as hasFilter.
         mConfig.DeviceFilter       = null;

         if( mGraphRadioSummary.Checked )
         {
            mConfig.Chart  = PerfViewBase.ChartType.Summary;
         }
         else if( mGraphRadioDevice.Checked )
         {
            mConfig.Chart  = PerfViewBase.ChartType.PerInstance;
         }
         else if( mGraphRadioVm.Checked )
         {
            // VmFilter is written straight to the view, not into mConfig, from the items checked
            // at this moment.
            mPerfView.VmFilter   = new ArrayList( mFilterList.CheckedItems );
            mConfig.Chart        = PerfViewBase.ChartType.PerVM;
         }
         else if( mGraphRadioFilter.Checked )
         {
            // If the combo is empty, SelectedItem is null and DeviceFilter stays null.
            mConfig.DeviceFilter = (string)mGraphFilterCombo.SelectedItem;

            if( mGraphVmCheck.Enabled && mGraphVmCheck.Checked )
            {
               mPerfView.VmFilter   = new ArrayList( mFilterList.CheckedItems );
               mConfig.Chart     = PerfViewBase.ChartType.PerVM;
            }
            else
            {
               mConfig.Chart     = PerfViewBase.ChartType.Summary;
            }
         }
         else
         {
            // With no mode checked, the view is not updated, although Stack and DeviceFilter in
            // mConfig were already changed above.
            return;
         }

         // Every control in mGroupData is a RadioButton added by Initialize, so the cast holds.
         // When the buttons are disabled (not stacked), StatsFilter keeps its previous value.
         foreach( RadioButton button in mGroupData.Controls )
         {
            if( button.Enabled && button.Checked )
            {
               mConfig.StatsFilter  = button.Text;
               break;
            }
         }

         // From here the view holds the object that later Apply calls will edit again.
         mPerfView.Config  = mConfig;

      }  // End of Apply()

      #region event handlers

      private void OnCheck( object sender, System.EventArgs e )
      {
         UpdateControls();
      }
      private void OnApply( object sender, System.EventArgs e )
      {
         Apply();
      }
      private void OnOk( object sender, System.EventArgs e )
      {
         Apply();
         // OK applies first, so the closed dialog has already pushed its settings to the view.
         this.Close();
      }
      private void OnCancel(object sender, System.EventArgs e)
      {
         // Closes without applying; changes already applied with the Apply button stay in effect.
         this.Close();
      }
      private void OnFilterNone(object sender, System.EventArgs e)
      {
         // Only the check marks change here; VmFilter is read from them in Apply.
         for( int i = 0; i < mFilterList.Items.Count; ++i )
         {
            mFilterList.SetItemChecked( i, false );
         }
      }

      private void OnFilterAll(object sender, System.EventArgs e)
      {
         for( int i = 0; i < mFilterList.Items.Count; ++i )
         {
            mFilterList.SetItemChecked( i, true );
         }
      }
      #endregion

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // components owns the image list created in InitializeComponent, so disposing it frees
         // the icon images.
         if( disposing && (components != null) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         this.components = new System.ComponentModel.Container();
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PerfCustomize));
         this.mButtonOK = new System.Windows.Forms.Button();
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.mButtonApply = new System.Windows.Forms.Button();
         this.mGraphGroup = new System.Windows.Forms.GroupBox();
         this.mGraphPanel = new System.Windows.Forms.Panel();
         this.mGraphVmPanel = new System.Windows.Forms.Panel();
         this.mGraphVmCheck = new System.Windows.Forms.CheckBox();
         this.mGraphFilterPanel = new System.Windows.Forms.Panel();
         this.mGraphFilterLabel = new System.Windows.Forms.Label();
         this.mGraphFilterCombo = new System.Windows.Forms.ComboBox();
         this.mGraphRadioFilter = new System.Windows.Forms.RadioButton();
         this.mGraphRadioVm = new System.Windows.Forms.RadioButton();
         this.mGraphRadioDevice = new System.Windows.Forms.RadioButton();
         this.mGraphRadioSummary = new System.Windows.Forms.RadioButton();
         this.mChartLabel = new System.Windows.Forms.Label();
         this.mGroupData = new System.Windows.Forms.GroupBox();
         this.mIcon = new System.Windows.Forms.PictureBox();
         this.mImageListIcons = new System.Windows.Forms.ImageList(this.components);
         this.mFilterGroup = new System.Windows.Forms.GroupBox();
         this.mFilterNone = new System.Windows.Forms.Button();
         this.mFilterAll = new System.Windows.Forms.Button();
         this.mFilterList = new System.Windows.Forms.CheckedListBox();
         this.mGraphGroup.SuspendLayout();
         this.mGraphPanel.SuspendLayout();
         this.mGraphVmPanel.SuspendLayout();
         this.mGraphFilterPanel.SuspendLayout();
         this.mFilterGroup.SuspendLayout();
         this.SuspendLayout();
         // 
         // mButtonOK
         // 
         this.mButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.mButtonOK.Location = new System.Drawing.Point(114, 412);
         this.mButtonOK.Name = "mButtonOK";
         this.mButtonOK.Size = new System.Drawing.Size(96, 24);
         this.mButtonOK.TabIndex = 3;
         this.mButtonOK.Text = "Ok";
         this.mButtonOK.Click += new System.EventHandler(this.OnOk);
         // 
         // mButtonCancel
         // 
         this.mButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonCancel.Location = new System.Drawing.Point(218, 412);
         this.mButtonCancel.Name = "mButtonCancel";
         this.mButtonCancel.Size = new System.Drawing.Size(96, 24);
         this.mButtonCancel.TabIndex = 2;
         this.mButtonCancel.Text = "Cancel";
         this.mButtonCancel.Click += new System.EventHandler(this.OnCancel);
         // 
         // mButtonApply
         // 
         this.mButtonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.mButtonApply.Location = new System.Drawing.Point(10, 412);
         this.mButtonApply.Name = "mButtonApply";
         this.mButtonApply.Size = new System.Drawing.Size(96, 24);
         this.mButtonApply.TabIndex = 4;
         this.mButtonApply.Text = "Apply";
         this.mButtonApply.Click += new System.EventHandler(this.OnApply);
         // 
         // mGraphGroup
         // 
         this.mGraphGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.mGraphGroup.Controls.Add(this.mGraphPanel);
         this.mGraphGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mGraphGroup.Location = new System.Drawing.Point(10, 32);
         this.mGraphGroup.Name = "mGraphGroup";
         this.mGraphGroup.Size = new System.Drawing.Size(304, 168);
         this.mGraphGroup.TabIndex = 5;
         this.mGraphGroup.TabStop = false;
         this.mGraphGroup.Text = "Graph";
         // 
         // mGraphPanel
         // 
         this.mGraphPanel.Controls.Add(this.mGraphVmPanel);
         this.mGraphPanel.Controls.Add(this.mGraphFilterPanel);
         this.mGraphPanel.Controls.Add(this.mGraphRadioFilter);
         this.mGraphPanel.Controls.Add(this.mGraphRadioVm);
         this.mGraphPanel.Controls.Add(this.mGraphRadioDevice);
         this.mGraphPanel.Controls.Add(this.mGraphRadioSummary);
         this.mGraphPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mGraphPanel.DockPadding.Left = 24;
         this.mGraphPanel.DockPadding.Top = 8;
         this.mGraphPanel.Location = new System.Drawing.Point(3, 16);
         this.mGraphPanel.Name = "mGraphPanel";
         this.mGraphPanel.Size = new System.Drawing.Size(298, 149);
         this.mGraphPanel.TabIndex = 0;
         // 
         // mGraphVmPanel
         // 
         this.mGraphVmPanel.Controls.Add(this.mGraphVmCheck);
         this.mGraphVmPanel.Dock = System.Windows.Forms.DockStyle.Top;
         this.mGraphVmPanel.Location = new System.Drawing.Point(24, 118);
         this.mGraphVmPanel.Name = "mGraphVmPanel";
         this.mGraphVmPanel.Size = new System.Drawing.Size(274, 22);
         this.mGraphVmPanel.TabIndex = 9;
         // 
         // mGraphVmCheck
         // 
         this.mGraphVmCheck.Location = new System.Drawing.Point(32, 0);
         this.mGraphVmCheck.Name = "mGraphVmCheck";
         this.mGraphVmCheck.Size = new System.Drawing.Size(120, 20);
         this.mGraphVmCheck.TabIndex = 7;
         this.mGraphVmCheck.Text = "by virtual machine";
         this.mGraphVmCheck.CheckedChanged += new System.EventHandler(this.OnCheck);
         // 
         // mGraphFilterPanel
         // 
         this.mGraphFilterPanel.Controls.Add(this.mGraphFilterLabel);
         this.mGraphFilterPanel.Controls.Add(this.mGraphFilterCombo);
         this.mGraphFilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
         this.mGraphFilterPanel.Location = new System.Drawing.Point(24, 96);
         this.mGraphFilterPanel.Name = "mGraphFilterPanel";
         this.mGraphFilterPanel.Size = new System.Drawing.Size(274, 22);
         this.mGraphFilterPanel.TabIndex = 8;
         // 
         // mGraphFilterLabel
         // 
         this.mGraphFilterLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.mGraphFilterLabel.Location = new System.Drawing.Point(32, 0);
         this.mGraphFilterLabel.Name = "mGraphFilterLabel";
         this.mGraphFilterLabel.Size = new System.Drawing.Size(56, 21);
         this.mGraphFilterLabel.TabIndex = 6;
         this.mGraphFilterLabel.Text = "for device:";
         this.mGraphFilterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // mGraphFilterCombo
         // 
         this.mGraphFilterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mGraphFilterCombo.Location = new System.Drawing.Point(88, 0);
         this.mGraphFilterCombo.Name = "mGraphFilterCombo";
         this.mGraphFilterCombo.Size = new System.Drawing.Size(100, 21);
         this.mGraphFilterCombo.TabIndex = 5;
         // 
         // mGraphRadioFilter
         // 
         this.mGraphRadioFilter.Dock = System.Windows.Forms.DockStyle.Top;
         this.mGraphRadioFilter.Location = new System.Drawing.Point(24, 74);
         this.mGraphRadioFilter.Name = "mGraphRadioFilter";
         this.mGraphRadioFilter.Size = new System.Drawing.Size(274, 22);
         this.mGraphRadioFilter.TabIndex = 3;
         this.mGraphRadioFilter.Text = "Individual";
         this.mGraphRadioFilter.CheckedChanged += new System.EventHandler(this.OnCheck);
         // 
         // mGraphRadioVm
         // 
         this.mGraphRadioVm.Dock = System.Windows.Forms.DockStyle.Top;
         this.mGraphRadioVm.Location = new System.Drawing.Point(24, 52);
         this.mGraphRadioVm.Name = "mGraphRadioVm";
         this.mGraphRadioVm.Size = new System.Drawing.Size(274, 22);
         this.mGraphRadioVm.TabIndex = 2;
         this.mGraphRadioVm.Text = "Total by virtual machine";
         this.mGraphRadioVm.CheckedChanged += new System.EventHandler(this.OnCheck);
         // 
         // mGraphRadioDevice
         // 
         this.mGraphRadioDevice.Dock = System.Windows.Forms.DockStyle.Top;
         this.mGraphRadioDevice.Location = new System.Drawing.Point(24, 30);
         this.mGraphRadioDevice.Name = "mGraphRadioDevice";
         this.mGraphRadioDevice.Size = new System.Drawing.Size(274, 22);
         this.mGraphRadioDevice.TabIndex = 1;
         this.mGraphRadioDevice.Text = "Total by device";
         this.mGraphRadioDevice.CheckedChanged += new System.EventHandler(this.OnCheck);
         // 
         // mGraphRadioSummary
         // 
         this.mGraphRadioSummary.Dock = System.Windows.Forms.DockStyle.Top;
         this.mGraphRadioSummary.Location = new System.Drawing.Point(24, 8);
         this.mGraphRadioSummary.Name = "mGraphRadioSummary";
         this.mGraphRadioSummary.Size = new System.Drawing.Size(274, 22);
         this.mGraphRadioSummary.TabIndex = 0;
         this.mGraphRadioSummary.Text = "Total";
         this.mGraphRadioSummary.CheckedChanged += new System.EventHandler(this.OnCheck);
         // 
         // mChartLabel
         // 
         this.mChartLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mChartLabel.Location = new System.Drawing.Point(26, 8);
         this.mChartLabel.Name = "mChartLabel";
         this.mChartLabel.Size = new System.Drawing.Size(280, 16);
         this.mChartLabel.TabIndex = 6;
         this.mChartLabel.Text = "Chart Options";
         this.mChartLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // mGroupData
         // 
         this.mGroupData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.mGroupData.Location = new System.Drawing.Point(10, 208);
         this.mGroupData.Name = "mGroupData";
         this.mGroupData.Size = new System.Drawing.Size(304, 48);
         this.mGroupData.TabIndex = 8;
         this.mGroupData.TabStop = false;
         this.mGroupData.Text = "Show";
         // 
         // mIcon
         // 
         this.mIcon.Location = new System.Drawing.Point(8, 8);
         this.mIcon.Name = "mIcon";
         this.mIcon.Size = new System.Drawing.Size(16, 16);
         this.mIcon.TabIndex = 9;
         this.mIcon.TabStop = false;
         // 
         // mImageListIcons
         // 
         this.mImageListIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
         this.mImageListIcons.ImageSize = new System.Drawing.Size(16, 16);
         this.mImageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mImageListIcons.ImageStream")));
         this.mImageListIcons.TransparentColor = System.Drawing.Color.Aqua;
         // 
         // mFilterGroup
         // 
         this.mFilterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.mFilterGroup.Controls.Add(this.mFilterNone);
         this.mFilterGroup.Controls.Add(this.mFilterAll);
         this.mFilterGroup.Controls.Add(this.mFilterList);
         this.mFilterGroup.Location = new System.Drawing.Point(10, 264);
         this.mFilterGroup.Name = "mFilterGroup";
         this.mFilterGroup.Size = new System.Drawing.Size(304, 138);
         this.mFilterGroup.TabIndex = 10;
         this.mFilterGroup.TabStop = false;
         this.mFilterGroup.Text = "Virtual Machines";
         // 
         // mFilterNone
         // 
         this.mFilterNone.Enabled = false;
         this.mFilterNone.Location = new System.Drawing.Point(256, 50);
         this.mFilterNone.Name = "mFilterNone";
         this.mFilterNone.Size = new System.Drawing.Size(40, 24);
         this.mFilterNone.TabIndex = 2;
         this.mFilterNone.Text = "None";
         this.mFilterNone.Click += new System.EventHandler(this.OnFilterNone);
         // 
         // mFilterAll
         // 
         this.mFilterAll.Enabled = false;
         this.mFilterAll.Location = new System.Drawing.Point(256, 20);
         this.mFilterAll.Name = "mFilterAll";
         this.mFilterAll.Size = new System.Drawing.Size(40, 24);
         this.mFilterAll.TabIndex = 1;
         this.mFilterAll.Text = "All";
         this.mFilterAll.Click += new System.EventHandler(this.OnFilterAll);
         // 
         // mFilterList
         // 
         this.mFilterList.CheckOnClick = true;
         this.mFilterList.Enabled = false;
         this.mFilterList.Location = new System.Drawing.Point(8, 20);
         this.mFilterList.Name = "mFilterList";
         this.mFilterList.Size = new System.Drawing.Size(240, 109);
         this.mFilterList.TabIndex = 0;
         // 
         // PerfCustomize
         // 
         this.AcceptButton = this.mButtonOK;
         this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
         this.CancelButton = this.mButtonCancel;
         this.ClientSize = new System.Drawing.Size(322, 442);
         this.Controls.Add(this.mFilterGroup);
         this.Controls.Add(this.mIcon);
         this.Controls.Add(this.mGroupData);
         this.Controls.Add(this.mChartLabel);
         this.Controls.Add(this.mGraphGroup);
         this.Controls.Add(this.mButtonApply);
         this.Controls.Add(this.mButtonOK);
         this.Controls.Add(this.mButtonCancel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "PerfCustomize";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Customize Performance Chart";
         this.mGraphGroup.ResumeLayout(false);
         this.mGraphPanel.ResumeLayout(false);
         this.mGraphVmPanel.ResumeLayout(false);
         this.mGraphFilterPanel.ResumeLayout(false);
         this.mFilterGroup.ResumeLayout(false);
         this.ResumeLayout(false);
      }
		#endregion
	}
}
