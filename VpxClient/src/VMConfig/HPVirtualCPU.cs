/*
 * Supplies the page that edits the virtual CPU count. The count is not a device, so the page
 * claims no device and reports no remove type. Activate fills a drop-down with the CPU counts the
 * options allow, keeping only those within the host's CPU count and the guest OS limit. It then
 * selects the count currently in the editor's OutSpec. Choosing another entry writes it back to
 * OutSpec.NumCPUs, marks the page dirty and refreshes the summary, which SummarizeDevice formats
 * from that same field.
 */
using System;

using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

using Vim    = Vmomi;

namespace VpxClient.VMConfig {

public class HPVirtualCPU : HardwarePage {
    #region Member Variables

   private System.Windows.Forms.Label mWarning;
   private System.Windows.Forms.Label mVirtProcLbl;
   private System.Windows.Forms.ComboBox mCmbCPUs;
   
   private System.ComponentModel.IContainer components = null;

    #endregion

    #region Constructors
      public HPVirtualCPU() {
         InitializeComponent();
      }

      public HPVirtualCPU(ConfigEditor ce) : base(ce) {
         InitializeComponent();
         mHelpID = 1087;
      }
    #endregion

    #region Base Class Overrides

    public override bool HandlesDevice(Vim.Vm.Device.VirtualDevice dev) {
        // Returns false for every device; SummarizeDevice accordingly expects to be called with a
        // null device.
        return(false);
    }

    public override HardwareRemoveType RemoveType {
        get {
            return(HardwareRemoveType.None);
        }
    }

    #region Device Info code

    public override string NewDeviceName(Vim.Vm.Device.VirtualDevice device) {
        return Resource.GetString("CfgEdit.HPVirtualCPU.Label");
    }

    public override string SummarizeDevice(Vim.Vm.Device.VirtualDevice device) {
        VpxDebug.Assert(device == null, "HPVirtualCPU should never be called on a VirtualDevice");
        string format = Resource.GetString("CfgEdit.HPVirtualCPU.SummaryFormat");
        // The count comes from the editor's OutSpec, not the device, so the summary follows edits
        // made in the drop-down.
        return string.Format(format, mCE.OutSpec.NumCPUs);
    }

    #endregion

    protected override void CheckPrivileges() {
        // Only a page whose status is still OK is checked, so any earlier non-OK status is kept
        // unchanged.
        if(mStatus != DeviceStatus.OK) {
            return;
        }

        // Either a read-only CPU count in the options or a missing CPU-count privilege makes the
        // page Underprivileged.
        if(mCE.Options.HardwareOptions.NumCpuReadonly || 
           !mCE.Privileges.CPUCount) {
            mStatus = DeviceStatus.Underprivileged;
        }
    }

    public override void Activate(System.Object token, Vim.Vm.Device.VirtualDevice device) {
        base.Activate(token, device);
        
        Vim.Vm.GuestOsDescriptor gosd = ConfigHelpers.FindGOS(mCE.OutSpec.GuestId, mCE.Options, true);

        int cpuLimit;
        if(gosd != null) {
            cpuLimit = gosd.SupportedMaxCPUs;
        } else {
            VpxDebug.Assert(false, "No guest os with key '" + mCE.OutSpec.GuestId + "' is listed. Assuming GOS does not limit #cpus.");
            // -1 turns off the guest limit in the filter below, since any limit of zero or less
            // counts as no limit.
            cpuLimit = -1;
        }

        // A host count of zero or less likewise counts as no host limit.
        int hostCPUCount = mCE.Target.NumCpus;

        mCmbCPUs.Items.Clear();
        foreach(int o in mCE.Options.HardwareOptions.NumCPU) {
            // Example: with a host of 4 CPUs, a guest maximum of 2 and options {1,2,4}, the list
            // is 1,2. If the guest lookup failed (limit -1), the list is 1,2,4.
            if((hostCPUCount <= 0 || o <= hostCPUCount) && (cpuLimit <= 0 || o <= cpuLimit)) {
                mCmbCPUs.Items.Add(o.ToString());
                // The current count is selected as soon as it is added, so SelectedIndex matches
                // its position in the filtered list.
                if(o == (int) mCE.OutSpec.NumCPUs) {
                    mCmbCPUs.SelectedIndex = mCmbCPUs.Items.Count - 1;
                }
            }
        }
        // Items.Clear left nothing selected, so a negative index means the current count was
        // filtered out or not offered. The user is warned, and the count is appended and selected
        // so the existing value stays in place.
        if(mCmbCPUs.SelectedIndex < 0) {
            Dialogs.ShowWarning(Resource.GetString("VMConfig.HPVirtualCPU.VMConfiguredCPU"), Resource.GetString("VMConfig.HPVirtualCPU.VMProperties"),
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            mCmbCPUs.Items.Add(mCE.OutSpec.NumCPUs.ToString());
            mCmbCPUs.SelectedIndex = mCmbCPUs.Items.Count - 1;
        }

        mCE.SetPageInfo(Resource.GetString("VMConfig.HPVirtualCPU.VirtualCPUs"),
                        string.Empty);
    }

    #endregion

    #region Dispose code

    protected override void Dispose( bool disposing ) {
        if (disposing) {
            if(components != null) {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }

    #endregion

    #region Windows Form Designer generated code
    private void InitializeComponent() {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPVirtualCPU));
      this.mVirtProcLbl = new System.Windows.Forms.Label();
      this.mCmbCPUs = new System.Windows.Forms.ComboBox();
      this.mWarning = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // mVirtProcLbl
      // 
      this.mVirtProcLbl.AccessibleDescription = resources.GetString("mVirtProcLbl.AccessibleDescription");
      this.mVirtProcLbl.AccessibleName = resources.GetString("mVirtProcLbl.AccessibleName");
      this.mVirtProcLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVirtProcLbl.Anchor")));
      this.mVirtProcLbl.AutoSize = ((bool)(resources.GetObject("mVirtProcLbl.AutoSize")));
      this.mVirtProcLbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVirtProcLbl.Dock")));
      this.mVirtProcLbl.Enabled = ((bool)(resources.GetObject("mVirtProcLbl.Enabled")));
      this.mVirtProcLbl.Font = ((System.Drawing.Font)(resources.GetObject("mVirtProcLbl.Font")));
      this.mVirtProcLbl.Image = ((System.Drawing.Image)(resources.GetObject("mVirtProcLbl.Image")));
      this.mVirtProcLbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVirtProcLbl.ImageAlign")));
      this.mVirtProcLbl.ImageIndex = ((int)(resources.GetObject("mVirtProcLbl.ImageIndex")));
      this.mVirtProcLbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVirtProcLbl.ImeMode")));
      this.mVirtProcLbl.Location = ((System.Drawing.Point)(resources.GetObject("mVirtProcLbl.Location")));
      this.mVirtProcLbl.Name = "mVirtProcLbl";
      this.mVirtProcLbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVirtProcLbl.RightToLeft")));
      this.mVirtProcLbl.Size = ((System.Drawing.Size)(resources.GetObject("mVirtProcLbl.Size")));
      this.mVirtProcLbl.TabIndex = ((int)(resources.GetObject("mVirtProcLbl.TabIndex")));
      this.mVirtProcLbl.Text = resources.GetString("mVirtProcLbl.Text");
      this.mVirtProcLbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVirtProcLbl.TextAlign")));
      this.mVirtProcLbl.Visible = ((bool)(resources.GetObject("mVirtProcLbl.Visible")));
      // 
      // mCmbCPUs
      // 
      this.mCmbCPUs.AccessibleDescription = resources.GetString("mCmbCPUs.AccessibleDescription");
      this.mCmbCPUs.AccessibleName = resources.GetString("mCmbCPUs.AccessibleName");
      this.mCmbCPUs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCmbCPUs.Anchor")));
      this.mCmbCPUs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCmbCPUs.BackgroundImage")));
      this.mCmbCPUs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCmbCPUs.Dock")));
      this.mCmbCPUs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.mCmbCPUs.Enabled = ((bool)(resources.GetObject("mCmbCPUs.Enabled")));
      this.mCmbCPUs.Font = ((System.Drawing.Font)(resources.GetObject("mCmbCPUs.Font")));
      this.mCmbCPUs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCmbCPUs.ImeMode")));
      this.mCmbCPUs.IntegralHeight = ((bool)(resources.GetObject("mCmbCPUs.IntegralHeight")));
      this.mCmbCPUs.ItemHeight = ((int)(resources.GetObject("mCmbCPUs.ItemHeight")));
      this.mCmbCPUs.Items.AddRange(new object[] {
                                                       resources.GetString("mCmbCPUs.Items"),
                                                       resources.GetString("mCmbCPUs.Items1"),
                                                       resources.GetString("mCmbCPUs.Items2")});
      this.mCmbCPUs.Location = ((System.Drawing.Point)(resources.GetObject("mCmbCPUs.Location")));
      this.mCmbCPUs.MaxDropDownItems = ((int)(resources.GetObject("mCmbCPUs.MaxDropDownItems")));
      this.mCmbCPUs.MaxLength = ((int)(resources.GetObject("mCmbCPUs.MaxLength")));
      this.mCmbCPUs.Name = "mCmbCPUs";
      this.mCmbCPUs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCmbCPUs.RightToLeft")));
      this.mCmbCPUs.Size = ((System.Drawing.Size)(resources.GetObject("mCmbCPUs.Size")));
      this.mCmbCPUs.TabIndex = ((int)(resources.GetObject("mCmbCPUs.TabIndex")));
      this.mCmbCPUs.Text = resources.GetString("mCmbCPUs.Text");
      this.mCmbCPUs.Visible = ((bool)(resources.GetObject("mCmbCPUs.Visible")));
      this.mCmbCPUs.SelectedIndexChanged += new System.EventHandler(this.mCmbCPUs_SelectedIndexChanged);
      // 
      // mWarning
      // 
      this.mWarning.AccessibleDescription = resources.GetString("mWarning.AccessibleDescription");
      this.mWarning.AccessibleName = resources.GetString("mWarning.AccessibleName");
      this.mWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mWarning.Anchor")));
      this.mWarning.AutoSize = ((bool)(resources.GetObject("mWarning.AutoSize")));
      this.mWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mWarning.Dock")));
      this.mWarning.Enabled = ((bool)(resources.GetObject("mWarning.Enabled")));
      this.mWarning.Font = ((System.Drawing.Font)(resources.GetObject("mWarning.Font")));
      this.mWarning.Image = ((System.Drawing.Image)(resources.GetObject("mWarning.Image")));
      this.mWarning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWarning.ImageAlign")));
      this.mWarning.ImageIndex = ((int)(resources.GetObject("mWarning.ImageIndex")));
      this.mWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mWarning.ImeMode")));
      this.mWarning.Location = ((System.Drawing.Point)(resources.GetObject("mWarning.Location")));
      this.mWarning.Name = "mWarning";
      this.mWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mWarning.RightToLeft")));
      this.mWarning.Size = ((System.Drawing.Size)(resources.GetObject("mWarning.Size")));
      this.mWarning.TabIndex = ((int)(resources.GetObject("mWarning.TabIndex")));
      this.mWarning.Text = resources.GetString("mWarning.Text");
      this.mWarning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWarning.TextAlign")));
      this.mWarning.Visible = ((bool)(resources.GetObject("mWarning.Visible")));
      // 
      // HPVirtualCPU
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.mWarning);
      this.Controls.Add(this.mCmbCPUs);
      this.Controls.Add(this.mVirtProcLbl);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "HPVirtualCPU";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      this.ResumeLayout(false);

   }
   #endregion


   private void mCmbCPUs_SelectedIndexChanged(object sender, System.EventArgs e) {
        // Items are decimal strings from int.ToString, so they parse back cleanly. Selections made
        // during Activate equal OutSpec.NumCPUs, so they change nothing and leave the page clean.
        int newCPU = Convert.ToInt32(mCmbCPUs.Text);
        if(newCPU != (int) mCE.OutSpec.NumCPUs) {
            mCE.OutSpec.NumCPUs = newCPU;
            mCE.MarkDirty(mToken);
            // Runs after the write because SummarizeDevice reads OutSpec.NumCPUs.
            mCE.UpdateSummary(mToken);
        }
   }
}
}
