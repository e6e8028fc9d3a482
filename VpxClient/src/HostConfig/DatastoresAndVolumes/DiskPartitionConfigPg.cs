/*
 * Shows the chosen disk's partition layout and turns the host's VMFS placement options into a
 * column of radio views, one view per option. Each time the page becomes active, it clears the
 * panel and asks the storage system for the disk's partitions. It then asks the datastore system
 * for extend options (when adding an extent) or create options, and rebuilds the views with each
 * option object kept in its view's Tag. Validation reads the checked view's Tag back and hands
 * that option and a clone of it to the parent wizard, and the summary reuses the same checked
 * view.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using Vmomi.Host;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   /// <summary>
   /// Wizard page showing the chosen disk's current partitions and the ways the host offers to
   /// place the VMFS volume (or the new extent) on it. The chosen option goes to
   /// AddDatastoreWizard.VmfsDatastoreOptionOrig, and a copy that later pages change to
   /// VmfsDatastoreOption.
   /// </summary>
   public class DiskPartitionConfigPg : TocWzPage
   {
      private DiskInfoControl mDiskInfo;
      private System.Windows.Forms.Label staticOptions;
      private System.Windows.Forms.Panel mOptionsPanel;
      private AddDatastoreWizard mParent;
      /// <summary>
      /// Null until a refresh finishes both queries, and it stays null if either query throws.
      /// </summary>
      private VmfsDatastoreOptionArray mOptions;
      private System.ComponentModel.Container components = null;

      public DiskPartitionConfigPg()
      {
         InitializeComponent();
      }

      public DiskPartitionConfigPg(VpxClient.TocWizard.TocWizard parent) : base(parent)
      {
         InitializeComponent();
         // Throws InvalidCastException unless the parent is an AddDatastoreWizard.
         mParent = (AddDatastoreWizard)parent;
         mGroupDepth = mParent.IsAddExtent ? 0 : 1;
         mTitle = "Current Disk Layout";
         mSubtitle = "Review the disk layout and choose how the disk is used.";
         mTocEntry = "Disk Layout";
      }

      public override void OnActivate()
      {
         // The base activation runs first, and then the refresh turns Next off until options
         // arrive.
         base.OnActivate();
         RefreshOptions();
      }

      /// <summary>
      /// Reads the disk layout and the options again, since the disk may have changed since the
      /// last visit. Next stays off until there is an option to choose.
      /// </summary>
      private void RefreshOptions()
      {
         // Clearing first means a failed query leaves an empty panel with Next off, rather than
         // the views from an earlier visit.
         mParent.NextEnabled = false;
         mOptionsPanel.Controls.Clear();
         mOptions = null;

         ScsiDisk disk = mParent.ScsiDisk;
         try
         {
            // The wait cursor covers both host queries, and the finally block puts the arrow back
            // on success, on failure and on the early return.
            Cursor.Current = Cursors.WaitCursor;
            StringArray devicePaths = new StringArray();
            devicePaths.Append(disk.DevicePath);
            // Only one device path is sent, so the first entry, when present, is this disk; with
            // no entries the disk view is left as it was.
            DiskPartitionInfoArray partitions = mParent.StorageSystem.RetrieveDiskPartitionInfo(devicePaths);
            if (partitions.Count > 0)
            {
               mDiskInfo.AddDeviceInfo(disk, partitions[0].Layout_);
            }

            if (mParent.IsAddExtent)
            {
               mOptions = mParent.DatastoreSystem.QueryVmfsDatastoreExtendOptions(mParent.ExtendDatastore, disk.DevicePath);
            }
            else
            {
               mOptions = mParent.DatastoreSystem.QueryVmfsDatastoreCreateOptions(disk.DevicePath);
            }
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e);
            // Returning skips the loop below, which would otherwise read the null mOptions.
            return;
         }
         finally
         {
            Cursor.Current = Cursors.Arrow;
         }

         // The options stack down the panel; the first one starts checked.
         int y = 0;
         // Each view starts 4 pixels below the bottom of the previous one; with views 40 pixels
         // high, they sit at y = 0, 44 and 88.
         for (int i = 0; i < mOptions.Count; i++)
         {
            InfoRadioButtonView view = new InfoRadioButtonView();
            view.Location = new Point(0, y);
            view.Width = mOptionsPanel.Width;
            view.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            view.RadioButtonText = OptionText(mOptions[i]);
            view.RadioButtonDescription = Util.GetSize(mOptions[i]);
            // ValidateData reads the option back from Tag, so the views and mOptions hold the same
            // objects.
            view.Tag = mOptions[i];
            mOptionsPanel.Controls.Add(view);
            view.Checked = (i == 0);
            y = view.Bottom + 4;
         }
         // When the host offers no options, Next stays disabled and ValidateData finds no checked
         // view.
         mParent.NextEnabled = mOptions.Count > 0;
      }

      /// <summary>
      /// The text of an option, from the kind of space it takes.
      /// </summary>
      private static string OptionText(VmfsDatastoreOption option)
      {
         // The checks run in this order and the first matching info type wins; any other info type
         // gets the generic text.
         if (option.Info_ is VmfsDatastoreOption.AllExtentInfo)
            return "Use the entire device";
         if (option.Info_ is VmfsDatastoreOption.MultipleExtentInfo)
            return "Use all free partitions";
         if (option.Info_ is VmfsDatastoreOption.SingleExtentInfo)
            return "Use free space";
         return "Use the disk";
      }

      private InfoRadioButtonView SelectedView
      {
         get
         {
            // Returns the first checked view in panel order, or null when the panel is empty.
            foreach (Control control in mOptionsPanel.Controls)
            {
               InfoRadioButtonView view = control as InfoRadioButtonView;
               if (view != null && view.Checked)
                  return view;
            }
            return null;
         }
      }

      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         InfoRadioButtonView view = SelectedView;
         if (view == null)
         {
            return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
         }
         VmfsDatastoreOption option = (VmfsDatastoreOption)view.Tag;
         mParent.VmfsDatastoreOptionOrig = option;
         // The formatting page may shrink the extent, so it works on a copy of the option.
         mParent.VmfsDatastoreOption = (VmfsDatastoreOption)option.ValueClone();
         return base.ValidateData();
      }

      public override void AddSummaryItems(ListView list)
      {
         InfoRadioButtonView view = SelectedView;
         mSummaryOption = mTocEntry;
         // With no checked view, the summary shows an empty value.
         mSummaryValue = (view != null) ? view.RadioButtonText : "";
         base.AddSummaryItems(list);
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      private void InitializeComponent()
      {
         this.mDiskInfo = new VpxClient.HostConfig.DatastoresAndVolumes.DiskInfoControl();
         this.staticOptions = new System.Windows.Forms.Label();
         this.mOptionsPanel = new System.Windows.Forms.Panel();
         this.SuspendLayout();
         //
         // mDiskInfo
         //
         this.mDiskInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.mDiskInfo.Location = new System.Drawing.Point(8, 8);
         this.mDiskInfo.Name = "mDiskInfo";
         this.mDiskInfo.Size = new System.Drawing.Size(420, 170);
         this.mDiskInfo.TabIndex = 0;
         //
         // staticOptions
         //
         this.staticOptions.Location = new System.Drawing.Point(8, 186);
         this.staticOptions.Name = "staticOptions";
         this.staticOptions.Size = new System.Drawing.Size(420, 16);
         this.staticOptions.Text = "Partition layout:";
         //
         // mOptionsPanel
         //
         this.mOptionsPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.mOptionsPanel.AutoScroll = true;
         this.mOptionsPanel.Location = new System.Drawing.Point(8, 206);
         this.mOptionsPanel.Name = "mOptionsPanel";
         this.mOptionsPanel.Size = new System.Drawing.Size(420, 130);
         this.mOptionsPanel.TabIndex = 1;
         //
         // DiskPartitionConfigPg
         //
         this.Controls.Add(this.mOptionsPanel);
         this.Controls.Add(this.staticOptions);
         this.Controls.Add(this.mDiskInfo);
         this.Name = "DiskPartitionConfigPg";
         this.Size = new System.Drawing.Size(436, 344);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
