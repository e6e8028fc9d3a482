/*
 * Map view that rejects virtual machines in ValidateMo and leaves every other object to the base
 * check. It sets its own localized title and its own connection flags.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using VpxClient.Common;
using VirtualInfrastructure;
using VpxClient.Common.Localization;
using VpxClient.Maps;
namespace VpxClient.Maps
{
   public class PhysicalMapView : InventoryMapView
   {
      public PhysicalMapView()
      {
         mTitle = Resource.GetString("Maps.PhysicalMapView.HostResources");
         mCustomConnections = new ConnectionType(true, true, true, false, false, true, false);
      }

      #region Private
      private void InitializeComponent() 
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager (typeof (PhysicalMapView));
         this.SuspendLayout ();
         // PhysicalMapview
         //
         this.AccessibleDescription = resources.GetString ("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString ("$this.AccessibleName");
         this.AutoScroll = ((bool) (resources.GetObject ("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size) (resources.GetObject ("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size) (resources.GetObject ("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image) (resources.GetObject ("$this.BackgroundImage")));
         this.Enabled = ((bool) (resources.GetObject ("$this.Enabled")));
         this.Font = ((System.Drawing.Font) (resources.GetObject ("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject ("$this.ImeMode")));
         this.Location = ((System.Drawing.Point) (resources.GetObject ("$this.Location")));
         this.Name = "PhysicalMapView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject ("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size) (resources.GetObject ("$this.Size")));
         this.ResumeLayout (false);
      }

      /// <summary>
      /// Virtual machines are turned away before the base check runs. All other objects get the
      /// result of InventoryMapView's validation.
      /// </summary>
      protected override bool ValidateMo (ManagedObject mo)
      {
         if (mo is Vmomi.VirtualMachine)
            return false;
         return base.ValidateMo (mo);
      }

      #endregion
   }
}
