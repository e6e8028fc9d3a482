/*
 * A wizard page where the user picks the datacenter the new host will go into, from a tree of
 * compute resource folders. Next is enabled only while a datacenter is selected and, when the
 * wizard is scheduling, only if the user has privileges on it. On validation the chosen datacenter
 * and its host folder are stored on the NWz wizard.
 */
using System.Windows.Forms;
using VpxClient.TocWizard;
using System.Drawing;
using System.ComponentModel;
using VpxClient.Common.Localization;
using VpxClient.TaskScheduler;

namespace VpxClient.AddHostWizard
{
   /// <summary>
   /// Summary description for NWzSelectFolder.
   /// </summary>
   public class NWzSelectFolder : TocWzPage
   {
      private Label lblFolder;
      private NavView mFolders;
      private System.ComponentModel.Container components = null;

      public NWzSelectFolder(TocWizard.TocWizard myBoss)
         : base(myBoss)
      {
         InitializeComponent();
         // These settings must come after InitializeComponent, which assigns its own TreeStyle and
         // TreeFilter; running them earlier would let the designer values win.
         mFolders.TreeStyle = NavView.TreeStyles.Custom;
         mFolders.TreeFilter = NavView.TreeFilters.ComputeResourceFolders;

         mTitle = Resource.GetString("AddHostWizard.NWzSelectFolder.SelectLocationHost");
         mSubtitle = Resource.GetString("AddHostWizard.NWzSelectFolder.SelectDatacenterHost");
         mTocEntry = Resource.GetString("AddHostWizard.NWzSelectFolder.SelectLocationHost");

         mFolders.SelectionChanged += new SelectionChangedEventHandler(mFolders_SelectionChanged);
      }

      public override void OnActivate()
      {
         base.OnActivate();
         // Next stays disabled until a selection event enables it, because the tree is rebuilt
         // with no valid choice yet.
         mWizard.NextEnabled = false;
         mFolders.InitTree(false);
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         NWz wiz = mWizard as NWz;

         VirtualInfrastructure.ManagedObject mo = mFolders.SelectedObject;
         // A datacenter selection is replaced by its host folder, so HostFolder is set from the
         // datacenter rather than from the tree node itself. With no selection, neither wizard
         // field changes, yet the result is still OK.
         if (mo is Vmomi.Datacenter)
         {
            wiz.Datacenter = mo as Vmomi.Datacenter;
            mo = (mo as Vmomi.Datacenter).GetHostFolder();
         }
         if (mo != null && mo is Vmomi.Folder)
         {
            wiz.HostFolder = mo as Vmomi.Folder;
         }
         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      /// <summary>
      /// This page adds no rows to the wizard's summary list.
      /// </summary>
      public override void AddSummaryItems(ListView list)
      {
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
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
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NWzSelectFolder));
         this.mFolders = new NavView();
         this.lblFolder = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mFolders
         // 
         this.mFolders.AccessibleDescription = resources.GetString("mFolders.AccessibleDescription");
         this.mFolders.AccessibleName = resources.GetString("mFolders.AccessibleName");
         this.mFolders.Active = false;
         this.mFolders.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFolders.Anchor")));
         this.mFolders.AutoArrangeButtons = false;
         this.mFolders.AutoScroll = ((bool)(resources.GetObject("mFolders.AutoScroll")));
         this.mFolders.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mFolders.AutoScrollMargin")));
         this.mFolders.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mFolders.AutoScrollMinSize")));
         this.mFolders.BackColor = System.Drawing.SystemColors.Control;
         this.mFolders.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFolders.BackgroundImage")));
         this.mFolders.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mFolders.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mFolders.BottomSeparator = false;
         this.mFolders.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.mFolders.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Default;
         this.mFolders.CanHideToolbar = true;
         this.mFolders.CanShowButtonsTextOptions = true;
         this.mFolders.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFolders.Dock")));
         this.mFolders.Enabled = ((bool)(resources.GetObject("mFolders.Enabled")));
         this.mFolders.Font = ((System.Drawing.Font)(resources.GetObject("mFolders.Font")));
         this.mFolders.GapBetweenButtons = 4;
         this.mFolders.HasBorder = false;
         this.mFolders.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFolders.ImeMode")));
         this.mFolders.LeftSeparator = false;
         this.mFolders.Location = ((System.Drawing.Point)(resources.GetObject("mFolders.Location")));
         this.mFolders.Name = "mFolders";
         this.mFolders.RightSeparator = false;
         this.mFolders.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFolders.RightToLeft")));
         this.mFolders.SelectedObject = null;
         this.mFolders.SelectionOnlyMode = true;
         this.mFolders.Size = ((System.Drawing.Size)(resources.GetObject("mFolders.Size")));
         this.mFolders.SlidingBtnText = "";
         this.mFolders.StyleEx = ((long)(0));
         this.mFolders.TabIndex = ((int)(resources.GetObject("mFolders.TabIndex")));
         this.mFolders.TabStyleButtons = false;
         this.mFolders.TopSeparator = false;
         this.mFolders.TreeFilter = ((NavView.TreeFilters)((((NavView.TreeFilters.ComputeResourceFolders | NavView.TreeFilters.HostSystems)
            | NavView.TreeFilters.VirtualMachines)
            | NavView.TreeFilters.ComputeResources)
            | NavView.TreeFilters.ResourcePools));
         this.mFolders.TreeStyle = NavView.TreeStyles.Physical;
         this.mFolders.ViewID = EvteTo.CustomControls.ViewID.Thumbnails;
         this.mFolders.ViewType = EvteTo.CustomControls.ViewType.Text;
         this.mFolders.Visible = ((bool)(resources.GetObject("mFolders.Visible")));
         // 
         // lblFolder
         // 
         this.lblFolder.AccessibleDescription = resources.GetString("lblFolder.AccessibleDescription");
         this.lblFolder.AccessibleName = resources.GetString("lblFolder.AccessibleName");
         this.lblFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblFolder.Anchor")));
         this.lblFolder.AutoSize = ((bool)(resources.GetObject("lblFolder.AutoSize")));
         this.lblFolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblFolder.Dock")));
         this.lblFolder.Enabled = ((bool)(resources.GetObject("lblFolder.Enabled")));
         this.lblFolder.Font = ((System.Drawing.Font)(resources.GetObject("lblFolder.Font")));
         this.lblFolder.Image = ((System.Drawing.Image)(resources.GetObject("lblFolder.Image")));
         this.lblFolder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFolder.ImageAlign")));
         this.lblFolder.ImageIndex = ((int)(resources.GetObject("lblFolder.ImageIndex")));
         this.lblFolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblFolder.ImeMode")));
         this.lblFolder.Location = ((System.Drawing.Point)(resources.GetObject("lblFolder.Location")));
         this.lblFolder.Name = "lblFolder";
         this.lblFolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblFolder.RightToLeft")));
         this.lblFolder.Size = ((System.Drawing.Size)(resources.GetObject("lblFolder.Size")));
         this.lblFolder.TabIndex = ((int)(resources.GetObject("lblFolder.TabIndex")));
         this.lblFolder.Text = resources.GetString("lblFolder.Text");
         this.lblFolder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFolder.TextAlign")));
         this.lblFolder.Visible = ((bool)(resources.GetObject("lblFolder.Visible")));
         // 
         // NWzSelectFolder
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.lblFolder);
         this.Controls.Add(this.mFolders);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "NWzSelectFolder";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

      private void mFolders_SelectionChanged(object sender)
      {
         VirtualInfrastructure.ManagedObject mo = mFolders.SelectedObject;
         if (mo != null)
         {
            SchedulableTocWizard wiz = mWizard as SchedulableTocWizard;
            // A failed privilege check blocks Next even for a datacenter. When the wizard is not a
            // SchedulableTocWizard, or is not scheduling, the check is skipped.
            if (wiz != null && wiz.IsScheduling && !wiz.HasPrivilegesForEntity(mo as Vmomi.ManagedEntity))
            {
               mWizard.NextEnabled = false;
            }
            else if (mo is Vmomi.Datacenter)
            {
               mWizard.NextEnabled = true;
            }
            else
            {
               mWizard.NextEnabled = false;
            }
         }
         else
         {
            mWizard.NextEnabled = false;
         }
      }
   }
}
