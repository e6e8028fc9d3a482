using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;
using Vpx.Util;
using VMDBCOMLib;

namespace VpxClient
{
   /// <summary>
   /// Wizard page to choose the type of the source virtual machine
   /// </summary>
   public class WzTemplateType : WzPage
   {
      private System.Windows.Forms.RadioButton mRadioESX;
      private System.Windows.Forms.RadioButton mRadioHosted;
      private System.Windows.Forms.Label mLabelHelp;
      public WzTemplateType()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
         // Must set this here because we want to insert the product name
         mRadioESX.Text = mRadioESX.Text.Replace("%p", EvteTo.Version.ProductName);
         mRadioHosted.Text = mRadioHosted.Text.Replace("%p", EvteTo.Version.ProductName);
      }

      public override void AddParameters()
      {
         // The two radios are the only pair in this container, so an unchecked inventory option
         // means the local-disk option is set. The inventory option starts checked, so
         // "templatize" is the default.
         string templatizationAction = (mRadioESX.Checked) ? "templatize" : "import";
         WzView.AddParameter("op", templatizationAction);
      }

      // NOTE: The following procedure is required by the Windows Form Designer
      // It can be modified using the Windows Form Designer.  
      // Do not modify it using the code editor.
      void InitializeComponent()
      {
         mLabelHelp = new System.Windows.Forms.Label();
         mRadioESX = new System.Windows.Forms.RadioButton();
         mRadioHosted = new System.Windows.Forms.RadioButton();
         this.SuspendLayout();
         //
         // mHeader
         //
         this.mHeader.Header = "Source virtual machine";
         this.mHeader.Name = "mHeader";
         this.mHeader.Subheader = "Choose which type of virtual machine to templatize";
         //
         // mLabelHelp
         //
         this.mLabelHelp.Location = new System.Drawing.Point(44, 88);
         this.mLabelHelp.Name = "mLabelHelp";
         this.mLabelHelp.Size = new System.Drawing.Size(408, 32);
         this.mLabelHelp.TabIndex = 14;
         this.mLabelHelp.Text = "What type of virtual machine will this template use?";
         //
         // mRadioESX
         //
         this.mRadioESX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.mRadioESX.Checked = true;
         this.mRadioESX.Location = new System.Drawing.Point(64, 120);
         this.mRadioESX.Name = "mRadioESX";
         this.mRadioESX.Size = new System.Drawing.Size(376, 16);
         this.mRadioESX.TabIndex = 15;
         this.mRadioESX.TabStop = true;
         this.mRadioESX.Text = "A virtual machine in the %p Inventory.";
         this.mRadioESX.CheckedChanged += new System.EventHandler(this.mRadioCheckedChanged);
         //
         // mRadioHosted
         //
         this.mRadioHosted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.mRadioHosted.Location = new System.Drawing.Point(64, 152);
         this.mRadioHosted.Name = "mRadioHosted";
         this.mRadioHosted.Size = new System.Drawing.Size(376, 40);
         this.mRadioHosted.TabIndex = 16;
         this.mRadioHosted.Text = "A virtual machine on a local file system that is not in the %p Inventory.";
         this.mRadioHosted.CheckedChanged += new System.EventHandler(this.mRadioCheckedChanged);
         //
         // WzTemplateType
         //
         this.Controls.Add(this.mRadioHosted);
         this.Controls.Add(this.mRadioESX);
         this.Controls.Add(this.mLabelHelp);
         this.Description = "Choose which type of virtual machine to templatize";
         this.Name = "WzTemplateType";
         this.Title = "Source virtual machine";
         this.Controls.SetChildIndex(this.mHeader, 0);
         this.Controls.SetChildIndex(this.mLabelHelp, 0);
         this.Controls.SetChildIndex(this.mRadioESX, 0);
         this.Controls.SetChildIndex(this.mRadioHosted, 0);
         this.ResumeLayout(false);
      }

      /// <summary>
      /// Both radios share this handler, so one switch fires it twice: once for the cleared radio
      /// and once for the newly checked one.
      /// </summary>
      private void mRadioCheckedChanged(object sender, System.EventArgs e)
      {
			// The following pages depend on the chosen source type, so they must be rebuilt
			InvalidateNextPages();
      }
   }
}
