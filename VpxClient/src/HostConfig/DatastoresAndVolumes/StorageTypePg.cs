/*
 * Wizard page for choosing the kind of datastore to add: disk or LUN, NAS, or diagnostic. Each
 * choice maps to an AddDatastoreWizard.DatastoreType and a TOC label, and the page reports it to
 * the owning wizard through ChangeDatastoreType. On each activation the page asks the wizard's
 * DiagnosticSystem for available partitions and stores them in the wizard's DsArr. When any
 * partitions are found, it hides the diagnostic choice. The mCheckDiagnostic flag ensures the
 * group box shrinks only once, whether that happens in the constructor or on a later activation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;

namespace VpxClient.HostConfig.DatastoresAndVolumes 
{
   public class StorageTypePg : VpxClient.TocWizard.TocWzPage
   {
      #region Windows Form Designer generated code
      private System.Windows.Forms.RadioButton mDiskLUNRadioButton;
      private System.Windows.Forms.RadioButton mNetworkFileSystemRadioButton;
      private System.Windows.Forms.GroupBox groupBoxStorageType;
      private System.Windows.Forms.Label staticNASButtonText;
      private System.Windows.Forms.Label staticDiskLUNButtonText;
      private System.Windows.Forms.Label staticDiagnosticText;
      private System.Windows.Forms.RadioButton mDiagnosticRadioButton;
      /// <summary>
      /// Holds the constructor's parent cast to the concrete wizard, so the page can reach DsArr,
      /// DiagnosticSystem and ChangeDatastoreType.
      /// </summary>
      private VpxClient.HostConfig.DatastoresAndVolumes.AddDatastoreWizard mParent;
      private System.ComponentModel.IContainer components = null;
      #endregion

      /// <summary>
      /// mParent stays null on this path, and both OnActivate and OnRadioChanged dereference it.
      /// </summary>
      public StorageTypePg()
      {
         InitializeComponent();
      }

      public StorageTypePg(VpxClient.TocWizard.TocWizard parent, bool bDiagnostic)
         : base(parent)
      {
         InitializeComponent();
         // Throws InvalidCastException if the page is built for any wizard other than
         // AddDatastoreWizard.
         mParent = (AddDatastoreWizard)parent;
         mGroupDepth = 0;
         mTitle = Resource.GetString("AddDatastoreWizard.StorageTypePage.Title");
         mSubtitle = Resource.GetString("AddDatastoreWizard.StorageTypePage.SubTitle");
         mTocEntry = Resource.GetString("AddDatastoreWizard.StorageTypePage.TOCentry");
         // Set before the handlers are attached, so this initial check does not call into the
         // wizard from the constructor.
         mDiskLUNRadioButton.Checked = true;
         mDiskLUNRadioButton.CheckedChanged +=
            new EventHandler(OnRadioChanged);
         // The diagnostic button gets no handler of its own. Selecting it unchecks one of these
         // two buttons, and that handler then reads the new state and takes the diagnostic branch.
         mNetworkFileSystemRadioButton.CheckedChanged +=
            new EventHandler(OnRadioChanged);
         // bDiagnostic true hides the diagnostic row and uses the shorter 164 height; false keeps
         // all three choices at 232.
         if (bDiagnostic)
         {
            this.groupBoxStorageType.Height = 164;
         }
         else
         {
            this.groupBoxStorageType.Height = 232;
         }
         this.mDiagnosticRadioButton.Visible = !bDiagnostic;
         this.staticDiagnosticText.Visible = !bDiagnostic;
         // Records that the diagnostic row already starts hidden, so OnActivate will not subtract
         // its height a second time.
         mCheckDiagnostic = bDiagnostic;
      }

      public override void AddSummaryItems(ListView list)
      {
         // Clears the option text so the summary lists this page without a selected-option value.
         mSummaryOption = "";
         // The base class adds the summary entry using the now-empty option text.
         base.AddSummaryItems(list);
      }

      public override void OnActivate()
      {
         RadioButton button = null;
         // Replaces the wizard's partition list on every activation, so later pages see a fresh
         // result.
         mParent.DsArr = mParent.DiagnosticSystem.QueryAvailablePartition();
         // The diagnostic choice is collapsed at most once per page instance; mCheckDiagnostic
         // stops the height from being reduced again on later activations. The partition query
         // still runs on every activation.
         if(mParent.DsArr.Count > 0 && !mCheckDiagnostic)
         {

            mDiagnosticRadioButton.Visible = false;
            staticDiagnosticText.Visible = false;
            mCheckDiagnostic = true;
            // Shrinks the box by exactly the hidden rows, e.g. a 232-high box with 40-high button
            // and 28-high text ends at 164.
            groupBoxStorageType.Height -= mDiagnosticRadioButton.Height+staticDiagnosticText.Height;
         }
         // If no button is checked, button stays null. That is harmless because OnRadioChanged
         // ignores sender.
         if (mDiskLUNRadioButton.Checked)
         {
            button = mDiskLUNRadioButton;
         }
         else if (mNetworkFileSystemRadioButton.Checked)
         {
            button = mNetworkFileSystemRadioButton;
         } else if(mDiagnosticRadioButton.Checked){
            button = mDiagnosticRadioButton;
         }

         // Re-sends the current choice so the wizard's datastore type and TOC entry match this
         // page after returning to it. The sender argument is unused there.
         OnRadioChanged(button, null);
         base.OnActivate();
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // When called from a finalizer (disposing false), managed components are left alone and
         // only the base cleanup runs.
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }
       /// <summary>
       /// Set once the diagnostic row has been hidden by the constructor or OnActivate.
       /// </summary>
       bool mCheckDiagnostic = false; 
      private void OnRadioChanged(object sender, EventArgs e)
      {
         // This default is overwritten by every branch below. The final else covers the diagnostic
         // button and also the case where none is checked.
         AddDatastoreWizard.DatastoreType datastoreType =
            AddDatastoreWizard.DatastoreType.DiskOrLUN;
         if (mDiskLUNRadioButton.Checked)
         {
            datastoreType = AddDatastoreWizard.DatastoreType.DiskOrLUN;
            this.mTocEntry = Resource.GetString("DatastoresAndVolumes.StorageTypePg.DiskLUN");
         }
         else if (mNetworkFileSystemRadioButton.Checked)
         {
            datastoreType = AddDatastoreWizard.DatastoreType.NAS;
            // Unlike the other two choices, the NAS TOC label is a literal rather than a localized
            // resource string.
            this.mTocEntry = "NAS";
         }
         else {
            datastoreType = AddDatastoreWizard.DatastoreType.Diagnostic;
            this.mTocEntry = Resource.GetString("DatastoresAndVolumes.StorageTypePg.Diagnostic");
         }



         // Called on every invocation, even when the type has not changed, for example when
         // OnActivate re-sends the current choice.
         mParent.ChangeDatastoreType(datastoreType);
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StorageTypePg));
         this.groupBoxStorageType = new System.Windows.Forms.GroupBox();
         this.staticDiagnosticText = new System.Windows.Forms.Label();
         this.mDiagnosticRadioButton = new System.Windows.Forms.RadioButton();
         this.staticNASButtonText = new System.Windows.Forms.Label();
         this.mNetworkFileSystemRadioButton = new System.Windows.Forms.RadioButton();
         this.staticDiskLUNButtonText = new System.Windows.Forms.Label();
         this.mDiskLUNRadioButton = new System.Windows.Forms.RadioButton();
         this.groupBoxStorageType.SuspendLayout();
         this.SuspendLayout();
         // 
         // groupBoxStorageType
         // 
         this.groupBoxStorageType.AccessibleDescription = resources.GetString("groupBoxStorageType.AccessibleDescription");
         this.groupBoxStorageType.AccessibleName = resources.GetString("groupBoxStorageType.AccessibleName");
         this.groupBoxStorageType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxStorageType.Anchor")));
         this.groupBoxStorageType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxStorageType.BackgroundImage")));
         this.groupBoxStorageType.Controls.Add(this.staticDiagnosticText);
         this.groupBoxStorageType.Controls.Add(this.mDiagnosticRadioButton);
         this.groupBoxStorageType.Controls.Add(this.staticNASButtonText);
         this.groupBoxStorageType.Controls.Add(this.mNetworkFileSystemRadioButton);
         this.groupBoxStorageType.Controls.Add(this.staticDiskLUNButtonText);
         this.groupBoxStorageType.Controls.Add(this.mDiskLUNRadioButton);
         this.groupBoxStorageType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxStorageType.Dock")));
         this.groupBoxStorageType.Enabled = ((bool)(resources.GetObject("groupBoxStorageType.Enabled")));
         this.groupBoxStorageType.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxStorageType.Font")));
         this.groupBoxStorageType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxStorageType.ImeMode")));
         this.groupBoxStorageType.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxStorageType.Location")));
         this.groupBoxStorageType.Name = "groupBoxStorageType";
         this.groupBoxStorageType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxStorageType.RightToLeft")));
         this.groupBoxStorageType.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxStorageType.Size")));
         this.groupBoxStorageType.TabIndex = ((int)(resources.GetObject("groupBoxStorageType.TabIndex")));
         this.groupBoxStorageType.TabStop = false;
         this.groupBoxStorageType.Text = resources.GetString("groupBoxStorageType.Text");
         this.groupBoxStorageType.Visible = ((bool)(resources.GetObject("groupBoxStorageType.Visible")));
         // 
         // staticDiagnosticText
         // 
         this.staticDiagnosticText.AccessibleDescription = resources.GetString("staticDiagnosticText.AccessibleDescription");
         this.staticDiagnosticText.AccessibleName = resources.GetString("staticDiagnosticText.AccessibleName");
         this.staticDiagnosticText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDiagnosticText.Anchor")));
         this.staticDiagnosticText.AutoSize = ((bool)(resources.GetObject("staticDiagnosticText.AutoSize")));
         this.staticDiagnosticText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDiagnosticText.Dock")));
         this.staticDiagnosticText.Enabled = ((bool)(resources.GetObject("staticDiagnosticText.Enabled")));
         this.staticDiagnosticText.Font = ((System.Drawing.Font)(resources.GetObject("staticDiagnosticText.Font")));
         this.staticDiagnosticText.Image = ((System.Drawing.Image)(resources.GetObject("staticDiagnosticText.Image")));
         this.staticDiagnosticText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDiagnosticText.ImageAlign")));
         this.staticDiagnosticText.ImageIndex = ((int)(resources.GetObject("staticDiagnosticText.ImageIndex")));
         this.staticDiagnosticText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDiagnosticText.ImeMode")));
         this.staticDiagnosticText.Location = ((System.Drawing.Point)(resources.GetObject("staticDiagnosticText.Location")));
         this.staticDiagnosticText.Name = "staticDiagnosticText";
         this.staticDiagnosticText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDiagnosticText.RightToLeft")));
         this.staticDiagnosticText.Size = ((System.Drawing.Size)(resources.GetObject("staticDiagnosticText.Size")));
         this.staticDiagnosticText.TabIndex = ((int)(resources.GetObject("staticDiagnosticText.TabIndex")));
         this.staticDiagnosticText.Text = resources.GetString("staticDiagnosticText.Text");
         this.staticDiagnosticText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDiagnosticText.TextAlign")));
         this.staticDiagnosticText.Visible = ((bool)(resources.GetObject("staticDiagnosticText.Visible")));
         // 
         // mDiagnosticRadioButton
         // 
         this.mDiagnosticRadioButton.AccessibleDescription = resources.GetString("mDiagnosticRadioButton.AccessibleDescription");
         this.mDiagnosticRadioButton.AccessibleName = resources.GetString("mDiagnosticRadioButton.AccessibleName");
         this.mDiagnosticRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDiagnosticRadioButton.Anchor")));
         this.mDiagnosticRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mDiagnosticRadioButton.Appearance")));
         this.mDiagnosticRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDiagnosticRadioButton.BackgroundImage")));
         this.mDiagnosticRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDiagnosticRadioButton.CheckAlign")));
         this.mDiagnosticRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDiagnosticRadioButton.Dock")));
         this.mDiagnosticRadioButton.Enabled = ((bool)(resources.GetObject("mDiagnosticRadioButton.Enabled")));
         this.mDiagnosticRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mDiagnosticRadioButton.FlatStyle")));
         this.mDiagnosticRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mDiagnosticRadioButton.Font")));
         this.mDiagnosticRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mDiagnosticRadioButton.Image")));
         this.mDiagnosticRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDiagnosticRadioButton.ImageAlign")));
         this.mDiagnosticRadioButton.ImageIndex = ((int)(resources.GetObject("mDiagnosticRadioButton.ImageIndex")));
         this.mDiagnosticRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDiagnosticRadioButton.ImeMode")));
         this.mDiagnosticRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mDiagnosticRadioButton.Location")));
         this.mDiagnosticRadioButton.Name = "mDiagnosticRadioButton";
         this.mDiagnosticRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDiagnosticRadioButton.RightToLeft")));
         this.mDiagnosticRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mDiagnosticRadioButton.Size")));
         this.mDiagnosticRadioButton.TabIndex = ((int)(resources.GetObject("mDiagnosticRadioButton.TabIndex")));
         this.mDiagnosticRadioButton.Text = resources.GetString("mDiagnosticRadioButton.Text");
         this.mDiagnosticRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDiagnosticRadioButton.TextAlign")));
         this.mDiagnosticRadioButton.Visible = ((bool)(resources.GetObject("mDiagnosticRadioButton.Visible")));
         // 
         // staticNASButtonText
         // 
         this.staticNASButtonText.AccessibleDescription = resources.GetString("staticNASButtonText.AccessibleDescription");
         this.staticNASButtonText.AccessibleName = resources.GetString("staticNASButtonText.AccessibleName");
         this.staticNASButtonText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNASButtonText.Anchor")));
         this.staticNASButtonText.AutoSize = ((bool)(resources.GetObject("staticNASButtonText.AutoSize")));
         this.staticNASButtonText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNASButtonText.Dock")));
         this.staticNASButtonText.Enabled = ((bool)(resources.GetObject("staticNASButtonText.Enabled")));
         this.staticNASButtonText.Font = ((System.Drawing.Font)(resources.GetObject("staticNASButtonText.Font")));
         this.staticNASButtonText.Image = ((System.Drawing.Image)(resources.GetObject("staticNASButtonText.Image")));
         this.staticNASButtonText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNASButtonText.ImageAlign")));
         this.staticNASButtonText.ImageIndex = ((int)(resources.GetObject("staticNASButtonText.ImageIndex")));
         this.staticNASButtonText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNASButtonText.ImeMode")));
         this.staticNASButtonText.Location = ((System.Drawing.Point)(resources.GetObject("staticNASButtonText.Location")));
         this.staticNASButtonText.Name = "staticNASButtonText";
         this.staticNASButtonText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNASButtonText.RightToLeft")));
         this.staticNASButtonText.Size = ((System.Drawing.Size)(resources.GetObject("staticNASButtonText.Size")));
         this.staticNASButtonText.TabIndex = ((int)(resources.GetObject("staticNASButtonText.TabIndex")));
         this.staticNASButtonText.Text = resources.GetString("staticNASButtonText.Text");
         this.staticNASButtonText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNASButtonText.TextAlign")));
         this.staticNASButtonText.Visible = ((bool)(resources.GetObject("staticNASButtonText.Visible")));
         // 
         // mNetworkFileSystemRadioButton
         // 
         this.mNetworkFileSystemRadioButton.AccessibleDescription = resources.GetString("mNetworkFileSystemRadioButton.AccessibleDescription");
         this.mNetworkFileSystemRadioButton.AccessibleName = resources.GetString("mNetworkFileSystemRadioButton.AccessibleName");
         this.mNetworkFileSystemRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNetworkFileSystemRadioButton.Anchor")));
         this.mNetworkFileSystemRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mNetworkFileSystemRadioButton.Appearance")));
         this.mNetworkFileSystemRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNetworkFileSystemRadioButton.BackgroundImage")));
         this.mNetworkFileSystemRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkFileSystemRadioButton.CheckAlign")));
         this.mNetworkFileSystemRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNetworkFileSystemRadioButton.Dock")));
         this.mNetworkFileSystemRadioButton.Enabled = ((bool)(resources.GetObject("mNetworkFileSystemRadioButton.Enabled")));
         this.mNetworkFileSystemRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mNetworkFileSystemRadioButton.FlatStyle")));
         this.mNetworkFileSystemRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mNetworkFileSystemRadioButton.Font")));
         this.mNetworkFileSystemRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mNetworkFileSystemRadioButton.Image")));
         this.mNetworkFileSystemRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkFileSystemRadioButton.ImageAlign")));
         this.mNetworkFileSystemRadioButton.ImageIndex = ((int)(resources.GetObject("mNetworkFileSystemRadioButton.ImageIndex")));
         this.mNetworkFileSystemRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNetworkFileSystemRadioButton.ImeMode")));
         this.mNetworkFileSystemRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mNetworkFileSystemRadioButton.Location")));
         this.mNetworkFileSystemRadioButton.Name = "mNetworkFileSystemRadioButton";
         this.mNetworkFileSystemRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNetworkFileSystemRadioButton.RightToLeft")));
         this.mNetworkFileSystemRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mNetworkFileSystemRadioButton.Size")));
         this.mNetworkFileSystemRadioButton.TabIndex = ((int)(resources.GetObject("mNetworkFileSystemRadioButton.TabIndex")));
         this.mNetworkFileSystemRadioButton.Text = resources.GetString("mNetworkFileSystemRadioButton.Text");
         this.mNetworkFileSystemRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkFileSystemRadioButton.TextAlign")));
         this.mNetworkFileSystemRadioButton.Visible = ((bool)(resources.GetObject("mNetworkFileSystemRadioButton.Visible")));
         // 
         // staticDiskLUNButtonText
         // 
         this.staticDiskLUNButtonText.AccessibleDescription = resources.GetString("staticDiskLUNButtonText.AccessibleDescription");
         this.staticDiskLUNButtonText.AccessibleName = resources.GetString("staticDiskLUNButtonText.AccessibleName");
         this.staticDiskLUNButtonText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDiskLUNButtonText.Anchor")));
         this.staticDiskLUNButtonText.AutoSize = ((bool)(resources.GetObject("staticDiskLUNButtonText.AutoSize")));
         this.staticDiskLUNButtonText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDiskLUNButtonText.Dock")));
         this.staticDiskLUNButtonText.Enabled = ((bool)(resources.GetObject("staticDiskLUNButtonText.Enabled")));
         this.staticDiskLUNButtonText.Font = ((System.Drawing.Font)(resources.GetObject("staticDiskLUNButtonText.Font")));
         this.staticDiskLUNButtonText.Image = ((System.Drawing.Image)(resources.GetObject("staticDiskLUNButtonText.Image")));
         this.staticDiskLUNButtonText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDiskLUNButtonText.ImageAlign")));
         this.staticDiskLUNButtonText.ImageIndex = ((int)(resources.GetObject("staticDiskLUNButtonText.ImageIndex")));
         this.staticDiskLUNButtonText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDiskLUNButtonText.ImeMode")));
         this.staticDiskLUNButtonText.Location = ((System.Drawing.Point)(resources.GetObject("staticDiskLUNButtonText.Location")));
         this.staticDiskLUNButtonText.Name = "staticDiskLUNButtonText";
         this.staticDiskLUNButtonText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDiskLUNButtonText.RightToLeft")));
         this.staticDiskLUNButtonText.Size = ((System.Drawing.Size)(resources.GetObject("staticDiskLUNButtonText.Size")));
         this.staticDiskLUNButtonText.TabIndex = ((int)(resources.GetObject("staticDiskLUNButtonText.TabIndex")));
         this.staticDiskLUNButtonText.Text = resources.GetString("staticDiskLUNButtonText.Text");
         this.staticDiskLUNButtonText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDiskLUNButtonText.TextAlign")));
         this.staticDiskLUNButtonText.Visible = ((bool)(resources.GetObject("staticDiskLUNButtonText.Visible")));
         // 
         // mDiskLUNRadioButton
         // 
         this.mDiskLUNRadioButton.AccessibleDescription = resources.GetString("mDiskLUNRadioButton.AccessibleDescription");
         this.mDiskLUNRadioButton.AccessibleName = resources.GetString("mDiskLUNRadioButton.AccessibleName");
         this.mDiskLUNRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDiskLUNRadioButton.Anchor")));
         this.mDiskLUNRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mDiskLUNRadioButton.Appearance")));
         this.mDiskLUNRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDiskLUNRadioButton.BackgroundImage")));
         this.mDiskLUNRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDiskLUNRadioButton.CheckAlign")));
         this.mDiskLUNRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDiskLUNRadioButton.Dock")));
         this.mDiskLUNRadioButton.Enabled = ((bool)(resources.GetObject("mDiskLUNRadioButton.Enabled")));
         this.mDiskLUNRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mDiskLUNRadioButton.FlatStyle")));
         this.mDiskLUNRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mDiskLUNRadioButton.Font")));
         this.mDiskLUNRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mDiskLUNRadioButton.Image")));
         this.mDiskLUNRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDiskLUNRadioButton.ImageAlign")));
         this.mDiskLUNRadioButton.ImageIndex = ((int)(resources.GetObject("mDiskLUNRadioButton.ImageIndex")));
         this.mDiskLUNRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDiskLUNRadioButton.ImeMode")));
         this.mDiskLUNRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mDiskLUNRadioButton.Location")));
         this.mDiskLUNRadioButton.Name = "mDiskLUNRadioButton";
         this.mDiskLUNRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDiskLUNRadioButton.RightToLeft")));
         this.mDiskLUNRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mDiskLUNRadioButton.Size")));
         this.mDiskLUNRadioButton.TabIndex = ((int)(resources.GetObject("mDiskLUNRadioButton.TabIndex")));
         this.mDiskLUNRadioButton.Text = resources.GetString("mDiskLUNRadioButton.Text");
         this.mDiskLUNRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDiskLUNRadioButton.TextAlign")));
         this.mDiskLUNRadioButton.Visible = ((bool)(resources.GetObject("mDiskLUNRadioButton.Visible")));
         // 
         // StorageTypePg
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.groupBoxStorageType);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "StorageTypePg";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.groupBoxStorageType.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
