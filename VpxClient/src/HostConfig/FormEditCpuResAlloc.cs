/*
 * Edits the CPU and memory allocation of one host system resource entry through two ResAlloc
 * controls. Setting Host sizes every bar and spin range from the host's hardware. Setting ResInfo
 * titles the form and loads both controls from the entry's allocation info. Reading ResInfo writes
 * the control values back into that same entry. Host should be set before ResInfo so that an
 * unlimited limit puts the max bar at the host total.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Util;

namespace VpxClient.HostConfig
{
	#region FormEditCpuResAlloc Class
	public class FormEditCpuResAlloc : FormPropertiesBase
	{
		/// <summary>
		/// Edits Config.CpuAllocation in MHz, while mMemResources edits Config.MemoryAllocation in
		/// MB.
		/// </summary>
		private ResAlloc mCPUResources;
		private ResAlloc mMemResources;
		/// <summary>
		/// The setter keeps the caller's object, not a copy, so reading ResInfo changes the
		/// caller's entry in place.
		/// </summary>
		private Vmomi.Host.SystemResourceInfo mResInfo;
		private Vmomi.HostSystem mHost;

		private System.ComponentModel.Container components = null;

		public FormEditCpuResAlloc()
		{
			InitializeComponent();
			// The controls exist only after InitializeComponent. The localized strings replace the
			// designer's literal unit and group names.
			mCPUResources.Units = Common.Localization.Resource.GetString("HostConfig.FormEditCpuResAlloc.MHz");
			mMemResources.Units = Common.Localization.Resource.GetString("HostConfig.FormEditCpuResAlloc.MB");
			mCPUResources.GroupBoxName = Common.Localization.Resource.GetString("HostConfig.FormEditCpuResAlloc.CPUResources");
			mMemResources.GroupBoxName = Common.Localization.Resource.GetString("HostConfig.FormEditCpuResAlloc.MemoryResources");
			mHelpID = 1081;
		}

		public Vmomi.Host.SystemResourceInfo ResInfo
		{
			get
			{
				// Reading this property copies the control values into the ResAllocInfo held by
				// the form and returns that same object, so ResInfo must have been set first.
				InitFromResAllocControl(mCPUResources, mResInfo.Config.CpuAllocation);
				InitFromResAllocControl(mMemResources, mResInfo.Config.MemoryAllocation);
				return mResInfo;
			}
			set
			{
				mResInfo = value;
				// Init does nothing when value is null, so the title and controls keep their
				// earlier contents.
				Init();
			}
		}
		public Vmomi.HostSystem Host
		{
			get
			{
				return mHost;
			}
			set
			{
				mHost = value;
				// With a null host or null hardware info, the designer ranges stay: 0 to 10 on the
				// bars and 0 to 100 on the spins.
				InitFromHost();
			}
		}

		#region --- private methods ---

		// initalizes the range value of the resource allocation
		// group boxes. Obtaines cpu/mem resource values from the
		// passed host object
		private void InitFromHost()
		{
            if (mHost != null)
            {
                Vmomi.Host.HardwareInfo hwInfo = mHost.GetHardware();
                if (hwInfo != null)
                {
                    //init cpu
                    long totalCpuMHz = hwInfo.CpuInfo.Hz * hwInfo.CpuInfo.NumCpuCores / 1000000;
                    // Total MHz is clock Hz times cores over 1,000,000, e.g. 2,000,000,000 Hz × 4
                    // cores = 8000 MHz. Bars and spins all share the 0 to total range.
                    mCPUResources.MinBarLowerBound = 0;
                    // Convert.ToInt32 throws OverflowException if the total is above int.MaxValue.
                    mCPUResources.MinBarUpperBound = Convert.ToInt32(totalCpuMHz);
                    mCPUResources.MaxBarLowerBound = 0;
                    mCPUResources.MaxBarUpperBound = Convert.ToInt32(totalCpuMHz);
                    mCPUResources.MinSpinLowerBound = 0;
                    mCPUResources.MinSpinUpperBound = Convert.ToInt32(totalCpuMHz);
                    mCPUResources.MaxSpinLowerBound = 0;
                    mCPUResources.MaxSpinUpperBound = Convert.ToInt32(totalCpuMHz);
                    //init mem
                    mMemResources.MinBarLowerBound = 0;
                    // Bytes to MB, e.g. 8,589,934,592 / 1,048,576 = 8192 MB.
                    mMemResources.MinBarUpperBound = Convert.ToInt32((hwInfo.MemorySize / VpxClient.Common.Constants.Megabyte));
                    mMemResources.MaxBarLowerBound = 0;
                    mMemResources.MaxBarUpperBound = Convert.ToInt32((hwInfo.MemorySize / VpxClient.Common.Constants.Megabyte));
                    mMemResources.MinSpinLowerBound = 0;
                    mMemResources.MinSpinUpperBound = Convert.ToInt32((hwInfo.MemorySize / VpxClient.Common.Constants.Megabyte));
                    mMemResources.MaxSpinLowerBound = 0;
                    mMemResources.MaxSpinUpperBound = Convert.ToInt32((hwInfo.MemorySize / VpxClient.Common.Constants.Megabyte));
                }
            }
		}

		private void InitFromResAllocControl(ResAlloc allocControl, Vmomi.ResourceAllocationInfo resInfo)
        {
			// -1 is written for an unlimited limit, matching what InitResAllocControl reads as
			// unlimited.
			if (allocControl.UnlimitedMax)
				resInfo.Limit = -1;
			else
				resInfo.Limit = allocControl.MaxBarValue;

			resInfo.ExpandableReservation = allocControl.AllowMinimumToGrow;            
			// The reservation is always written as the min bar value. The limit is the only field
			// that gets -1.
			resInfo.Reservation = allocControl.MinBarValue;
            // The control's shares selection is turned into the server's share level through the
            // mSharesInfoLevels table. The numeric share count is then copied on its own.
            resInfo.Shares.Level_ = (Vmomi.SharesInfo.Level)ServerEnumsList.mSharesInfoLevels.CsKey(allocControl.GetShares());
            resInfo.Shares.Shares = allocControl.GetSharesValue();
		}
		private void InitResAllocControl(ResAlloc allocControl, Vmomi.ResourceAllocationInfo resInfo)
		{
            // A null or -1 limit shows as unlimited. The max bar then sits at MaxBarUpperBound, so
            // Host should be set before ResInfo, or the designer bound of 10 is used.
            if (resInfo.Limit != null && resInfo.Limit != -1)
            {
				allocControl.UnlimitedMax = false;
				allocControl.MaxBarValue = (int)resInfo.Limit;
			}
			else
			{
				allocControl.UnlimitedMax = true;
				allocControl.MaxBarValue = allocControl.MaxBarUpperBound;
			}

            // A null or -1 reservation starts the min bar at its lower bound, which InitFromHost
            // sets to 0.
            if (resInfo.Reservation != null && resInfo.Reservation != -1)
				allocControl.MinBarValue = (int)resInfo.Reservation;
            else
            {
                allocControl.MinBarValue = allocControl.MinBarLowerBound;
            }

            // A null ExpandableReservation makes the cast throw, and that case is shown as not
            // expandable.
            try
            {
                allocControl.AllowMinimumToGrow = (bool)resInfo.ExpandableReservation;
            }
            catch
            {
                allocControl.AllowMinimumToGrow = false;
            }   
			// The level and the share count go to the control together, so it can show both the
			// preset and the custom value.
			allocControl.SetShares(resInfo.Shares.Level_, resInfo.Shares.Shares);
		}

		private void Init()
		{
            if ( mResInfo != null ) 
            {
                // With no '/' in the key, LastIndexOf gives -1 and the whole key becomes the name.
                int pos = mResInfo.Key.LastIndexOf ('/');
                // For example, the key "a/b/c" gives pos 3 and the name "c".
                string name = mResInfo.Key.Substring (pos+1); 
                // The localized format string gets the name as its only argument.
                Text =  string.Format(Common.Localization.Resource.GetString ("HostConfig.FormEditCpuResAlloc.EditResAlloc"), name);
                // Both controls load from the same entry. A null Config or allocation would throw
                // a NullReferenceException here.
                InitResAllocControl ( mCPUResources, mResInfo.Config.CpuAllocation );
                InitResAllocControl ( mMemResources, mResInfo.Config.MemoryAllocation );
            }
		}
		#endregion

		/// <summary>
		/// The components container is released only on an explicit dispose. The base form then
		/// frees its own resources either way.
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

		/// <summary>
		/// Builds the two allocation controls and reads the form's layout from its resources. The
		/// unit and group names set here are replaced by the constructor. The bar and spin bounds
		/// set here last only until Host is set.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormEditCpuResAlloc));
			this.mCPUResources = new ResAlloc();
			this.mMemResources = new ResAlloc();
			this.SuspendLayout();
			// 
			// mCPUResources
			// 
			this.mCPUResources.AccessibleDescription = resources.GetString("mCPUResources.AccessibleDescription");
			this.mCPUResources.AccessibleName = resources.GetString("mCPUResources.AccessibleName");
			this.mCPUResources.AllowMinimumToGrow = false;
			this.mCPUResources.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCPUResources.Anchor")));
			this.mCPUResources.AutoScroll = ((bool)(resources.GetObject("mCPUResources.AutoScroll")));
			this.mCPUResources.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCPUResources.AutoScrollMargin")));
			this.mCPUResources.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCPUResources.AutoScrollMinSize")));
			this.mCPUResources.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCPUResources.BackgroundImage")));
			this.mCPUResources.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCPUResources.Dock")));
			this.mCPUResources.Enabled = ((bool)(resources.GetObject("mCPUResources.Enabled")));
			this.mCPUResources.Font = ((System.Drawing.Font)(resources.GetObject("mCPUResources.Font")));
			this.mCPUResources.GroupBoxName = "CPU Resources";
			this.mCPUResources.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCPUResources.ImeMode")));
			this.mCPUResources.Location = ((System.Drawing.Point)(resources.GetObject("mCPUResources.Location")));
			this.mCPUResources.MaxBarLowerBound = 0;
			this.mCPUResources.MaxBarUpperBound = 10;
			this.mCPUResources.MaxBarValue = 0;
			this.mCPUResources.MaxSpinLowerBound = new decimal(new int[] {
																			 0,
																			 0,
																			 0,
																			 0});
			this.mCPUResources.MaxSpinUpperBound = new decimal(new int[] {
																			 100,
																			 0,
																			 0,
																			 0});
			this.mCPUResources.MinBarLowerBound = 0;
			this.mCPUResources.MinBarUpperBound = 10;
			this.mCPUResources.MinBarValue = 0;
			this.mCPUResources.MinSpinLowerBound = new decimal(new int[] {
																			 0,
																			 0,
																			 0,
																			 0});
			this.mCPUResources.MinSpinUpperBound = new decimal(new int[] {
																			 100,
																			 0,
																			 0,
																			 0});
			this.mCPUResources.Name = "mCPUResources";
			this.mCPUResources.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCPUResources.RightToLeft")));
			this.mCPUResources.SharesIndex = -1;
			this.mCPUResources.SharesValue = 0;
			this.mCPUResources.SharesValueLowerBound = new decimal(new int[] {
																				 0,
																				 0,
																				 0,
																				 0});
			this.mCPUResources.SharesValueUpperBound = new decimal(new int[] {
																				 1000000,
																				 0,
																				 0,
																				 0});
			this.mCPUResources.ShowAllowMinimumToGrow = true;
			this.mCPUResources.ShowUnlimitedMax = true;
			this.mCPUResources.Size = ((System.Drawing.Size)(resources.GetObject("mCPUResources.Size")));
			this.mCPUResources.TabIndex = ((int)(resources.GetObject("mCPUResources.TabIndex")));
			this.mCPUResources.Units = "MHz";
			this.mCPUResources.UnlimitedMax = false;
			this.mCPUResources.Visible = ((bool)(resources.GetObject("mCPUResources.Visible")));
			// 
			// mMemResources
			// 
			this.mMemResources.AccessibleDescription = resources.GetString("mMemResources.AccessibleDescription");
			this.mMemResources.AccessibleName = resources.GetString("mMemResources.AccessibleName");
			this.mMemResources.AllowMinimumToGrow = false;
			this.mMemResources.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMemResources.Anchor")));
			this.mMemResources.AutoScroll = ((bool)(resources.GetObject("mMemResources.AutoScroll")));
			this.mMemResources.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mMemResources.AutoScrollMargin")));
			this.mMemResources.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mMemResources.AutoScrollMinSize")));
			this.mMemResources.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMemResources.BackgroundImage")));
			this.mMemResources.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMemResources.Dock")));
			this.mMemResources.Enabled = ((bool)(resources.GetObject("mMemResources.Enabled")));
			this.mMemResources.Font = ((System.Drawing.Font)(resources.GetObject("mMemResources.Font")));
			this.mMemResources.GroupBoxName = "Memory Resources";
			this.mMemResources.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMemResources.ImeMode")));
			this.mMemResources.Location = ((System.Drawing.Point)(resources.GetObject("mMemResources.Location")));
			this.mMemResources.MaxBarLowerBound = 0;
			this.mMemResources.MaxBarUpperBound = 10;
			this.mMemResources.MaxBarValue = 0;
			this.mMemResources.MaxSpinLowerBound = new decimal(new int[] {
																			 0,
																			 0,
																			 0,
																			 0});
			this.mMemResources.MaxSpinUpperBound = new decimal(new int[] {
																			 100,
																			 0,
																			 0,
																			 0});
			this.mMemResources.MinBarLowerBound = 0;
			this.mMemResources.MinBarUpperBound = 10;
			this.mMemResources.MinBarValue = 0;
			this.mMemResources.MinSpinLowerBound = new decimal(new int[] {
																			 0,
																			 0,
																			 0,
																			 0});
			this.mMemResources.MinSpinUpperBound = new decimal(new int[] {
																			 100,
																			 0,
																			 0,
																			 0});
			this.mMemResources.Name = "mMemResources";
			this.mMemResources.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMemResources.RightToLeft")));
			this.mMemResources.SharesIndex = -1;
			this.mMemResources.SharesValue = 0;
			this.mMemResources.SharesValueLowerBound = new decimal(new int[] {
																				 0,
																				 0,
																				 0,
																				 0});
			this.mMemResources.SharesValueUpperBound = new decimal(new int[] {
																				 1000000,
																				 0,
																				 0,
																				 0});
			this.mMemResources.ShowAllowMinimumToGrow = true;
			this.mMemResources.ShowUnlimitedMax = true;
			this.mMemResources.Size = ((System.Drawing.Size)(resources.GetObject("mMemResources.Size")));
			this.mMemResources.TabIndex = ((int)(resources.GetObject("mMemResources.TabIndex")));
			this.mMemResources.Units = "MB";
			this.mMemResources.UnlimitedMax = false;
			this.mMemResources.Visible = ((bool)(resources.GetObject("mMemResources.Visible")));
			// 
			// FormEditCpuResAlloc
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.mMemResources);
			this.Controls.Add(this.mCPUResources);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormEditCpuResAlloc";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Controls.SetChildIndex(this.mCPUResources, 0);
			this.Controls.SetChildIndex(this.mMemResources, 0);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
