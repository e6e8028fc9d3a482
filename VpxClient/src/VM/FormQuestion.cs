/*
 * A fixed dialog hosting a QuestionView that fills its client area. Init must be called before the
 * dialog is shown: it titles the window with the VM's inventory name, hands the VM and question to
 * the view, and sizes the form to the view's height. The form closes itself when the view raises
 * QuestionAnswered.
 */
namespace VpxClient.VM {
   using System;
   using System.Windows.Forms;

   /// <summary>
   /// A window showing a virtual machine's pending question in a QuestionView; it closes once the
   /// question is answered.
   /// </summary>
   public class FormQuestion : Form
   {
      private VpxClient.VM.QuestionView mQuestionView;
      private System.ComponentModel.Container components = null;

      public FormQuestion()
      {
         this.InitializeComponent();
      }

      public void Init(Vmomi.VirtualMachine vm, Vmomi.Vm.QuestionInfo qInfo)
      {
         this.Text = VpxClient.Common.Globals.Vmomi.InventoryData.GetObjectName(vm);
         mQuestionView.Init(vm, qInfo);
         // Only the height changes, to the view's height after its Init; the width keeps its
         // current value, which is 420 as laid out in InitializeComponent.
         this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, mQuestionView.Height);
      }

      private void mQuestionView_QuestionAnswered(object sender, EventArgs e)
      {
         this.Close();
      }

      #region IDisposable Members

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

      #endregion

      #region Windows Form Designer generated code
      private void InitializeComponent()
      {
         this.mQuestionView = new VpxClient.VM.QuestionView();
         this.SuspendLayout();
         //
         // mQuestionView
         //
         this.mQuestionView.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mQuestionView.Name = "mQuestionView";
         this.mQuestionView.TabIndex = 0;
         this.mQuestionView.QuestionAnswered += new System.EventHandler(this.mQuestionView_QuestionAnswered);
         //
         // FormQuestion
         //
         this.ClientSize = new System.Drawing.Size(420, 200);
         this.Controls.Add(this.mQuestionView);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FormQuestion";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.ResumeLayout(false);
      }
      #endregion
   }
}
