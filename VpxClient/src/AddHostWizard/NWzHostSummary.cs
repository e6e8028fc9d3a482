/*
 * Shows a read-only summary of the host about to be added and supplies rows for the wizard's final
 * summary list. Each time the page is activated it clears its panel and rebuilds it from the
 * wizard's ConnectInfo, stacking labels downward through the shared mNextControlY cursor. Host
 * properties come first, then a gap, then one icon row per virtual machine. If the host reports a
 * managing server, the user is warned first and can close the whole wizard.
 */
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using Vmomi;
using System.ComponentModel;
using System.Drawing;

namespace VpxClient.AddHostWizard
{
   /// <summary>
   /// Summary description for NWzHostSummary.
   /// </summary>
   public class NWzHostSummary : TocWzPage
   {
      private Label mLabelDescription;
      private Panel mPanelInfo;
      /// <summary>
      /// Two-column layout: host property captions start at x 4 and are 107 wide, and their values
      /// start at x 110 and are 300 wide.
      /// </summary>
      private int NAME_LABEL_X = 4, NAME_LABEL_WIDTH = 107;
      private int DESC_LABEL_X = 110, DESC_LABEL_WIDTH = 300;

      /// <summary>
      /// Y position for the next row in mPanelInfo. PopulateHostSummaryListView resets it, and
      /// AddLabel and AddVMLabel advance it after placing each row.
      /// </summary>
      private int mNextControlY;
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Builds the controls only; the TOC entry, title and subtitle are set only by the overload
      /// that takes the wizard.
      /// </summary>
      public NWzHostSummary()
      {
         InitializeComponent();
      }

      public NWzHostSummary (TocWizard.TocWizard myBoss)
         : base (myBoss)
      {
         InitializeComponent();

         mGroupDepth = 0;
         mTocEntry = Resource.GetString("AddHostWizard.PageHostSummary.TOCEntry");
         mTitle = Resource.GetString("AddHostWizard.PageHostSummary.Title");
         mSubtitle = Resource.GetString("AddHostWizard.PageHostSummary.Subtitle");
      }

      public override void OnActivate()
      {
         // The panel is rebuilt on every activation, so returning to this page shows the current
         // ConnectInfo rather than stale rows.
         PopulateHostSummaryListView();
      }

      protected void PopulateHostSummaryListView()
      {
         try
         {
            this.Cursor = Cursors.WaitCursor;

            // Clearing the panel and resetting the cursor to 4 must come before any AddLabel call,
            // or rows would append below the previous activation's rows.
            mPanelInfo.Controls.Clear();
            mNextControlY = 4;

            NWz wiz = mWizard as NWz;         
            Vmomi.Host.ConnectInfo ci = wiz.ConnectInfo;
            Vmomi.HostSystem cr = wiz.HostToConnect;

            // Warn if the host is already being managed by another server

            if (ci.ServerIp != null)
            {
               // The default button is No (Button2), so pressing Enter abandons the add. On No the
               // wizard is closed and no rows are built.
               DialogResult addHostWarningResult
               = Dialogs.ShowWarning(
                  string.Format(Resource.GetString("AddHostWizard.NWzHostSummary.HostManaged"),
                     ci.ServerIp.ToString()),
                     Resource.GetString("AddHostWizard.NWzHostSummary.DuplicateManagement"),
                     MessageBoxButtons.YesNo,
                     MessageBoxDefaultButton.Button2);

               if (addHostWarningResult == DialogResult.No)
               {
                  wiz.Close();
                  return;
               }

            }

            AddLabel(Resource.GetString("AddHostWizard.NWzHostSummary.NameColon"), ci.Host.Config.Name);
            AddLabel(Resource.GetString("AddHostWizard.NWzHostSummary.Vendor"), ci.Host.Hardware.Vendor);
            AddLabel(Resource.GetString("AddHostWizard.NWzHostSummary.Model"), ci.Host.Hardware.Model);
            AddLabel(Resource.GetString("AddHostWizard.NWzHostSummary.Version"), ci.Host.Config.Product.FullName);
            // Leaves a 16-pixel gap between the host properties and the VM list.
            mNextControlY += 16;
            // This call only adds a heading row with an empty value column; AddVMLabel then adds
            // one row per VM beneath it.
            AddLabel(Resource.GetString("AddHostWizard.NWzHostSummary.VM"), "");

            foreach (Vmomi.Vm.Summary vm in ci.Vm)
            {
               AddVMLabel(vm);
            }

            this.Cursor = Cursors.Arrow;
         }
         catch (System.Exception ex)
         {
            Dialogs.ShowException(ex);
         }
         finally
         {
            this.Cursor = Cursors.Arrow;
         }
      }

      /// <summary>
      /// Adds one row. A null name omits the caption, and the value is then placed at the caption's
      /// x position. For example, with mNextControlY at 4 both labels sit at y 4, and the next row
      /// starts at 4 plus the value label's height.
      /// </summary>
      private void AddLabel(string name, string desc)
      {
         int descX;
         if (name != null)
         {
            EvteTo.CustomControls.LabelEx nameLabel = new EvteTo.CustomControls.LabelEx();
            nameLabel.AntiAliasedText = false;

            nameLabel.Text = name;
            nameLabel.Location = new Point(NAME_LABEL_X, mNextControlY);
            nameLabel.Size = new Size(NAME_LABEL_WIDTH, nameLabel.PreferredHeight);
            mPanelInfo.Controls.Add(nameLabel);
            descX = DESC_LABEL_X;
         }
         else
            descX = NAME_LABEL_X;

         EvteTo.CustomControls.LabelEx descLabel = new EvteTo.CustomControls.LabelEx();
         descLabel.AntiAliasedText = false;
         descLabel.Text = desc;
         descLabel.Location = new Point(descX, mNextControlY);
         descLabel.Size = new Size(DESC_LABEL_WIDTH, descLabel.PreferredHeight);
         mPanelInfo.Controls.Add(descLabel);

         // Both labels are one line high (their preferred height), so each row advances by it.
         mNextControlY += descLabel.Height;
      }

      private void AddVMLabel(Vmomi.Vm.Summary vm)
      {
         // VMs without a Config are skipped and take up no vertical space.
         if (vm.Config == null)
         {
            return;
         }

         Label vmLabel = new Label();

         // The leading spaces push the name to the right of the icon, which is aligned to the top
         // left of the same label.
         vmLabel.Text = "     " + vm.Config.Name;
         vmLabel.Location = new Point(NAME_LABEL_X, mNextControlY);
         // The label fills the panel width less the 4-pixel left offset and a 5-pixel right
         // margin. The height is fixed at 17, matching the advance below.
         vmLabel.Size = new Size(mPanelInfo.Width - NAME_LABEL_X - 5, 17);
         vmLabel.Image = Resource.GetImage("icons/virtualMachine");
         vmLabel.ImageAlign = ContentAlignment.TopLeft;
         vmLabel.TextAlign = ContentAlignment.MiddleLeft;
         mPanelInfo.Controls.Add(vmLabel);

         mNextControlY += 17;
      }

      /// <summary>
      /// Adds the host name and version, then the networks and then the datastores. Only the first
      /// row of each list carries its caption; later rows have an empty first column, so the names
      /// read as one grouped block. An empty list adds no rows.
      /// </summary>
      public override void AddSummaryItems(ListView list)
      {
         Vmomi.Host.ConnectInfo ci = ((NWz)mWizard).ConnectInfo;

         ListViewItem name_item = new ListViewItem(Resource.GetString("AddHostWizard.PageHostSummary.Host"));
         name_item.SubItems.Add(ci.Host.Config.Name);
         list.Items.Add(name_item);

         ListViewItem version_item = new ListViewItem(Resource.GetString("AddHostWizard.PageHostSummary.Version"));
         version_item.SubItems.Add(ci.Host.Config.Product.FullName);
         list.Items.Add(version_item);

         if (ci.Network.Count > 0)
         {
            for (int i = 0; i < ci.Network.Count; i++)
            {
               if (i == 0)
               {
                  ListViewItem networks_item = new ListViewItem(Resource.GetString("AddHostWizard.PageHostSummary.Networks"));
                  networks_item.SubItems.Add(ci.Network[i].Summary.Name);
                  list.Items.Add(networks_item);
               }
               else
               {
                  ListViewItem networks_item = new ListViewItem("");
                  networks_item.SubItems.Add(ci.Network[i].Summary.Name);
                  list.Items.Add(networks_item);
               }
            }
         }
         if (ci.Datastore.Count > 0)
         {
            for (int i = 0; i < ci.Datastore.Count; i++)
            {
               if (i == 0)
               {
                  ListViewItem datastores_item = new ListViewItem(Resource.GetString("AddHostWizard.PageHostSummary.Datastores"));
                  datastores_item.SubItems.Add(ci.Datastore[i].Summary.Name);
                  list.Items.Add(datastores_item);
               }
               else
               {
                  ListViewItem datastores_item = new ListViewItem("");
                  datastores_item.SubItems.Add(ci.Datastore[i].Summary.Name);
                  list.Items.Add(datastores_item);
               }
            }
         }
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
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NWzHostSummary));
         this.mLabelDescription = new System.Windows.Forms.Label();
         this.mPanelInfo = new System.Windows.Forms.Panel();
         this.SuspendLayout();
         // 
         // mLabelDescription
         // 
         this.mLabelDescription.AccessibleDescription = resources.GetString("mLabelDescription.AccessibleDescription");
         this.mLabelDescription.AccessibleName = resources.GetString("mLabelDescription.AccessibleName");
         this.mLabelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelDescription.Anchor")));
         this.mLabelDescription.AutoSize = ((bool)(resources.GetObject("mLabelDescription.AutoSize")));
         this.mLabelDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelDescription.Dock")));
         this.mLabelDescription.Enabled = ((bool)(resources.GetObject("mLabelDescription.Enabled")));
         this.mLabelDescription.Font = ((System.Drawing.Font)(resources.GetObject("mLabelDescription.Font")));
         this.mLabelDescription.Image = ((System.Drawing.Image)(resources.GetObject("mLabelDescription.Image")));
         this.mLabelDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDescription.ImageAlign")));
         this.mLabelDescription.ImageIndex = ((int)(resources.GetObject("mLabelDescription.ImageIndex")));
         this.mLabelDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelDescription.ImeMode")));
         this.mLabelDescription.Location = ((System.Drawing.Point)(resources.GetObject("mLabelDescription.Location")));
         this.mLabelDescription.Name = "mLabelDescription";
         this.mLabelDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelDescription.RightToLeft")));
         this.mLabelDescription.Size = ((System.Drawing.Size)(resources.GetObject("mLabelDescription.Size")));
         this.mLabelDescription.TabIndex = ((int)(resources.GetObject("mLabelDescription.TabIndex")));
         this.mLabelDescription.Text = resources.GetString("mLabelDescription.Text");
         this.mLabelDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDescription.TextAlign")));
         this.mLabelDescription.Visible = ((bool)(resources.GetObject("mLabelDescription.Visible")));
         // 
         // mPanelInfo
         // 
         this.mPanelInfo.AccessibleDescription = resources.GetString("mPanelInfo.AccessibleDescription");
         this.mPanelInfo.AccessibleName = resources.GetString("mPanelInfo.AccessibleName");
         this.mPanelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelInfo.Anchor")));
         this.mPanelInfo.AutoScroll = ((bool)(resources.GetObject("mPanelInfo.AutoScroll")));
         this.mPanelInfo.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelInfo.AutoScrollMargin")));
         this.mPanelInfo.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelInfo.AutoScrollMinSize")));
         this.mPanelInfo.BackColor = System.Drawing.SystemColors.Window;
         this.mPanelInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelInfo.BackgroundImage")));
         this.mPanelInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mPanelInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelInfo.Dock")));
         this.mPanelInfo.Enabled = ((bool)(resources.GetObject("mPanelInfo.Enabled")));
         this.mPanelInfo.Font = ((System.Drawing.Font)(resources.GetObject("mPanelInfo.Font")));
         this.mPanelInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelInfo.ImeMode")));
         this.mPanelInfo.Location = ((System.Drawing.Point)(resources.GetObject("mPanelInfo.Location")));
         this.mPanelInfo.Name = "mPanelInfo";
         this.mPanelInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelInfo.RightToLeft")));
         this.mPanelInfo.Size = ((System.Drawing.Size)(resources.GetObject("mPanelInfo.Size")));
         this.mPanelInfo.TabIndex = ((int)(resources.GetObject("mPanelInfo.TabIndex")));
         this.mPanelInfo.Text = resources.GetString("mPanelInfo.Text");
         this.mPanelInfo.Visible = ((bool)(resources.GetObject("mPanelInfo.Visible")));
         // 
         // NWzHostSummary
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mPanelInfo);
         this.Controls.Add(this.mLabelDescription);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "NWzHostSummary";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion
   }
}
