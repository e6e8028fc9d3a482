/*
 * A user control holding a node context menu whose first item raises DeleteEvent when clicked;
 * callers open the menu with ShowNodeMenu.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace VpxClient.Maps
{
   /// <summary>
   /// Summary description for ContextMenus.
   /// </summary>
   public class ContextMenus : System.Windows.Forms.UserControl
   {
      private System.Windows.Forms.ContextMenu mNodeMenu;
      private System.Windows.Forms.MenuItem mNodeMenu1;
      private System.Windows.Forms.MenuItem mNodeMenu2;

      public event EventHandlerDelete DeleteEvent;
      public delegate void EventHandlerDelete();                 

      private System.ComponentModel.Container components = null;

      public ContextMenus()
      {
         InitializeComponent();
      }
      public void ShowNodeMenu(Point pt)
      {
         // The point is taken as screen coordinates and converted to this control's client space,
         // which ContextMenu.Show expects relative to the control passed.
         mNodeMenu.Show(this, base.PointToClient(pt));
      }
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               // Subscribers are dropped together with the components so the disposed control
               // holds no handler references.
               DeleteEvent = null;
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
         this.mNodeMenu = new System.Windows.Forms.ContextMenu();
         this.mNodeMenu1 = new System.Windows.Forms.MenuItem();
         this.mNodeMenu2 = new System.Windows.Forms.MenuItem();
         this.mNodeMenu.MenuItems.AddRange(
            new System.Windows.Forms.MenuItem[] {this.mNodeMenu1,
                                                                                 this.mNodeMenu2});
         this.mNodeMenu1.Index = 0;
         this.mNodeMenu1.Text = "RemoveNode";
         this.mNodeMenu1.Click += new System.EventHandler(this.mNodeMenu1_Click);
         this.mNodeMenu2.Index = 1;
         this.mNodeMenu2.Text = "DoStuff2";
         this.Name = "ContextMenus";
         this.Size = new System.Drawing.Size(144, -11);
      }
      #endregion
      private void mNodeMenu1_Click(object sender, EventArgs e)
      {
         // Raised with no arguments; listeners must already know which node the menu was opened
         // for.
         if ( null != DeleteEvent)
            DeleteEvent();
      }                  
   }
}
