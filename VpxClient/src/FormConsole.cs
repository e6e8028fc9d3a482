using System;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient
{
   /// <summary>
   /// A console of one virtual machine in a window of its own: the same ConsoleView that the
   /// machine's Console tab shows, with the machine's name as the title.
   /// </summary>
   public class FormConsole : System.Windows.Forms.Form
   {
      private ConsoleView mConsoleView;
      private System.ComponentModel.Container components = null;

      public FormConsole(Vmomi.VirtualMachine vm)
      {
         InitializeComponent();

         this.Text = VpxClient.Common.Globals.Vmomi.InventoryData.GetObjectName(vm);
         mConsoleView.SetObject(vm);
      }

      /// <summary>
      /// The view loads its data and connects the console once the window is on screen.
      /// </summary>
      protected override void OnShown(EventArgs e)
      {
         base.OnShown(e);
         mConsoleView.Active = true;
         mConsoleView.ViewActivated();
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

      #region Windows Form Designer generated code
      private void InitializeComponent()
      {
         this.mConsoleView = new ConsoleView();
         this.SuspendLayout();
         //
         // mConsoleView
         //
         this.mConsoleView.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mConsoleView.Name = "mConsoleView";
         this.mConsoleView.TabIndex = 0;
         //
         // FormConsole
         //
         this.ClientSize = new System.Drawing.Size(800, 600);
         this.Controls.Add(this.mConsoleView);
         this.Name = "FormConsole";
         this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
         this.ResumeLayout(false);
      }
      #endregion
   }
}
