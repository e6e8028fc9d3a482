/*
 * A wizard page that takes the datastore name. OnNameChanged keeps Next enabled only while the
 * trimmed text is non-empty, and ValidateData checks the same rule again before writing the
 * trimmed name to the parent's VolumeName and DatastoreName. The summary shows the trimmed name
 * under the label text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.TocWizard;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   /// <summary>
   /// Wizard page asking for the name of the new VMFS datastore. The name becomes the volume name
   /// DoFinish sends, and the datastore name.
   /// </summary>
   public class DiskLunTypicalPropertiesPg : TocWzPage
   {
      private System.Windows.Forms.GroupBox groupBoxProperties;
      private System.Windows.Forms.Label staticDatastoreName;
      private System.Windows.Forms.TextBox mTextDatastoreName;
      private AddDatastoreWizard mParent;
      private System.ComponentModel.Container components = null;

      public DiskLunTypicalPropertiesPg()
      {
         InitializeComponent();
      }

      public DiskLunTypicalPropertiesPg(VpxClient.TocWizard.TocWizard parent) : base(parent)
      {
         InitializeComponent();
         // Throws InvalidCastException unless the parent is an AddDatastoreWizard.
         mParent = (AddDatastoreWizard)parent;
         mGroupDepth = 1;
         mTitle = "Properties";
         mSubtitle = "Enter the name of the datastore.";
         mTocEntry = "Properties";
         mTextDatastoreName.TextChanged += new EventHandler(OnNameChanged);
      }

      public override void OnActivate()
      {
         base.OnActivate();
         mTextDatastoreName.Focus();
         // Running the handler on activation sets Next from the text already present, so returning
         // to the page with a name keeps Next on, while an empty box turns it off.
         OnNameChanged(null, null);
      }

      /// <summary>
      /// Next is on only while the name holds more than blanks.
      /// </summary>
      private void OnNameChanged(object sender, EventArgs e)
      {
         // A name of only spaces, such as "   ", trims to length 0 and disables Next.
         mWizard.NextEnabled = mTextDatastoreName.Text.Trim().Length > 0;
      }

      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         string name = mTextDatastoreName.Text.Trim();
         // Blank names are rejected here as well, so validation does not depend on the state of
         // the Next button.
         if (name.Length == 0)
         {
            return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
         }
         // The one trimmed name serves as both the volume name and the datastore name.
         mParent.VolumeName = name;
         mParent.DatastoreName = name;
         return base.ValidateData();
      }

      public override void AddSummaryItems(ListView list)
      {
         mSummaryOption = staticDatastoreName.Text;
         mSummaryValue = mTextDatastoreName.Text.Trim();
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
         this.groupBoxProperties = new System.Windows.Forms.GroupBox();
         this.staticDatastoreName = new System.Windows.Forms.Label();
         this.mTextDatastoreName = new System.Windows.Forms.TextBox();
         this.groupBoxProperties.SuspendLayout();
         this.SuspendLayout();
         //
         // groupBoxProperties
         //
         this.groupBoxProperties.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.groupBoxProperties.Controls.Add(this.mTextDatastoreName);
         this.groupBoxProperties.Controls.Add(this.staticDatastoreName);
         this.groupBoxProperties.Location = new System.Drawing.Point(8, 8);
         this.groupBoxProperties.Name = "groupBoxProperties";
         this.groupBoxProperties.Size = new System.Drawing.Size(420, 72);
         this.groupBoxProperties.TabStop = false;
         this.groupBoxProperties.Text = "Properties";
         //
         // staticDatastoreName
         //
         this.staticDatastoreName.Location = new System.Drawing.Point(12, 22);
         this.staticDatastoreName.Name = "staticDatastoreName";
         this.staticDatastoreName.Size = new System.Drawing.Size(396, 16);
         this.staticDatastoreName.Text = "Datastore name";
         //
         // mTextDatastoreName
         //
         this.mTextDatastoreName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.mTextDatastoreName.Location = new System.Drawing.Point(12, 40);
         this.mTextDatastoreName.Name = "mTextDatastoreName";
         this.mTextDatastoreName.Size = new System.Drawing.Size(396, 20);
         this.mTextDatastoreName.TabIndex = 0;
         //
         // DiskLunTypicalPropertiesPg
         //
         this.Controls.Add(this.groupBoxProperties);
         this.Name = "DiskLunTypicalPropertiesPg";
         this.Size = new System.Drawing.Size(436, 344);
         this.groupBoxProperties.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
