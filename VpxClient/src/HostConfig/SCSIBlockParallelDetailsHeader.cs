/*
 * Shows a parallel SCSI or block adapter's device name, model and target count, read once in the
 * constructor from the topology interface; the labels do not follow later changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vmomi.Host;

namespace VpxClient.HostConfig
{
   /// <summary>
   /// Details header of a parallel SCSI or block adapter on the Storage Adapters page: the
   /// adapter's device name, model and number of targets. The target rows follow below it.
   /// </summary>
   public class SCSIBlockParallelDetailsHeader : System.Windows.Forms.UserControl
   {
      private System.Windows.Forms.Label mDeviceName;
      private System.Windows.Forms.Label staticModel;
      private System.Windows.Forms.Label mModel;
      private System.Windows.Forms.Label staticTargets;
      private System.Windows.Forms.Label mTargets;

      public SCSIBlockParallelDetailsHeader(ScsiTopology.Interface scsiInterface)
      {
         InitializeComponent();
         mDeviceName.Text = scsiInterface.Adapter.Device;
         mModel.Text = scsiInterface.Adapter.Model;
         // The count is the size of the interface's Target collection, so an adapter with no
         // targets shows 0.
         mTargets.Text = scsiInterface.Target.Count.ToString();
      }

      private void InitializeComponent()
      {
         this.mDeviceName = new System.Windows.Forms.Label();
         this.staticModel = new System.Windows.Forms.Label();
         this.mModel = new System.Windows.Forms.Label();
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
         //
         // staticModel
         //
         this.staticModel.Location = new System.Drawing.Point(8, 24);
         this.staticModel.Name = "staticModel";
         this.staticModel.Size = new System.Drawing.Size(100, 16);
         this.staticModel.Text = "Model:";
         //
         // mModel
         //
         this.mModel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.mModel.Location = new System.Drawing.Point(112, 24);
         this.mModel.Name = "mModel";
         this.mModel.Size = new System.Drawing.Size(288, 16);
         //
         // staticTargets
         //
         this.staticTargets.Location = new System.Drawing.Point(8, 42);
         this.staticTargets.Name = "staticTargets";
         this.staticTargets.Size = new System.Drawing.Size(100, 16);
         this.staticTargets.Text = "Targets:";
         //
         // mTargets
         //
         this.mTargets.Location = new System.Drawing.Point(112, 42);
         this.mTargets.Name = "mTargets";
         this.mTargets.Size = new System.Drawing.Size(100, 16);
         //
         // SCSIBlockParallelDetailsHeader
         //
         this.BackColor = System.Drawing.Color.White;
         this.Controls.Add(this.mTargets);
         this.Controls.Add(this.staticTargets);
         this.Controls.Add(this.mModel);
         this.Controls.Add(this.staticModel);
         this.Controls.Add(this.mDeviceName);
         this.Name = "SCSIBlockParallelDetailsHeader";
         this.Size = new System.Drawing.Size(400, 64);
         this.ResumeLayout(false);
      }
   }
}
