/*
 * Shows the target LUNs in DiskBuilder.TargetLunInfos and writes the user's one choice back to
 * that selection object. On load the list is rebuilt from the collection. Each row shows the
 * device name and formatted capacity, keeps its TargetLunInfo in Tag, and is preselected when it
 * matches the current SelectedItem. Picking a row sets SelectedItem only when it differs from the
 * current one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
namespace VpxClient.VMConfig.HWzInternals.HardDisk
{
   internal class HDSelectTargetLUNPage : VirtualDiskBasePage
   {
      private System.Windows.Forms.ColumnHeader mColumnHeaderTargetLUN;
      /// <summary>
      /// Single-select details view; the selection handler reads only the first selected item.
      /// </summary>
      private System.Windows.Forms.ListView mListViewTurgetLuns;
      private System.Windows.Forms.ColumnHeader mColumnHeaderCapacity;
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      public HDSelectTargetLUNPage() : base() 
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
         LoadStrings();
         base.mPageContextID = 1015;
      }

      #region BaseInteractiveChildPage overrides
      /// <summary>
      /// Rebuilds the rows from DiskBuilder on each load, so the preselected row reflects the
      /// current SelectedItem.
      /// </summary>
      protected override void OnLoad(System.EventArgs e)
      {
         base.OnLoad (e);
         PopulateListViewTurgetLuns();
      }
      #endregion

      private void LoadStrings()
      {
         base.mTitle        = Resource.GetString("HWz.VirtualDiskTargetLunPage.Title");
         base.mSubtitle     = Resource.GetString("HWz.VirtualDiskTargetLunPage.SubTitle");
         base.mTocEntry     = Resource.GetString("HWz.VirtualDiskTargetLunPage.TocEntry");
         base.mSummaryOption = string.Empty;
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if( components != null )
               components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HDSelectTargetLUNPage));
         this.mListViewTurgetLuns = new System.Windows.Forms.ListView();
         this.mColumnHeaderTargetLUN = new System.Windows.Forms.ColumnHeader();
         this.mColumnHeaderCapacity = new System.Windows.Forms.ColumnHeader();
         this.SuspendLayout();
         // 
         // mListViewTurgetLuns
         // 
         this.mListViewTurgetLuns.AccessibleDescription = resources.GetString("mListViewTurgetLuns.AccessibleDescription");
         this.mListViewTurgetLuns.AccessibleName = resources.GetString("mListViewTurgetLuns.AccessibleName");
         this.mListViewTurgetLuns.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListViewTurgetLuns.Alignment")));
         this.mListViewTurgetLuns.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListViewTurgetLuns.Anchor")));
         this.mListViewTurgetLuns.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListViewTurgetLuns.BackgroundImage")));
         this.mListViewTurgetLuns.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                               this.mColumnHeaderTargetLUN,
                                                                                               this.mColumnHeaderCapacity});
         this.mListViewTurgetLuns.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListViewTurgetLuns.Dock")));
         this.mListViewTurgetLuns.Enabled = ((bool)(resources.GetObject("mListViewTurgetLuns.Enabled")));
         this.mListViewTurgetLuns.Font = ((System.Drawing.Font)(resources.GetObject("mListViewTurgetLuns.Font")));
         this.mListViewTurgetLuns.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListViewTurgetLuns.ImeMode")));
         this.mListViewTurgetLuns.LabelWrap = ((bool)(resources.GetObject("mListViewTurgetLuns.LabelWrap")));
         this.mListViewTurgetLuns.Location = ((System.Drawing.Point)(resources.GetObject("mListViewTurgetLuns.Location")));
         this.mListViewTurgetLuns.MultiSelect = false;
         this.mListViewTurgetLuns.Name = "mListViewTurgetLuns";
         this.mListViewTurgetLuns.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListViewTurgetLuns.RightToLeft")));
         this.mListViewTurgetLuns.Size = ((System.Drawing.Size)(resources.GetObject("mListViewTurgetLuns.Size")));
         this.mListViewTurgetLuns.TabIndex = ((int)(resources.GetObject("mListViewTurgetLuns.TabIndex")));
         this.mListViewTurgetLuns.Text = resources.GetString("mListViewTurgetLuns.Text");
         this.mListViewTurgetLuns.View = System.Windows.Forms.View.Details;
         this.mListViewTurgetLuns.Visible = ((bool)(resources.GetObject("mListViewTurgetLuns.Visible")));
         this.mListViewTurgetLuns.SelectedIndexChanged += new System.EventHandler(this.mListViewTurgetLuns_SelectedIndexChanged);
         // 
         // mColumnHeaderTargetLUN
         // 
         this.mColumnHeaderTargetLUN.Text = resources.GetString("mColumnHeaderTargetLUN.Text");
         this.mColumnHeaderTargetLUN.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderTargetLUN.TextAlign")));
         this.mColumnHeaderTargetLUN.Width = ((int)(resources.GetObject("mColumnHeaderTargetLUN.Width")));
         // 
         // mColumnHeaderCapacity
         // 
         this.mColumnHeaderCapacity.Text = resources.GetString("mColumnHeaderCapacity.Text");
         this.mColumnHeaderCapacity.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderCapacity.TextAlign")));
         this.mColumnHeaderCapacity.Width = ((int)(resources.GetObject("mColumnHeaderCapacity.Width")));
         // 
         // HDSelectTargetLUNPage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mListViewTurgetLuns);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "HDSelectTargetLUNPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion
      /// <summary>
      /// Also raised when the selection is cleared. With no selected item nothing is written, so
      /// the earlier SelectedItem stays in place.
      /// </summary>
      private void mListViewTurgetLuns_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         VpxDebug.Assert(!mListViewTurgetLuns.MultiSelect);
         if (null != DiskBuilder)
         {
            if (null != DiskBuilder.TargetLunInfos)
            {
               Common.ControlBinding.ISingleSelection selection = DiskBuilder.TargetLunInfos;
               if (mListViewTurgetLuns.SelectedItems.Count > 0)
               {
                  VirtualDiskBuilder.TargetLunInfo targetLun = mListViewTurgetLuns.SelectedItems[0].Tag as VirtualDiskBuilder.TargetLunInfo;
                  // Rows without a TargetLunInfo tag are ignored, and the same LUN is not assigned
                  // again.
                  if (null != targetLun &&
                      targetLun != selection.SelectedItem)
                  {
                     selection.SelectedItem = targetLun;
                  }
               }
            }
         }
      }
      /// <summary>
      /// Clears and refills the list. Entries that are not TargetLunInfo are skipped, and a missing
      /// builder or collection leaves the list empty. EndUpdate runs on both the normal and the
      /// exception path, so the BeginUpdate is always balanced.
      /// </summary>
      private void PopulateListViewTurgetLuns()
      {
         mListViewTurgetLuns.BeginUpdate();
         try
         {
            mListViewTurgetLuns.Items.Clear();
            mListViewTurgetLuns.MultiSelect = false;

            if (null != DiskBuilder)
            {
               if (null != DiskBuilder.TargetLunInfos)
               {
                  Common.ControlBinding.ISingleSelection selection = DiskBuilder.TargetLunInfos;
                  foreach (object o in selection)
                  {
                     VirtualDiskBuilder.TargetLunInfo targetLun = o as VirtualDiskBuilder.TargetLunInfo;
                     if (null != targetLun)
                     {
                        string  deviceName   = targetLun.DeviceName;
                        string  deviceSize   = FormatCapacity(targetLun.Capacity);

                        ListViewItem item = mListViewTurgetLuns.Items.Add(deviceName);
                        // If the control raises SelectedIndexChanged here, Tag is not yet set, so
                        // the handler's null check makes it write nothing.
                        if (targetLun == selection.SelectedItem)
                        {
                           item.Selected = true;
                        }
                        item.SubItems.Add(deviceSize);
                        item.Tag = targetLun;
                     }
                  }
               }
            }
         }
         catch (Exception)
         {
            mListViewTurgetLuns.EndUpdate();
            throw;
         }
         mListViewTurgetLuns.EndUpdate();
      }

      /// <summary>
      /// Narrows the decimal capacity to float for Format.Storage; the resulting text fills the
      /// capacity column.
      /// </summary>
      private string FormatCapacity(decimal capacity)
      {
         return Format.Storage((float)capacity, 3, null, null, "B", 1024L);
      }

   }
}
