using System;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   /// <summary>
   /// Last page of the disk, extent and diagnostic paths of AddDatastoreWizard: the settings
   /// gathered on the earlier pages, before Finish. When extending, the wizard has no storage
   /// type page to collect from, so the page lists the disk and the new space itself.
   /// </summary>
   public class DiskLunSummary : TocSummaryPage
   {
      private AddDatastoreWizard mParent;

      public DiskLunSummary()
      {
      }

      public DiskLunSummary(VpxClient.TocWizard.TocWizard parent)
         : base(parent,
                Resource.GetString("DatastoresAndVolumes.AddDatastoreWizard.NetworkFileSystem"),
                Resource.GetString("DatastoresAndVolumes.AddDatastoreWizard.SharedVMFSDataStore"))
      {
         // Throws InvalidCastException unless the parent is an AddDatastoreWizard.
         mParent = (AddDatastoreWizard)parent;
      }

      public override void OnActivate()
      {
         base.OnActivate();
         if (mSummaryList.Items.Count == 0 && mParent.ScsiDisk != null)
         {
            mSummaryList.BeginUpdate();
            AddRow(Resource.GetString("AddDatastoreWizard.Summary.DiskLUN"), mParent.ScsiDisk.CanonicalName);
            if (mParent.ExtendDatastore != null)
            {
               AddRow("Datastore", mParent.ExtendDatastore.GetSummary().Name);
            }
            if (mParent.VmfsDatastoreOption != null)
            {
               AddRow("Added capacity", Util.GetSize(mParent.VmfsDatastoreOption));
            }
            mSummaryList.EndUpdate();
            foreach (ColumnHeader header in mSummaryList.Columns)
            {
               header.Width = -2;
            }
         }
         // Finish is the next step; nothing on this page has to be filled in.
         mWizard.NextEnabled = true;
      }

      private void AddRow(string option, string value)
      {
         ListViewItem item = new ListViewItem(option);
         item.SubItems.Add(value);
         mSummaryList.Items.Add(item);
      }
   }
}
