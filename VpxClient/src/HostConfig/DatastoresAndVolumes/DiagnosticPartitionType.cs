/*
 * A wizard page of three radio buttons that picks where a diagnostic partition goes. ValidateData
 * turns the checked button into a storage type and a diagnostic type and stores their server-given
 * enum names on the parent AddDatastoreWizard. AddSummaryItems reports the checked button's text.
 * Next is enabled on every activation, since the constructor checks the local option and some
 * choice is always made.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure.Utils;
using VpxClient.TocWizard;
using Vmomi.Host;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   /// <summary>
   /// Wizard page choosing the kind of diagnostic partition: on local storage for this host, on
   /// SAN storage for this host, or on SAN storage shared by several hosts. The choice sets
   /// AddDatastoreWizard.StorageType and DiagnosticType, which the disk page queries with.
   /// </summary>
   public class DiagnosticPartitionType : TocWzPage
   {
      private System.Windows.Forms.GroupBox groupBoxType;
      private System.Windows.Forms.RadioButton mPrivateLocalRadioButton;
      private System.Windows.Forms.RadioButton mPrivateSanRadioButton;
      private System.Windows.Forms.RadioButton mSharedSanRadioButton;
      private AddDatastoreWizard mParent;
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Parameterless constructor for the designer; it sets no parent, titles or default choice.
      /// </summary>
      public DiagnosticPartitionType()
      {
         InitializeComponent();
      }

      public DiagnosticPartitionType(VpxClient.TocWizard.TocWizard parent) : base(parent)
      {
         InitializeComponent();
         // Throws InvalidCastException unless the parent is an AddDatastoreWizard.
         mParent = (AddDatastoreWizard)parent;
         mGroupDepth = 1;
         mTitle = "Diagnostic Partition Type";
         mSubtitle = "Choose where the diagnostic partition is created.";
         mTocEntry = "Partition Type";
         mPrivateLocalRadioButton.Checked = true;
      }

      public override void OnActivate()
      {
         base.OnActivate();
         mWizard.NextEnabled = true;
      }

      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // Storage depends only on local versus SAN, and the diagnostic type only on shared versus
         // private: private SAN gives NetworkAttached with SingleHost, and shared SAN gives
         // NetworkAttached with MultiHost.
         DiagnosticPartition.StorageType storage = mPrivateLocalRadioButton.Checked
            ? DiagnosticPartition.StorageType.DirectAttached
            : DiagnosticPartition.StorageType.NetworkAttached;
         DiagnosticPartition.DiagnosticType diagnostic = mSharedSanRadioButton.Checked
            ? DiagnosticPartition.DiagnosticType.MultiHost
            : DiagnosticPartition.DiagnosticType.SingleHost;
         // The parent keeps these as the names from TypeOps.ServerGivenEnumName rather than as
         // enum values.
         mParent.StorageType = TypeOps.ServerGivenEnumName(storage);
         mParent.DiagnosticType = TypeOps.ServerGivenEnumName(diagnostic);
         return base.ValidateData();
      }

      public override void AddSummaryItems(ListView list)
      {
         mSummaryOption = groupBoxType.Text;
         // The nested conditional picks the text of whichever button is checked, falling back to
         // the shared SAN text.
         mSummaryValue = mPrivateLocalRadioButton.Checked ? mPrivateLocalRadioButton.Text
            : mPrivateSanRadioButton.Checked ? mPrivateSanRadioButton.Text : mSharedSanRadioButton.Text;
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
         this.groupBoxType = new System.Windows.Forms.GroupBox();
         this.mPrivateLocalRadioButton = new System.Windows.Forms.RadioButton();
         this.mPrivateSanRadioButton = new System.Windows.Forms.RadioButton();
         this.mSharedSanRadioButton = new System.Windows.Forms.RadioButton();
         this.groupBoxType.SuspendLayout();
         this.SuspendLayout();
         //
         // groupBoxType
         //
         this.groupBoxType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.groupBoxType.Controls.Add(this.mSharedSanRadioButton);
         this.groupBoxType.Controls.Add(this.mPrivateSanRadioButton);
         this.groupBoxType.Controls.Add(this.mPrivateLocalRadioButton);
         this.groupBoxType.Location = new System.Drawing.Point(8, 8);
         this.groupBoxType.Name = "groupBoxType";
         this.groupBoxType.Size = new System.Drawing.Size(420, 110);
         this.groupBoxType.TabStop = false;
         this.groupBoxType.Text = "Diagnostic partition type";
         //
         // mPrivateLocalRadioButton
         //
         this.mPrivateLocalRadioButton.Location = new System.Drawing.Point(12, 22);
         this.mPrivateLocalRadioButton.Name = "mPrivateLocalRadioButton";
         this.mPrivateLocalRadioButton.Size = new System.Drawing.Size(396, 20);
         this.mPrivateLocalRadioButton.TabIndex = 0;
         this.mPrivateLocalRadioButton.Text = "Private local (local storage, this host only)";
         //
         // mPrivateSanRadioButton
         //
         this.mPrivateSanRadioButton.Location = new System.Drawing.Point(12, 50);
         this.mPrivateSanRadioButton.Name = "mPrivateSanRadioButton";
         this.mPrivateSanRadioButton.Size = new System.Drawing.Size(396, 20);
         this.mPrivateSanRadioButton.TabIndex = 1;
         this.mPrivateSanRadioButton.Text = "Private SAN storage (this host only)";
         //
         // mSharedSanRadioButton
         //
         this.mSharedSanRadioButton.Location = new System.Drawing.Point(12, 78);
         this.mSharedSanRadioButton.Name = "mSharedSanRadioButton";
         this.mSharedSanRadioButton.Size = new System.Drawing.Size(396, 20);
         this.mSharedSanRadioButton.TabIndex = 2;
         this.mSharedSanRadioButton.Text = "Shared SAN storage (several hosts)";
         //
         // DiagnosticPartitionType
         //
         this.Controls.Add(this.groupBoxType);
         this.Name = "DiagnosticPartitionType";
         this.Size = new System.Drawing.Size(436, 344);
         this.groupBoxType.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
