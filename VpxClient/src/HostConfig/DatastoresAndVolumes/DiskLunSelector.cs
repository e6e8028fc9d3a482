using System;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using Vmomi.Host;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   /// <summary>
   /// The disk list of the add storage wizard: one row per disk or LUN with its capacity, free
   /// space, SAN identifier and LUN number. SelectedDiskChanged follows the list's selection.
   /// </summary>
   public class DiskLunSelector : ViewEx
   {
      private DiskLunList mDeviceList;

      public event EventHandler SelectedDiskChanged;

      public DiskLunSelector()
      {
         InitializeComponent();
         mDeviceList.SelectedIndexChanged += new EventHandler(mDeviceList_SelectedIndexChanged);
      }

      public DiskLunList DeviceList
      {
         get { return mDeviceList; }
      }

      private void mDeviceList_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (SelectedDiskChanged != null)
         {
            SelectedDiskChanged(this, e);
         }
      }

      private void InitializeComponent()
      {
         this.mDeviceList = new VpxClient.HostConfig.DatastoresAndVolumes.DiskLunList();
         this.SuspendLayout();
         //
         // mDeviceList
         //
         this.mDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mDeviceList.FullRowSelect = true;
         this.mDeviceList.HideSelection = false;
         this.mDeviceList.MultiSelect = false;
         this.mDeviceList.Name = "mDeviceList";
         this.mDeviceList.View = System.Windows.Forms.View.Details;
         //
         // DiskLunSelector
         //
         this.Controls.Add(this.mDeviceList);
         this.Dock = System.Windows.Forms.DockStyle.Fill;
         this.Name = "DiskLunSelector";
         this.ResumeLayout(false);
      }
   }

   /// <summary>
   /// The rows of DiskLunSelector. Each row is tagged with its ScsiDisk. Refresh (F5 or the
   /// context menu) asks the owner through PopulateList to fill the list again.
   /// </summary>
   public class DiskLunList : ListViewEx
   {
      public event PopulateDatastoresList PopulateList;

      public DiskLunList()
      {
         Columns.Add("Device", 160, HorizontalAlignment.Left);
         Columns.Add("Capacity", 80, HorizontalAlignment.Right);
         Columns.Add("Available", 80, HorizontalAlignment.Right);
         Columns.Add("SAN Identifier", 140, HorizontalAlignment.Left);
         Columns.Add("LUN", 40, HorizontalAlignment.Right);
      }

      public ListViewItem AddItem(ScsiDisk disk, ScsiDevice device)
      {
         ListViewItem item = AddItem(device.Device);
         Items.Add(item);
         SetItemTag(item, disk);
         AddSubItem(item, device.Capacity);
         AddSubItem(item, device.Available);
         AddSubItem(item, device.ID);
         AddSubItem(item, device.Lun);
         return item;
      }

      public override void DoRefresh()
      {
         if (PopulateList != null)
         {
            PopulateList();
         }
      }
   }
}
