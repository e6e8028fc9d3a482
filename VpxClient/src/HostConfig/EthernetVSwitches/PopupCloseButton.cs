/*
 * A button that lets the base class paint, then covers its face with the parent's background and
 * draws a two-pixel black X, so it appears as a bare close mark.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient.HostConfig.EthernetVSwitches
{
   public class PopupCloseButton : Button
   {
      public PopupCloseButton()
      {
      }

      protected override void OnPaint(PaintEventArgs e)
      {
         base.OnPaint(e);

         Graphics g = e.Graphics;
         Pen myPen = new Pen(Color.Black, 2);
         // Painting requires a parent control; with none, this line throws.
         SolidBrush brush = new SolidBrush(this.Parent.BackColor);
         g.FillRectangle(brush, ClientRectangle);
         // Width minus one is the last pixel column, so each diagonal ends inside the client area.
         g.DrawLine(myPen, 0, 0, 
            ClientRectangle.Width - 1, 
            ClientRectangle.Height - 1);
         g.DrawLine(myPen, ClientRectangle.Width - 1, 0, 0, 
            ClientRectangle.Height - 1);
         myPen.Dispose();
         brush.Dispose();
      }
   }
}
