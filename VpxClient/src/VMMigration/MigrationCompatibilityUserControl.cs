/*
 * Shows migration compatibility results as a stack of controls docked to the top of one bordered
 * panel. Plain strings and exception messages each become a word-wrapped label. Event arrays are
 * grouped so that each virtual machine gets one issue control. The Show methods clear the panel
 * first, while the Append methods add to whatever is already shown.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.Common.Localization;
using Vmomi.Event;

namespace VpxClient.VMMigration
{
   public class MigrationCompatibilityUserControl : UserControl
   {
      /// <summary>
      /// Holds every label and issue control this class adds; Clear removes them all.
      /// </summary>
      private Panel mPanelIssues;

      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private IContainer components = null;

      public MigrationCompatibilityUserControl() {
         InitializeComponent();
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing && components != null) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MigrationCompatibilityUserControl));
         this.mPanelIssues = new System.Windows.Forms.Panel();
         this.SuspendLayout();
         // 
         // mPanelIssues
         // 
         this.mPanelIssues.AccessibleDescription = resources.GetString("mPanelIssues.AccessibleDescription");
         this.mPanelIssues.AccessibleName = resources.GetString("mPanelIssues.AccessibleName");
         this.mPanelIssues.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelIssues.Anchor")));
         this.mPanelIssues.AutoScroll = ((bool)(resources.GetObject("mPanelIssues.AutoScroll")));
         this.mPanelIssues.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelIssues.AutoScrollMargin")));
         this.mPanelIssues.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelIssues.AutoScrollMinSize")));
         this.mPanelIssues.BackColor = System.Drawing.SystemColors.Window;
         this.mPanelIssues.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelIssues.BackgroundImage")));
         this.mPanelIssues.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.mPanelIssues.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelIssues.Dock")));
         this.mPanelIssues.Enabled = ((bool)(resources.GetObject("mPanelIssues.Enabled")));
         this.mPanelIssues.Font = ((System.Drawing.Font)(resources.GetObject("mPanelIssues.Font")));
         this.mPanelIssues.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelIssues.ImeMode")));
         this.mPanelIssues.Location = ((System.Drawing.Point)(resources.GetObject("mPanelIssues.Location")));
         this.mPanelIssues.Name = "mPanelIssues";
         this.mPanelIssues.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelIssues.RightToLeft")));
         this.mPanelIssues.Size = ((System.Drawing.Size)(resources.GetObject("mPanelIssues.Size")));
         this.mPanelIssues.TabIndex = ((int)(resources.GetObject("mPanelIssues.TabIndex")));
         this.mPanelIssues.Text = resources.GetString("mPanelIssues.Text");
         this.mPanelIssues.Visible = ((bool)(resources.GetObject("mPanelIssues.Visible")));
         // 
         // MigrationCompatibilityUserControl
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mPanelIssues);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "MigrationCompatibilityUserControl";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);
      }
      #endregion

      public void Clear() {
         mPanelIssues.Controls.Clear();
      }
      /// <summary>
      /// Adds one label per string without clearing. Layout is suspended so the panel lays out once
      /// after the loop rather than after each label.
      /// </summary>
      public void AppendText(StringArray stringArray) {
         mPanelIssues.SuspendLayout();

         foreach (string text in (ArrayObject)stringArray) {
            AppendText(text);
         }

         mPanelIssues.ResumeLayout();
      }

      public void AppendText(string text) {
         ShowText(text, false);
      }

      public void ShowText(string text)
      {
         ShowText(text, true);
      }

      public void ShowText(string text, bool clear) {
         if( clear )Clear();

         var label = new Label();

         // The label is added and docked before it is measured, so its Width is already the
         // panel's width. MeasureString then wraps the text at that width, and the label gets the
         // wrapped height; text that wraps onto three lines gets three lines of height.
         mPanelIssues.Controls.Add(label);
         label.Dock = DockStyle.Top;
         label.Text = text;

         using (var graphics = label.CreateGraphics()){
            var size = graphics.MeasureString(text, label.Font, label.Width);
            label.Size = new Size(label.Width, (int)size.Height);
         }
      }

      public void ShowException(System.Exception e) {
         ShowException(e, false);
      }

      public void ShowException(System.Exception e, bool clear)
      {
         // Joins the localized prefix to the exception message with a dash.
         string text = Resource.GetString("VMMigration.MigrationCompatibilityUserControl.ValidateMigrationException");
         text += " - " + e.Message;
         ShowText(text, clear);
      }

      public void AppendEventArray(EventArray results) {
        ShowEventArray(results, false);
      }

      public void ShowEventArray(EventArray results)
      {
         ShowEventArray(results, true);
      }

      #pragma warning disable 618
      public void ShowEventArray(EventArray results, bool clear)
      {
         // Maps each VM key to its issue control for this call only. A later append starts a fresh
         // map, so it creates a new control even for a VM already shown.
         var events = new Hashtable();

         // A null results array still clears when asked, but adds nothing.
         if (clear) Clear();

         if (results != null) {
            mPanelIssues.SuspendLayout();
            foreach (Event evt in (ArrayObject)results) {
               VmEventArgument vm = evt.Vm;

                  // Events with no VM are skipped.
                  if (vm != null) {
                  VMCompatibilityIssue issue = events[vm.Vm] as VMCompatibilityIssue;

                        if (issue == null) {
                     issue = new VMCompatibilityIssue();
                     issue.SetVMName(vm.Name);
                     // The control matches the panel's width and starts one pixel high.
                     issue.Size = new Size(mPanelIssues.Width, 1);
                     issue.Dock = DockStyle.Top;
                           mPanelIssues.Controls.Add(issue);
                     events[vm.Vm] = issue;
                        }

                  issue.AddIssue(evt);
                  }
               }
            mPanelIssues.ResumeLayout();
         }
      }
      #pragma warning restore 618
   }
}
