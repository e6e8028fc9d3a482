using System;
using System.Windows.Forms;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig {
   /// <summary>
   /// Page shown for a device marked for removal (or replaced): it only tells what happens to the
   /// device when the changes are applied. Restore, on the editor, takes the mark back.
   /// </summary>
   public class HPRemoved : HardwarePage {
      private System.Windows.Forms.Label lblRemoved;
      private System.Windows.Forms.Label lblRestore;
      private System.ComponentModel.Container components = null;

      public HPRemoved(ConfigEditor ce) : base(ce) {
         InitializeComponent();
      }

      /// <summary>
      /// Not one of the device pages: the editor shows it for removed rows only.
      /// </summary>
      public override bool HandlesDevice(Vmomi.Vm.Device.VirtualDevice dev) {
         return false;
      }

      public override void Activate(object token, Vmomi.Vm.Device.VirtualDevice device) {
         base.Activate(token, device);

         string summary;
         if (mCE.DeviceOperation(token) == DeviceOp.Replaced) {
            summary = Resource.GetString("CfgEdit.HPRemoved.ReplacedSummary");
         } else if (IsDeleted(device)) {
            summary = Resource.GetString("CfgEdit.HPRemoved.DeletedSummary");
         } else {
            summary = Resource.GetString("CfgEdit.HPRemoved.RemovedSummary");
         }
         lblRemoved.Text = summary;
         mCE.SetPageInfo(string.Empty, summary);
      }

      /// <summary>
      /// True when the device's files are destroyed with it.
      /// </summary>
      private bool IsDeleted(Vmomi.Vm.Device.VirtualDevice device) {
         if (device == null) {
            return false;
         }
         Vmomi.Vm.Device.VirtualDeviceSpec spec = ConfigHelpers.FindDevice(mCE.OutSpec.DeviceChange, device.Key);
         return spec != null && spec.FileOperation_ != null
            && spec.FileOperation_ == Vmomi.Vm.Device.VirtualDeviceSpec.FileOperation.Destroy;
      }

      /// <summary>
      /// A removed device is not edited, so its backing and privileges do not matter here.
      /// </summary>
      protected override HardwarePage.DeviceStatus CheckDeviceStatus() {
         return HardwarePage.DeviceStatus.OK;
      }

      protected override void CheckPrivileges() {
      }

      protected override void Dispose(bool disposing) {
         if (disposing) {
            if (components != null) {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      private void InitializeComponent() {
         this.lblRemoved = new System.Windows.Forms.Label();
         this.lblRestore = new System.Windows.Forms.Label();
         this.SuspendLayout();
         //
         // lblRemoved
         //
         this.lblRemoved.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
         this.lblRemoved.Location = new System.Drawing.Point(8, 8);
         this.lblRemoved.Name = "lblRemoved";
         this.lblRemoved.Size = new System.Drawing.Size(340, 20);
         this.lblRemoved.TabIndex = 0;
         //
         // lblRestore
         //
         this.lblRestore.Location = new System.Drawing.Point(8, 32);
         this.lblRestore.Name = "lblRestore";
         this.lblRestore.Size = new System.Drawing.Size(340, 48);
         this.lblRestore.TabIndex = 1;
         this.lblRestore.Text = "The device is removed from the virtual machine when you click OK. Restore keeps it.";
         //
         // HPRemoved
         //
         this.Controls.Add(this.lblRemoved);
         this.Controls.Add(this.lblRestore);
         this.Name = "HPRemoved";
         this.Size = new System.Drawing.Size(360, 320);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
