/*
 * Edits a virtual machine's memory affinity, meaning the set of NUMA node numbers its memory is
 * tied to, through radio buttons and a panel of node check boxes. The constructor stores in each
 * check box's Tag the integer parsed from its text. Activate points mAffinityInfo at the same
 * object as mCE.OutSpec.MemoryAffinity and fills the controls from its AffinitySet. Deactivate
 * rewrites that set in place from the checked boxes, so Activate must run first.
 */
using System; 
using System.ComponentModel; 
using System.Drawing; 

using System.Windows.Forms; 

using VirtualInfrastructure;
using VpxClient.Common.Localization;
using System.Resources;

namespace VpxClient.VMConfig
{
   /// <summary>
   /// Advanced memory settings config page
   /// </summary>
   public class RPMemoryAdvanced : GenericPage
   {
      private System.Windows.Forms.GroupBox mGrpAffinity;
      private System.Windows.Forms.Label mLblSelectAffinity;
      private System.Windows.Forms.RadioButton mRadNoAffinity;
      private System.Windows.Forms.RadioButton mRadAffinity;
      private System.Windows.Forms.Panel mPnlNodes;
      private System.Windows.Forms.CheckBox mChk1;
      private System.Windows.Forms.CheckBox mChk2;
      private System.Windows.Forms.CheckBox mChk3;
      private System.Windows.Forms.CheckBox mChk4;
      private System.Windows.Forms.CheckBox mChk5;
      private System.Windows.Forms.CheckBox mChk6;
      private System.Windows.Forms.CheckBox mChk7;
      private System.Windows.Forms.CheckBox mChk8;
      private System.ComponentModel.IContainer components = null;

      string mSummaryNull;
      string mSummaryFormat;

      Vmomi.Vm.AffinityInfo mAffinityInfo = null;
      /// <summary>
      /// Placeholder only; Activate replaces it with the target's node count before any use.
      /// </summary>
      int mAffinityCount = 4;

      public RPMemoryAdvanced()
      {
         InitializeComponent();
      }

      public RPMemoryAdvanced(ConfigEditor ce)
         :base(ce)
      {
         InitializeComponent();

         mName = Resource.GetString("CfgEdit.RPMemoryAdvanced.AdvancedMemory");
         mSummaryNull = Resource.GetString("CfgEdit.RPMemoryAdvanced.SummaryNull");
         mSummaryFormat = Resource.GetString("CfgEdit.RPMemoryAdvanced.SummaryFormat");

         // since designer doesn't let us attach a tag to the controls...
         // and we need to remember what affinity each control represents
         foreach (Control c in mPnlNodes.Controls) {
            VpxDebug.Assert(c is CheckBox);
            // Tag holds the node number that Activate and Deactivate compare against; text that is
            // not an integer makes Convert.ToInt32 throw here.
            c.Tag = Convert.ToInt32(c.Text);
         }

         mHelpID = 1108;
      }

      public override string GetSummary() 
      {
         // With one node or none, the fixed text is shown instead of a count.
         if (mCE.Target.NumNumaNodes > 1) {
            return string.Format(mSummaryFormat, mCE.Target.NumNumaNodes);
         }
         else {
            return mSummaryNull;
         }
      }

      public override void Activate(EvteTo.CustomControls.ListViewEx list, 
                                    ListViewItem item) 
      {
         base.Activate (list, item);

         mAffinityCount = mCE.Target.NumNumaNodes;
         // On a multi-node target with no affinity yet, an empty set is created so the page can
         // edit it and mAffinityInfo is non-null below.
         if ((mAffinityCount > 1) && (mCE.OutSpec.MemoryAffinity == null)) {
            mCE.OutSpec.MemoryAffinity = Vmomi.Vm.AffinityInfo.NewInstance();
            mCE.OutSpec.MemoryAffinity.AffinitySet = new VirtualInfrastructure.IntArray();
         }
         mAffinityInfo = mCE.OutSpec.MemoryAffinity;
         // The group is hidden for single-node targets and whenever AutoVmotion is true;
         // Deactivate then leaves the set untouched.
         mGrpAffinity.Visible = ((mAffinityCount > 1) && (mCE.Target.AutoVmotion != true));

         if (mGrpAffinity.Visible)
         {
            VpxDebug.Assert(mAffinityInfo != null);
            // An empty set selects "no affinity"; any member selects the node list.
            mRadNoAffinity.Checked = (mAffinityInfo.AffinitySet.Count == 0);
            mRadAffinity.Checked = (mAffinityInfo.AffinitySet.Count > 0);

            int npu;
            foreach (CheckBox cb in mPnlNodes.Controls) {
               // hide affinity controls for unused nodes
               npu = (int) cb.Tag;
               // A box shows only if its node number is below the node count, e.g. a count of 2
               // shows tags 0 and 1.
               cb.Visible = (npu < mAffinityCount);

               // Linear membership test; duplicate set entries still just check the box once.
               cb.Checked = false;
               foreach (int aff in mAffinityInfo.AffinitySet) {
                  if (aff == npu) {
                     cb.Checked = true;
                     break;
                  }
               }
            }
         }

         // disable whole thing if no rights
         if (!mCE.Privileges.Resource)
         {
            // Only direct children are disabled, which includes the group, so Deactivate skips
            // writing back.
            foreach (Control c in Controls)
            {
               c.Enabled = false;
            }
         }

         mCE.UpdateSummary(mList, mListItem);   
      }

      public override bool Deactivate()
      {
         if (mGrpAffinity.Visible && mGrpAffinity.Enabled)
         {
            VpxDebug.Assert(mAffinityInfo != null);
            // Cleared before rebuilding, so choosing "no affinity" saves an empty set.
            mAffinityInfo.AffinitySet.Clear();
            if (mRadAffinity.Checked)
            {
               int npu;
               foreach (CheckBox cb in mPnlNodes.Controls) {
                  // Enabled is false while the node panel is disabled; hidden boxes were unchecked
                  // in Activate, so they add nothing.
                  if (cb.Enabled && cb.Checked) {
                     npu = (int) cb.Tag;
                     mAffinityInfo.AffinitySet.Append(npu);
                  }
               }
            }
         }
         // Always true, so leaving this page is never blocked.
         return true;
      }


        /// <summary>
      /// Clean up any resources being used.
      /// </summary> 
      protected override void Dispose( bool disposing )
      { 
         if( disposing ) { 
            if (components != null) { 
               components.Dispose(); 
            } 
         } 
         base.Dispose( disposing ); 
      } 

      #region Component Designer generated code 
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor. 
      /// </summary> 
      private void InitializeComponent()
      { 
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VpxClient.VMConfig.RPMemoryAdvanced)); 
         this.mGrpAffinity = new System.Windows.Forms.GroupBox(); 
         this.mPnlNodes = new System.Windows.Forms.Panel(); 
         this.mChk4 = new System.Windows.Forms.CheckBox(); 
         this.mChk3 = new System.Windows.Forms.CheckBox(); 
         this.mChk2 = new System.Windows.Forms.CheckBox(); 
         this.mChk1 = new System.Windows.Forms.CheckBox(); 
         this.mChk5 = new System.Windows.Forms.CheckBox(); 
         this.mChk6 = new System.Windows.Forms.CheckBox(); 
         this.mChk7 = new System.Windows.Forms.CheckBox(); 
         this.mChk8 = new System.Windows.Forms.CheckBox(); 
         this.mRadAffinity = new System.Windows.Forms.RadioButton(); 
         this.mRadNoAffinity = new System.Windows.Forms.RadioButton(); 
         this.mLblSelectAffinity = new System.Windows.Forms.Label(); 
         this.mGrpAffinity.SuspendLayout(); 
         this.mPnlNodes.SuspendLayout(); 
         this.SuspendLayout(); 
         // 
         // mGrpAffinity 
         // 
         this.mGrpAffinity.AccessibleDescription = resources.GetString("mGrpAffinity.AccessibleDescription"); 
         this.mGrpAffinity.AccessibleName = resources.GetString("mGrpAffinity.AccessibleName"); 
         this.mGrpAffinity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpAffinity.Anchor"))); 
         this.mGrpAffinity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpAffinity.BackgroundImage"))); 
         this.mGrpAffinity.Controls.Add(this.mPnlNodes); 
         this.mGrpAffinity.Controls.Add(this.mRadAffinity); 
         this.mGrpAffinity.Controls.Add(this.mRadNoAffinity); 
         this.mGrpAffinity.Controls.Add(this.mLblSelectAffinity); 
         this.mGrpAffinity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpAffinity.Dock"))); 
         this.mGrpAffinity.Enabled = ((bool)(resources.GetObject("mGrpAffinity.Enabled"))); 
         this.mGrpAffinity.Font = ((System.Drawing.Font)(resources.GetObject("mGrpAffinity.Font"))); 
         this.mGrpAffinity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpAffinity.ImeMode"))); 
         this.mGrpAffinity.Location = ((System.Drawing.Point)(resources.GetObject("mGrpAffinity.Location"))); 
         this.mGrpAffinity.Name = "mGrpAffinity"; 
         this.mGrpAffinity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpAffinity.RightToLeft"))); 
         this.mGrpAffinity.Size = ((System.Drawing.Size)(resources.GetObject("mGrpAffinity.Size"))); 
         this.mGrpAffinity.TabIndex = ((int)(resources.GetObject("mGrpAffinity.TabIndex"))); 
         this.mGrpAffinity.TabStop = false; 
         this.mGrpAffinity.Text = resources.GetString("mGrpAffinity.Text"); 
         this.mGrpAffinity.Visible = ((bool)(resources.GetObject("mGrpAffinity.Visible"))); 
         // 
         // mPnlNodes 
         // 
         this.mPnlNodes.AccessibleDescription = resources.GetString("mPnlNodes.AccessibleDescription"); 
         this.mPnlNodes.AccessibleName = resources.GetString("mPnlNodes.AccessibleName"); 
         this.mPnlNodes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPnlNodes.Anchor"))); 
         this.mPnlNodes.AutoScroll = ((bool)(resources.GetObject("mPnlNodes.AutoScroll"))); 
         this.mPnlNodes.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPnlNodes.AutoScrollMargin"))); 
         this.mPnlNodes.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPnlNodes.AutoScrollMinSize"))); 
         this.mPnlNodes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPnlNodes.BackgroundImage"))); 
         this.mPnlNodes.Controls.Add(this.mChk4); 
         this.mPnlNodes.Controls.Add(this.mChk3); 
         this.mPnlNodes.Controls.Add(this.mChk2); 
         this.mPnlNodes.Controls.Add(this.mChk1); 
         this.mPnlNodes.Controls.Add(this.mChk5); 
         this.mPnlNodes.Controls.Add(this.mChk6); 
         this.mPnlNodes.Controls.Add(this.mChk7); 
         this.mPnlNodes.Controls.Add(this.mChk8); 
         this.mPnlNodes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPnlNodes.Dock"))); 
         this.mPnlNodes.Enabled = ((bool)(resources.GetObject("mPnlNodes.Enabled"))); 
         this.mPnlNodes.Font = ((System.Drawing.Font)(resources.GetObject("mPnlNodes.Font"))); 
         this.mPnlNodes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPnlNodes.ImeMode"))); 
         this.mPnlNodes.Location = ((System.Drawing.Point)(resources.GetObject("mPnlNodes.Location"))); 
         this.mPnlNodes.Name = "mPnlNodes"; 
         this.mPnlNodes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPnlNodes.RightToLeft"))); 
         this.mPnlNodes.Size = ((System.Drawing.Size)(resources.GetObject("mPnlNodes.Size"))); 
         this.mPnlNodes.TabIndex = ((int)(resources.GetObject("mPnlNodes.TabIndex"))); 
         this.mPnlNodes.Text = resources.GetString("mPnlNodes.Text"); 
         this.mPnlNodes.Visible = ((bool)(resources.GetObject("mPnlNodes.Visible"))); 
         // 
         // mChk4 
         // 
         this.mChk4.AccessibleDescription = resources.GetString("mChk4.AccessibleDescription"); 
         this.mChk4.AccessibleName = resources.GetString("mChk4.AccessibleName"); 
         this.mChk4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChk4.Anchor"))); 
         this.mChk4.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChk4.Appearance"))); 
         this.mChk4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChk4.BackgroundImage"))); 
         this.mChk4.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk4.CheckAlign"))); 
         this.mChk4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChk4.Dock"))); 
         this.mChk4.Enabled = ((bool)(resources.GetObject("mChk4.Enabled"))); 
         this.mChk4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChk4.FlatStyle"))); 
         this.mChk4.Font = ((System.Drawing.Font)(resources.GetObject("mChk4.Font"))); 
         this.mChk4.Image = ((System.Drawing.Image)(resources.GetObject("mChk4.Image"))); 
         this.mChk4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk4.ImageAlign"))); 
         this.mChk4.ImageIndex = ((int)(resources.GetObject("mChk4.ImageIndex"))); 
         this.mChk4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChk4.ImeMode"))); 
         this.mChk4.Location = ((System.Drawing.Point)(resources.GetObject("mChk4.Location"))); 
         this.mChk4.Name = "mChk4"; 
         this.mChk4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChk4.RightToLeft"))); 
         this.mChk4.Size = ((System.Drawing.Size)(resources.GetObject("mChk4.Size"))); 
         this.mChk4.TabIndex = ((int)(resources.GetObject("mChk4.TabIndex"))); 
         this.mChk4.Text = resources.GetString("mChk4.Text"); 
         this.mChk4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk4.TextAlign"))); 
         this.mChk4.Visible = ((bool)(resources.GetObject("mChk4.Visible"))); 
         // 
         // mChk3 
         // 
         this.mChk3.AccessibleDescription = resources.GetString("mChk3.AccessibleDescription"); 
         this.mChk3.AccessibleName = resources.GetString("mChk3.AccessibleName"); 
         this.mChk3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChk3.Anchor"))); 
         this.mChk3.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChk3.Appearance"))); 
         this.mChk3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChk3.BackgroundImage"))); 
         this.mChk3.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk3.CheckAlign"))); 
         this.mChk3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChk3.Dock"))); 
         this.mChk3.Enabled = ((bool)(resources.GetObject("mChk3.Enabled"))); 
         this.mChk3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChk3.FlatStyle"))); 
         this.mChk3.Font = ((System.Drawing.Font)(resources.GetObject("mChk3.Font"))); 
         this.mChk3.Image = ((System.Drawing.Image)(resources.GetObject("mChk3.Image"))); 
         this.mChk3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk3.ImageAlign"))); 
         this.mChk3.ImageIndex = ((int)(resources.GetObject("mChk3.ImageIndex"))); 
         this.mChk3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChk3.ImeMode"))); 
         this.mChk3.Location = ((System.Drawing.Point)(resources.GetObject("mChk3.Location"))); 
         this.mChk3.Name = "mChk3"; 
         this.mChk3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChk3.RightToLeft"))); 
         this.mChk3.Size = ((System.Drawing.Size)(resources.GetObject("mChk3.Size"))); 
         this.mChk3.TabIndex = ((int)(resources.GetObject("mChk3.TabIndex"))); 
         this.mChk3.Text = resources.GetString("mChk3.Text"); 
         this.mChk3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk3.TextAlign"))); 
         this.mChk3.Visible = ((bool)(resources.GetObject("mChk3.Visible"))); 
         // 
         // mChk2 
         // 
         this.mChk2.AccessibleDescription = resources.GetString("mChk2.AccessibleDescription"); 
         this.mChk2.AccessibleName = resources.GetString("mChk2.AccessibleName"); 
         this.mChk2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChk2.Anchor"))); 
         this.mChk2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChk2.Appearance"))); 
         this.mChk2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChk2.BackgroundImage"))); 
         this.mChk2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk2.CheckAlign"))); 
         this.mChk2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChk2.Dock"))); 
         this.mChk2.Enabled = ((bool)(resources.GetObject("mChk2.Enabled"))); 
         this.mChk2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChk2.FlatStyle"))); 
         this.mChk2.Font = ((System.Drawing.Font)(resources.GetObject("mChk2.Font"))); 
         this.mChk2.Image = ((System.Drawing.Image)(resources.GetObject("mChk2.Image"))); 
         this.mChk2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk2.ImageAlign"))); 
         this.mChk2.ImageIndex = ((int)(resources.GetObject("mChk2.ImageIndex"))); 
         this.mChk2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChk2.ImeMode"))); 
         this.mChk2.Location = ((System.Drawing.Point)(resources.GetObject("mChk2.Location"))); 
         this.mChk2.Name = "mChk2"; 
         this.mChk2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChk2.RightToLeft"))); 
         this.mChk2.Size = ((System.Drawing.Size)(resources.GetObject("mChk2.Size"))); 
         this.mChk2.TabIndex = ((int)(resources.GetObject("mChk2.TabIndex"))); 
         this.mChk2.Text = resources.GetString("mChk2.Text"); 
         this.mChk2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk2.TextAlign"))); 
         this.mChk2.Visible = ((bool)(resources.GetObject("mChk2.Visible"))); 
         // 
         // mChk1 
         // 
         this.mChk1.AccessibleDescription = resources.GetString("mChk1.AccessibleDescription"); 
         this.mChk1.AccessibleName = resources.GetString("mChk1.AccessibleName"); 
         this.mChk1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChk1.Anchor"))); 
         this.mChk1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChk1.Appearance"))); 
         this.mChk1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChk1.BackgroundImage"))); 
         this.mChk1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk1.CheckAlign"))); 
         this.mChk1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChk1.Dock"))); 
         this.mChk1.Enabled = ((bool)(resources.GetObject("mChk1.Enabled"))); 
         this.mChk1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChk1.FlatStyle"))); 
         this.mChk1.Font = ((System.Drawing.Font)(resources.GetObject("mChk1.Font"))); 
         this.mChk1.Image = ((System.Drawing.Image)(resources.GetObject("mChk1.Image"))); 
         this.mChk1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk1.ImageAlign"))); 
         this.mChk1.ImageIndex = ((int)(resources.GetObject("mChk1.ImageIndex"))); 
         this.mChk1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChk1.ImeMode"))); 
         this.mChk1.Location = ((System.Drawing.Point)(resources.GetObject("mChk1.Location"))); 
         this.mChk1.Name = "mChk1"; 
         this.mChk1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChk1.RightToLeft"))); 
         this.mChk1.Size = ((System.Drawing.Size)(resources.GetObject("mChk1.Size"))); 
         this.mChk1.TabIndex = ((int)(resources.GetObject("mChk1.TabIndex"))); 
         this.mChk1.Text = resources.GetString("mChk1.Text"); 
         this.mChk1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk1.TextAlign"))); 
         this.mChk1.Visible = ((bool)(resources.GetObject("mChk1.Visible"))); 
         // 
         // mChk5 
         // 
         this.mChk5.AccessibleDescription = resources.GetString("mChk5.AccessibleDescription"); 
         this.mChk5.AccessibleName = resources.GetString("mChk5.AccessibleName"); 
         this.mChk5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChk5.Anchor"))); 
         this.mChk5.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChk5.Appearance"))); 
         this.mChk5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChk5.BackgroundImage"))); 
         this.mChk5.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk5.CheckAlign"))); 
         this.mChk5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChk5.Dock"))); 
         this.mChk5.Enabled = ((bool)(resources.GetObject("mChk5.Enabled"))); 
         this.mChk5.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChk5.FlatStyle"))); 
         this.mChk5.Font = ((System.Drawing.Font)(resources.GetObject("mChk5.Font"))); 
         this.mChk5.Image = ((System.Drawing.Image)(resources.GetObject("mChk5.Image"))); 
         this.mChk5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk5.ImageAlign"))); 
         this.mChk5.ImageIndex = ((int)(resources.GetObject("mChk5.ImageIndex"))); 
         this.mChk5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChk5.ImeMode"))); 
         this.mChk5.Location = ((System.Drawing.Point)(resources.GetObject("mChk5.Location"))); 
         this.mChk5.Name = "mChk5"; 
         this.mChk5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChk5.RightToLeft"))); 
         this.mChk5.Size = ((System.Drawing.Size)(resources.GetObject("mChk5.Size"))); 
         this.mChk5.TabIndex = ((int)(resources.GetObject("mChk5.TabIndex"))); 
         this.mChk5.Text = resources.GetString("mChk5.Text"); 
         this.mChk5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk5.TextAlign"))); 
         this.mChk5.Visible = ((bool)(resources.GetObject("mChk5.Visible"))); 
         // 
         // mChk6 
         // 
         this.mChk6.AccessibleDescription = resources.GetString("mChk6.AccessibleDescription"); 
         this.mChk6.AccessibleName = resources.GetString("mChk6.AccessibleName"); 
         this.mChk6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChk6.Anchor"))); 
         this.mChk6.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChk6.Appearance"))); 
         this.mChk6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChk6.BackgroundImage"))); 
         this.mChk6.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk6.CheckAlign"))); 
         this.mChk6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChk6.Dock"))); 
         this.mChk6.Enabled = ((bool)(resources.GetObject("mChk6.Enabled"))); 
         this.mChk6.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChk6.FlatStyle"))); 
         this.mChk6.Font = ((System.Drawing.Font)(resources.GetObject("mChk6.Font"))); 
         this.mChk6.Image = ((System.Drawing.Image)(resources.GetObject("mChk6.Image"))); 
         this.mChk6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk6.ImageAlign"))); 
         this.mChk6.ImageIndex = ((int)(resources.GetObject("mChk6.ImageIndex"))); 
         this.mChk6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChk6.ImeMode"))); 
         this.mChk6.Location = ((System.Drawing.Point)(resources.GetObject("mChk6.Location"))); 
         this.mChk6.Name = "mChk6"; 
         this.mChk6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChk6.RightToLeft"))); 
         this.mChk6.Size = ((System.Drawing.Size)(resources.GetObject("mChk6.Size"))); 
         this.mChk6.TabIndex = ((int)(resources.GetObject("mChk6.TabIndex"))); 
         this.mChk6.Text = resources.GetString("mChk6.Text"); 
         this.mChk6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk6.TextAlign"))); 
         this.mChk6.Visible = ((bool)(resources.GetObject("mChk6.Visible"))); 
         // 
         // mChk7 
         // 
         this.mChk7.AccessibleDescription = resources.GetString("mChk7.AccessibleDescription"); 
         this.mChk7.AccessibleName = resources.GetString("mChk7.AccessibleName"); 
         this.mChk7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChk7.Anchor"))); 
         this.mChk7.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChk7.Appearance"))); 
         this.mChk7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChk7.BackgroundImage"))); 
         this.mChk7.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk7.CheckAlign"))); 
         this.mChk7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChk7.Dock"))); 
         this.mChk7.Enabled = ((bool)(resources.GetObject("mChk7.Enabled"))); 
         this.mChk7.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChk7.FlatStyle"))); 
         this.mChk7.Font = ((System.Drawing.Font)(resources.GetObject("mChk7.Font"))); 
         this.mChk7.Image = ((System.Drawing.Image)(resources.GetObject("mChk7.Image"))); 
         this.mChk7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk7.ImageAlign"))); 
         this.mChk7.ImageIndex = ((int)(resources.GetObject("mChk7.ImageIndex"))); 
         this.mChk7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChk7.ImeMode"))); 
         this.mChk7.Location = ((System.Drawing.Point)(resources.GetObject("mChk7.Location"))); 
         this.mChk7.Name = "mChk7"; 
         this.mChk7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChk7.RightToLeft"))); 
         this.mChk7.Size = ((System.Drawing.Size)(resources.GetObject("mChk7.Size"))); 
         this.mChk7.TabIndex = ((int)(resources.GetObject("mChk7.TabIndex"))); 
         this.mChk7.Text = resources.GetString("mChk7.Text"); 
         this.mChk7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk7.TextAlign"))); 
         this.mChk7.Visible = ((bool)(resources.GetObject("mChk7.Visible"))); 
         // 
         // mChk8 
         // 
         this.mChk8.AccessibleDescription = resources.GetString("mChk8.AccessibleDescription"); 
         this.mChk8.AccessibleName = resources.GetString("mChk8.AccessibleName"); 
         this.mChk8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChk8.Anchor"))); 
         this.mChk8.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChk8.Appearance"))); 
         this.mChk8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChk8.BackgroundImage"))); 
         this.mChk8.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk8.CheckAlign"))); 
         this.mChk8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChk8.Dock"))); 
         this.mChk8.Enabled = ((bool)(resources.GetObject("mChk8.Enabled"))); 
         this.mChk8.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChk8.FlatStyle"))); 
         this.mChk8.Font = ((System.Drawing.Font)(resources.GetObject("mChk8.Font"))); 
         this.mChk8.Image = ((System.Drawing.Image)(resources.GetObject("mChk8.Image"))); 
         this.mChk8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk8.ImageAlign"))); 
         this.mChk8.ImageIndex = ((int)(resources.GetObject("mChk8.ImageIndex"))); 
         this.mChk8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChk8.ImeMode"))); 
         this.mChk8.Location = ((System.Drawing.Point)(resources.GetObject("mChk8.Location"))); 
         this.mChk8.Name = "mChk8"; 
         this.mChk8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChk8.RightToLeft"))); 
         this.mChk8.Size = ((System.Drawing.Size)(resources.GetObject("mChk8.Size"))); 
         this.mChk8.TabIndex = ((int)(resources.GetObject("mChk8.TabIndex"))); 
         this.mChk8.Text = resources.GetString("mChk8.Text"); 
         this.mChk8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChk8.TextAlign"))); 
         this.mChk8.Visible = ((bool)(resources.GetObject("mChk8.Visible"))); 
         // 
         // mRadAffinity 
         // 
         this.mRadAffinity.AccessibleDescription = resources.GetString("mRadAffinity.AccessibleDescription"); 
         this.mRadAffinity.AccessibleName = resources.GetString("mRadAffinity.AccessibleName"); 
         this.mRadAffinity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadAffinity.Anchor"))); 
         this.mRadAffinity.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadAffinity.Appearance"))); 
         this.mRadAffinity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadAffinity.BackgroundImage"))); 
         this.mRadAffinity.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadAffinity.CheckAlign"))); 
         this.mRadAffinity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadAffinity.Dock"))); 
         this.mRadAffinity.Enabled = ((bool)(resources.GetObject("mRadAffinity.Enabled"))); 
         this.mRadAffinity.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadAffinity.FlatStyle"))); 
         this.mRadAffinity.Font = ((System.Drawing.Font)(resources.GetObject("mRadAffinity.Font"))); 
         this.mRadAffinity.Image = ((System.Drawing.Image)(resources.GetObject("mRadAffinity.Image"))); 
         this.mRadAffinity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadAffinity.ImageAlign"))); 
         this.mRadAffinity.ImageIndex = ((int)(resources.GetObject("mRadAffinity.ImageIndex"))); 
         this.mRadAffinity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadAffinity.ImeMode"))); 
         this.mRadAffinity.Location = ((System.Drawing.Point)(resources.GetObject("mRadAffinity.Location"))); 
         this.mRadAffinity.Name = "mRadAffinity"; 
         this.mRadAffinity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadAffinity.RightToLeft"))); 
         this.mRadAffinity.Size = ((System.Drawing.Size)(resources.GetObject("mRadAffinity.Size"))); 
         this.mRadAffinity.TabIndex = ((int)(resources.GetObject("mRadAffinity.TabIndex"))); 
         this.mRadAffinity.Text = resources.GetString("mRadAffinity.Text"); 
         this.mRadAffinity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadAffinity.TextAlign"))); 
         this.mRadAffinity.Visible = ((bool)(resources.GetObject("mRadAffinity.Visible"))); 
         this.mRadAffinity.CheckedChanged += new System.EventHandler(this.OnAffinityRadio); 
         // 
         // mRadNoAffinity 
         // 
         this.mRadNoAffinity.AccessibleDescription = resources.GetString("mRadNoAffinity.AccessibleDescription"); 
         this.mRadNoAffinity.AccessibleName = resources.GetString("mRadNoAffinity.AccessibleName"); 
         this.mRadNoAffinity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadNoAffinity.Anchor"))); 
         this.mRadNoAffinity.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadNoAffinity.Appearance"))); 
         this.mRadNoAffinity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadNoAffinity.BackgroundImage"))); 
         this.mRadNoAffinity.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadNoAffinity.CheckAlign"))); 
         this.mRadNoAffinity.Checked = true; 
         this.mRadNoAffinity.Cursor = System.Windows.Forms.Cursors.Default; 
         this.mRadNoAffinity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadNoAffinity.Dock"))); 
         this.mRadNoAffinity.Enabled = ((bool)(resources.GetObject("mRadNoAffinity.Enabled"))); 
         this.mRadNoAffinity.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadNoAffinity.FlatStyle"))); 
         this.mRadNoAffinity.Font = ((System.Drawing.Font)(resources.GetObject("mRadNoAffinity.Font"))); 
         this.mRadNoAffinity.Image = ((System.Drawing.Image)(resources.GetObject("mRadNoAffinity.Image"))); 
         this.mRadNoAffinity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadNoAffinity.ImageAlign"))); 
         this.mRadNoAffinity.ImageIndex = ((int)(resources.GetObject("mRadNoAffinity.ImageIndex"))); 
         this.mRadNoAffinity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadNoAffinity.ImeMode"))); 
         this.mRadNoAffinity.Location = ((System.Drawing.Point)(resources.GetObject("mRadNoAffinity.Location"))); 
         this.mRadNoAffinity.Name = "mRadNoAffinity"; 
         this.mRadNoAffinity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadNoAffinity.RightToLeft"))); 
         this.mRadNoAffinity.Size = ((System.Drawing.Size)(resources.GetObject("mRadNoAffinity.Size"))); 
         this.mRadNoAffinity.TabIndex = ((int)(resources.GetObject("mRadNoAffinity.TabIndex"))); 
         this.mRadNoAffinity.TabStop = true; 
         this.mRadNoAffinity.Text = resources.GetString("mRadNoAffinity.Text"); 
         this.mRadNoAffinity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadNoAffinity.TextAlign"))); 
         this.mRadNoAffinity.Visible = ((bool)(resources.GetObject("mRadNoAffinity.Visible"))); 
         this.mRadNoAffinity.CheckedChanged += new System.EventHandler(this.OnAffinityRadio); 
         // 
         // mLblSelectAffinity 
         // 
         this.mLblSelectAffinity.AccessibleDescription = resources.GetString("mLblSelectAffinity.AccessibleDescription"); 
         this.mLblSelectAffinity.AccessibleName = resources.GetString("mLblSelectAffinity.AccessibleName"); 
         this.mLblSelectAffinity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLblSelectAffinity.Anchor"))); 
         this.mLblSelectAffinity.AutoSize = ((bool)(resources.GetObject("mLblSelectAffinity.AutoSize"))); 
         this.mLblSelectAffinity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLblSelectAffinity.Dock"))); 
         this.mLblSelectAffinity.Enabled = ((bool)(resources.GetObject("mLblSelectAffinity.Enabled"))); 
         this.mLblSelectAffinity.Font = ((System.Drawing.Font)(resources.GetObject("mLblSelectAffinity.Font"))); 
         this.mLblSelectAffinity.Image = ((System.Drawing.Image)(resources.GetObject("mLblSelectAffinity.Image"))); 
         this.mLblSelectAffinity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblSelectAffinity.ImageAlign"))); 
         this.mLblSelectAffinity.ImageIndex = ((int)(resources.GetObject("mLblSelectAffinity.ImageIndex"))); 
         this.mLblSelectAffinity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLblSelectAffinity.ImeMode"))); 
         this.mLblSelectAffinity.Location = ((System.Drawing.Point)(resources.GetObject("mLblSelectAffinity.Location"))); 
         this.mLblSelectAffinity.Name = "mLblSelectAffinity"; 
         this.mLblSelectAffinity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLblSelectAffinity.RightToLeft"))); 
         this.mLblSelectAffinity.Size = ((System.Drawing.Size)(resources.GetObject("mLblSelectAffinity.Size"))); 
         this.mLblSelectAffinity.TabIndex = ((int)(resources.GetObject("mLblSelectAffinity.TabIndex"))); 
         this.mLblSelectAffinity.Text = resources.GetString("mLblSelectAffinity.Text"); 
         this.mLblSelectAffinity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblSelectAffinity.TextAlign"))); 
         this.mLblSelectAffinity.Visible = ((bool)(resources.GetObject("mLblSelectAffinity.Visible"))); 
         // 
         // RPMemoryAdvanced 
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription"); 
         this.AccessibleName = resources.GetString("$this.AccessibleName"); 
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll"))); 
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin"))); 
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize"))); 
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage"))); 
         this.Controls.Add(this.mGrpAffinity); 
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled"))); 
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font"))); 
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode"))); 
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location"))); 
         this.Name = "RPMemoryAdvanced"; 
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft"))); 
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size"))); 
         this.mGrpAffinity.ResumeLayout(false); 
         this.mPnlNodes.ResumeLayout(false); 
         this.ResumeLayout(false); 

      } 
      #endregion

        private void OnAffinityRadio(object sender, System.EventArgs e) {
            // Both radio buttons use this handler, so the node boxes are usable only while
            // "affinity" is selected.
            mPnlNodes.Enabled = mRadAffinity.Checked;
        }

   }
}
