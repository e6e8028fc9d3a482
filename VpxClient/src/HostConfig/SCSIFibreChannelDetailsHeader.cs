/*
 * Builds a white header showing a Fibre Channel adapter's device name, model, port and node world
 * wide names and target count, all filled once in the constructor. InitializeComponent places the
 * bold device name at the top, then lays out the four caption and value rows through AddRow at y
 * 24, 42, 60 and 78, 18 px apart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vmomi.Host;

namespace VpxClient.HostConfig
{
   /// <summary>
   /// Details header of a Fibre Channel adapter on the Storage Adapters page: the adapter's
   /// device name, model, port and node world wide names, and number of targets. The target rows
   /// follow below it.
   /// </summary>
   public class SCSIFibreChannelDetailsHeader : System.Windows.Forms.UserControl
   {
      private System.Windows.Forms.Label mDeviceName;
      private System.Windows.Forms.Label staticModel;
      private System.Windows.Forms.Label mModel;
      private System.Windows.Forms.Label staticWWPN;
      private System.Windows.Forms.Label mWWPN;
      private System.Windows.Forms.Label staticWWNN;
      private System.Windows.Forms.Label mWWNN;
      private System.Windows.Forms.Label staticTargets;
      private System.Windows.Forms.Label mTargets;

      public SCSIFibreChannelDetailsHeader(ScsiTopology.Interface scsiInterface)
      {
         InitializeComponent();
         // The cast throws InvalidCastException unless the interface's adapter is a
         // FibreChannelHba.
         FibreChannelHba hba = (FibreChannelHba)scsiInterface.Adapter;
         mDeviceName.Text = hba.Device;
         mModel.Text = hba.Model;
         // Both world wide names take the same path: DecimalToHex first, then GetWWPN formats that
         // result.
         mWWPN.Text = DatastoresAndVolumes.Util.GetWWPN(DatastoresAndVolumes.Util.DecimalToHex(hba.PortWorldWideName));
         mWWNN.Text = DatastoresAndVolumes.Util.GetWWPN(DatastoresAndVolumes.Util.DecimalToHex(hba.NodeWorldWideName));
         mTargets.Text = scsiInterface.Target.Count.ToString();
      }

      /// <summary>
      /// Puts a caption at x 8 and its value at x 112 on row y; the right anchor makes the value
      /// label stretch with the control's width.
      /// </summary>
      private void AddRow(System.Windows.Forms.Label name, System.Windows.Forms.Label value, string text, int y)
      {
         name.Location = new System.Drawing.Point(8, y);
         name.Size = new System.Drawing.Size(100, 16);
         name.Text = text;
         value.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         value.Location = new System.Drawing.Point(112, y);
         value.Size = new System.Drawing.Size(288, 16);
         this.Controls.Add(value);
         this.Controls.Add(name);
      }

      private void InitializeComponent()
      {
         this.mDeviceName = new System.Windows.Forms.Label();
         this.staticModel = new System.Windows.Forms.Label();
         this.mModel = new System.Windows.Forms.Label();
         this.staticWWPN = new System.Windows.Forms.Label();
         this.mWWPN = new System.Windows.Forms.Label();
         this.staticWWNN = new System.Windows.Forms.Label();
         this.mWWNN = new System.Windows.Forms.Label();
         this.staticTargets = new System.Windows.Forms.Label();
         this.mTargets = new System.Windows.Forms.Label();
         this.SuspendLayout();
         //
         // mDeviceName
         //
         this.mDeviceName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
         this.mDeviceName.Location = new System.Drawing.Point(0, 4);
         this.mDeviceName.Name = "mDeviceName";
         this.mDeviceName.Size = new System.Drawing.Size(400, 16);
         this.Controls.Add(this.mDeviceName);
         this.AddRow(this.staticModel, this.mModel, "Model:", 24);
         this.AddRow(this.staticWWPN, this.mWWPN, "WWPN:", 42);
         this.AddRow(this.staticWWNN, this.mWWNN, "WWNN:", 60);
         this.AddRow(this.staticTargets, this.mTargets, "Targets:", 78);
         //
         // SCSIFibreChannelDetailsHeader
         //
         this.BackColor = System.Drawing.Color.White;
         this.Name = "SCSIFibreChannelDetailsHeader";
         this.Size = new System.Drawing.Size(400, 100);
         this.ResumeLayout(false);
      }
   }
}
