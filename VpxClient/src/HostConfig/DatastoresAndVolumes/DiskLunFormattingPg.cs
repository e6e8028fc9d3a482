/*
 * A wizard page that sets the VMFS block size and capacity for a new datastore or extent.
 * OnActivate bounds the custom capacity by the space in the parent's VmfsDatastoreOptionOrig and,
 * when adding an extent, locks the block size to the parent's. ValidateData then edits the
 * parent's VmfsDatastoreOption: it writes the block size into a create spec, trims the extent
 * ranges and the layout down to a custom capacity, and rebuilds BlockRanges from what remains.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.TocWizard;
using Vmomi.Host;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   /// <summary>
   /// Wizard page for the block size of a new VMFS volume (an extent keeps the volume's) and for
   /// how much of the chosen space it takes. It writes both into
   /// AddDatastoreWizard.VmfsDatastoreOption and lists the extents to create in BlockRanges.
   /// </summary>
   public class DiskLunFormattingPg : TocWzPage
   {
      /// <summary>
      /// Block sizes offered, in MB. A file may be 256 GB per MB of block size.
      /// </summary>
      private static readonly int[] BLOCK_SIZES_MB = { 1, 2, 4, 8 };
      /// <summary>
      /// The max-file-size label is the block size times this value: a 4 MB block gives 4 * 256 =
      /// 1024 GB.
      /// </summary>
      private const int MAX_FILE_GB_PER_BLOCK_MB = 256;

      private System.Windows.Forms.GroupBox groupBoxBlockSize;
      private System.Windows.Forms.Label staticBlockSize;
      private System.Windows.Forms.ComboBox mBlockSizeComboBox;
      private System.Windows.Forms.Label staticMaxFileSize;
      private System.Windows.Forms.Label mMaxFileSizeLabel;
      private System.Windows.Forms.GroupBox groupBoxCapacity;
      private System.Windows.Forms.RadioButton mMaximizeRadioButton;
      private System.Windows.Forms.RadioButton mCustomRadioButton;
      private System.Windows.Forms.NumericUpDown mCapacityUpDown;
      private System.Windows.Forms.Label staticGB;
      private AddDatastoreWizard mParent;
      private ArrayList mBlockRanges = new ArrayList();
      private System.ComponentModel.Container components = null;

      public DiskLunFormattingPg()
      {
         InitializeComponent();
      }

      public DiskLunFormattingPg(VpxClient.TocWizard.TocWizard parent) : base(parent)
      {
         InitializeComponent();
         // Throws InvalidCastException unless the parent is an AddDatastoreWizard.
         mParent = (AddDatastoreWizard)parent;
         mGroupDepth = mParent.IsAddExtent ? 0 : 1;
         mTitle = "Formatting";
         mSubtitle = "Specify the maximum file size and capacity of the datastore.";
         mTocEntry = "Formatting";

         foreach (int mb in BLOCK_SIZES_MB)
         {
            mBlockSizeComboBox.Items.Add(mb + " MB");
         }
         mBlockSizeComboBox.SelectedIndex = 0;
         mBlockSizeComboBox.SelectedIndexChanged += new EventHandler(OnBlockSizeChanged);
         mMaximizeRadioButton.Checked = true;
         mMaximizeRadioButton.CheckedChanged += new EventHandler(OnCapacityChoiceChanged);
         // Calling both handlers once brings the max-file-size label and the enabled state of the
         // capacity box in line with the defaults set above, since those defaults were set before
         // the handlers were attached.
         OnBlockSizeChanged(null, null);
         OnCapacityChoiceChanged(null, null);
      }

      /// <summary>
      /// The extents to create, as boxed long pairs: start block, end block. DoFinish matches the
      /// start blocks against the computed partitions.
      /// </summary>
      public ArrayList BlockRanges
      {
         get { return mBlockRanges; }
      }

      public override void OnActivate()
      {
         base.OnActivate();
         // An extent is formatted like the volume it extends.
         if (mParent.IsAddExtent)
         {
            mBlockSizeComboBox.Enabled = false;
            // The combo box then holds only the parent's block size string, so its index no longer
            // maps into BLOCK_SIZES_MB; OnBlockSizeChanged and ValidateData skip that lookup for
            // extents.
            mBlockSizeComboBox.Items.Clear();
            mBlockSizeComboBox.Items.Add(mParent.BlockSize);
            mBlockSizeComboBox.SelectedIndex = 0;
            mMaxFileSizeLabel.Text = mParent.MaxFileSize;
         }

         // The custom capacity is bounded by the space the chosen option offers.
         decimal available = (decimal)AvailableBytes(mParent.VmfsDatastoreOptionOrig) / VpxClient.Common.Constants.Gigabyte;
         // Rounding down to two decimals keeps the maximum from exceeding the space: 10.567 GB
         // becomes 10.56.
         available = Math.Floor(available * 100m) / 100m;
         // With no space available, the maximum falls back to the designer-set Minimum instead of
         // dropping below it.
         mCapacityUpDown.Maximum = Math.Max(available, mCapacityUpDown.Minimum);
         mCapacityUpDown.Value = mCapacityUpDown.Maximum;
         mWizard.NextEnabled = true;
      }

      private static long AvailableBytes(VmfsDatastoreOption option)
      {
         long total = 0;
         // A null option or an unrecognised Info_ type yields no ranges, so the total is 0.
         foreach (DiskPartitionInfo.BlockRange range in ExtentRanges(option))
         {
            total += Util.GetSizeOfBlockRange(range);
         }
         return total;
      }

      /// <summary>
      /// The block ranges the option puts VMFS on, in disk order.
      /// </summary>
      private static ArrayList ExtentRanges(VmfsDatastoreOption option)
      {
         ArrayList ranges = new ArrayList();
         if (option == null)
            return ranges;
         // Single-extent options carry one range and multiple-extent ones an array; any other
         // Info_ gives an empty list.
         if (option.Info_ is VmfsDatastoreOption.SingleExtentInfo)
         {
            ranges.Add(((VmfsDatastoreOption.SingleExtentInfo)option.Info_).VmfsExtent);
         }
         else if (option.Info_ is VmfsDatastoreOption.MultipleExtentInfo)
         {
            foreach (DiskPartitionInfo.BlockRange range in ((VmfsDatastoreOption.MultipleExtentInfo)option.Info_).VmfsExtent)
            {
               ranges.Add(range);
            }
         }
         return ranges;
      }

      private void OnBlockSizeChanged(object sender, EventArgs e)
      {
         if (mParent != null && mParent.IsAddExtent)
            return;
         // Math.Max maps a SelectedIndex of -1 to the first size; index 2 gives 4 MB and a 1024 GB
         // label.
         int mb = BLOCK_SIZES_MB[Math.Max(0, mBlockSizeComboBox.SelectedIndex)];
         mMaxFileSizeLabel.Text = (mb * MAX_FILE_GB_PER_BLOCK_MB) + " GB";
      }

      private void OnCapacityChoiceChanged(object sender, EventArgs e)
      {
         mCapacityUpDown.Enabled = mCustomRadioButton.Checked;
      }

      /// <summary>
      /// Writes the block size into a create spec, shortens the last extent when a smaller
      /// capacity is asked for, and lists the extents in BlockRanges.
      /// </summary>
      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         VmfsDatastoreOption option = mParent.VmfsDatastoreOption;
         if (option == null)
         {
            return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
         }

         // For an extent the spec is left alone, as the extent keeps the existing volume's block
         // size.
         if (!mParent.IsAddExtent && option.Spec is VmfsDatastoreCreateSpec)
         {
            ((VmfsDatastoreCreateSpec)option.Spec).Vmfs.BlockSizeMb = BLOCK_SIZES_MB[mBlockSizeComboBox.SelectedIndex];
         }

         ArrayList ranges = ExtentRanges(option);
         // Trim example with 512-byte blocks: ranges of 40 GB and 30 GB with 50 GB wanted. The
         // first fits (used becomes 40 GB), but the second would overflow, so it ends 10 GB / 512
         // = 20971520 blocks after its start and any later ranges are dropped. If wanted is at
         // least the total, nothing changes.
         if (mCustomRadioButton.Checked && ranges.Count > 0)
         {
            long wanted = Util.ConvertGbToBytes(mCapacityUpDown.Value);
            long used = 0;
            for (int i = 0; i < ranges.Count; i++)
            {
               DiskPartitionInfo.BlockRange range = (DiskPartitionInfo.BlockRange)ranges[i];
               long size = Util.GetSizeOfBlockRange(range);
               if (used + size > wanted)
               {
                  // This extent ends where the wanted capacity is reached; later ones are dropped.
                  long blockSize = (range.Start.BlockSize == 0) ? 512 : range.Start.BlockSize;
                  long newEnd = range.Start.Block + (wanted - used) / blockSize;
                  // The layout's partition with the same start block gets the new end too, so the
                  // layout and the extent list agree.
                  SetRangeEnd(option.Info_.Layout, range.Start.Block, newEnd);
                  range.End.Block = newEnd;
                  ranges.RemoveRange(i + 1, ranges.Count - i - 1);
                  break;
               }
               used += size;
            }
         }

         // BlockRanges is rebuilt on every validation, so revisiting the page leaves no stale or
         // duplicated pairs; entry 2k is a start block and entry 2k+1 is its end.
         mBlockRanges.Clear();
         foreach (DiskPartitionInfo.BlockRange range in ranges)
         {
            mBlockRanges.Add(range.Start.Block);
            mBlockRanges.Add(range.End.Block);
         }
         return base.ValidateData();
      }

      /// <summary>
      /// Ends the layout's range that starts at start at newEnd.
      /// </summary>
      private static void SetRangeEnd(DiskPartitionInfo.Layout layout, long start, long newEnd)
      {
         // Only the first partition with a matching start block is changed; a null layout or no
         // match changes nothing.
         if (layout == null)
            return;
         foreach (DiskPartitionInfo.BlockRange range in layout.Partition)
         {
            if (range.Start.Block == start)
            {
               range.End.Block = newEnd;
               return;
            }
         }
      }

      public override void AddSummaryItems(ListView list)
      {
         // Two rows are added directly: the block size, then the capacity, shown as the maximize
         // text or the custom value followed by GB.
         ListViewItem item = new ListViewItem(staticBlockSize.Text);
         item.SubItems.Add(mBlockSizeComboBox.Text);
         list.Items.Add(item);

         item = new ListViewItem(groupBoxCapacity.Text);
         item.SubItems.Add(mMaximizeRadioButton.Checked ? mMaximizeRadioButton.Text : mCapacityUpDown.Value + " GB");
         list.Items.Add(item);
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
         this.groupBoxBlockSize = new System.Windows.Forms.GroupBox();
         this.staticBlockSize = new System.Windows.Forms.Label();
         this.mBlockSizeComboBox = new System.Windows.Forms.ComboBox();
         this.staticMaxFileSize = new System.Windows.Forms.Label();
         this.mMaxFileSizeLabel = new System.Windows.Forms.Label();
         this.groupBoxCapacity = new System.Windows.Forms.GroupBox();
         this.mMaximizeRadioButton = new System.Windows.Forms.RadioButton();
         this.mCustomRadioButton = new System.Windows.Forms.RadioButton();
         this.mCapacityUpDown = new System.Windows.Forms.NumericUpDown();
         this.staticGB = new System.Windows.Forms.Label();
         this.groupBoxBlockSize.SuspendLayout();
         this.groupBoxCapacity.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mCapacityUpDown)).BeginInit();
         this.SuspendLayout();
         //
         // groupBoxBlockSize
         //
         this.groupBoxBlockSize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.groupBoxBlockSize.Controls.Add(this.mMaxFileSizeLabel);
         this.groupBoxBlockSize.Controls.Add(this.staticMaxFileSize);
         this.groupBoxBlockSize.Controls.Add(this.mBlockSizeComboBox);
         this.groupBoxBlockSize.Controls.Add(this.staticBlockSize);
         this.groupBoxBlockSize.Location = new System.Drawing.Point(8, 8);
         this.groupBoxBlockSize.Name = "groupBoxBlockSize";
         this.groupBoxBlockSize.Size = new System.Drawing.Size(420, 84);
         this.groupBoxBlockSize.TabStop = false;
         this.groupBoxBlockSize.Text = "Maximum file size";
         //
         // staticBlockSize
         //
         this.staticBlockSize.Location = new System.Drawing.Point(12, 26);
         this.staticBlockSize.Name = "staticBlockSize";
         this.staticBlockSize.Size = new System.Drawing.Size(120, 16);
         this.staticBlockSize.Text = "Block size";
         //
         // mBlockSizeComboBox
         //
         this.mBlockSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mBlockSizeComboBox.Location = new System.Drawing.Point(140, 22);
         this.mBlockSizeComboBox.Name = "mBlockSizeComboBox";
         this.mBlockSizeComboBox.Size = new System.Drawing.Size(120, 21);
         this.mBlockSizeComboBox.TabIndex = 0;
         //
         // staticMaxFileSize
         //
         this.staticMaxFileSize.Location = new System.Drawing.Point(12, 54);
         this.staticMaxFileSize.Name = "staticMaxFileSize";
         this.staticMaxFileSize.Size = new System.Drawing.Size(120, 16);
         this.staticMaxFileSize.Text = "Maximum file size";
         //
         // mMaxFileSizeLabel
         //
         this.mMaxFileSizeLabel.Location = new System.Drawing.Point(140, 54);
         this.mMaxFileSizeLabel.Name = "mMaxFileSizeLabel";
         this.mMaxFileSizeLabel.Size = new System.Drawing.Size(200, 16);
         //
         // groupBoxCapacity
         //
         this.groupBoxCapacity.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.groupBoxCapacity.Controls.Add(this.staticGB);
         this.groupBoxCapacity.Controls.Add(this.mCapacityUpDown);
         this.groupBoxCapacity.Controls.Add(this.mCustomRadioButton);
         this.groupBoxCapacity.Controls.Add(this.mMaximizeRadioButton);
         this.groupBoxCapacity.Location = new System.Drawing.Point(8, 100);
         this.groupBoxCapacity.Name = "groupBoxCapacity";
         this.groupBoxCapacity.Size = new System.Drawing.Size(420, 84);
         this.groupBoxCapacity.TabStop = false;
         this.groupBoxCapacity.Text = "Capacity";
         //
         // mMaximizeRadioButton
         //
         this.mMaximizeRadioButton.Location = new System.Drawing.Point(12, 22);
         this.mMaximizeRadioButton.Name = "mMaximizeRadioButton";
         this.mMaximizeRadioButton.Size = new System.Drawing.Size(300, 20);
         this.mMaximizeRadioButton.TabIndex = 1;
         this.mMaximizeRadioButton.Text = "Maximize capacity";
         //
         // mCustomRadioButton
         //
         this.mCustomRadioButton.Location = new System.Drawing.Point(12, 50);
         this.mCustomRadioButton.Name = "mCustomRadioButton";
         this.mCustomRadioButton.Size = new System.Drawing.Size(120, 20);
         this.mCustomRadioButton.TabIndex = 2;
         this.mCustomRadioButton.Text = "Custom space";
         //
         // mCapacityUpDown
         //
         this.mCapacityUpDown.DecimalPlaces = 2;
         this.mCapacityUpDown.Location = new System.Drawing.Point(140, 50);
         this.mCapacityUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
         this.mCapacityUpDown.Name = "mCapacityUpDown";
         this.mCapacityUpDown.Size = new System.Drawing.Size(100, 20);
         this.mCapacityUpDown.TabIndex = 3;
         //
         // staticGB
         //
         this.staticGB.Location = new System.Drawing.Point(246, 52);
         this.staticGB.Name = "staticGB";
         this.staticGB.Size = new System.Drawing.Size(40, 16);
         this.staticGB.Text = "GB";
         //
         // DiskLunFormattingPg
         //
         this.Controls.Add(this.groupBoxCapacity);
         this.Controls.Add(this.groupBoxBlockSize);
         this.Name = "DiskLunFormattingPg";
         this.Size = new System.Drawing.Size(436, 344);
         this.groupBoxBlockSize.ResumeLayout(false);
         this.groupBoxCapacity.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mCapacityUpDown)).EndInit();
         this.ResumeLayout(false);
      }
      #endregion
   }
}
