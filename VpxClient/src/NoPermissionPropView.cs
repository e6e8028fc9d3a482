/*
 * Shows a property view holding only a centred, localised no-permission message in large type on
 * white, filling the whole control. PropView picks it for an entity that grants View but not Read,
 * and then skips setting an object on it.
 */
using VmomiSupport;
using Drawing = System.Drawing;
using Windows = System.Windows.Forms;
using VpxClient.Common.Localization;

namespace VpxClient
   {
   /// <summary>
   /// Summary description for NoPermissionPropView.
   /// </summary>
   public class NoPermissionPropView : VpxClient.Common.Controls.PropViewBase
   {
      public NoPermissionPropView()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
         this.mNoPermissionsLabel = new System.Windows.Forms.Label();
         this.mNoPermissionsLabel.Text = Resource.GetString("VpxClient.NoPermissionPropView.NoPermissionsHeader");
         this.mNoPermissionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.mNoPermissionsLabel.BackColor = System.Drawing.Color.White;
         this.mNoPermissionsLabel.Font = new System.Drawing.Font("Tahoma", 12);

         //
         // Add the label to the form
         // 
         this.Controls.Add(this.mNoPermissionsLabel);
         // Dock Fill stretches the label over the whole view. As a child control it is disposed
         // with the view, while Dispose itself only releases the components container.
         this.mNoPermissionsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      }

      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         components = new System.ComponentModel.Container();
      }

      System.Windows.Forms.Label mNoPermissionsLabel;
   }
}
