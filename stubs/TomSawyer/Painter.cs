// Part of the stand-in for the outside graph-drawing library the Maps views use: the plain drawing
// shared by the editor control, its printing and image export, and the overview window. Nodes are
// their pictures (or outlined circles), edges straight lines, labels plain text.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TomSawyer
{
   /// <summary>
   /// Maps logical units (y up) to pixels: the logical point (CenterX, CenterY) sits in the middle
   /// of a Width by Height area, scaled by Zoom.
   /// </summary>
   internal class Viewport
   {
      internal double CenterX;
      internal double CenterY;
      internal double Zoom = 1;
      internal int Width;
      internal int Height;

      internal PointF ToScreen(double x, double y)
      {
         return new PointF((float)((x - CenterX) * Zoom + Width / 2.0), (float)(Height / 2.0 - (y - CenterY) * Zoom));
      }

      internal TSPoint ToLogical(PointF p)
      {
         return new TSPoint((p.X - Width / 2.0) / Zoom + CenterX, (Height / 2.0 - p.Y) / Zoom + CenterY);
      }

      /// <summary>A viewport showing rect whole in a width by height area, at most at maxZoom.</summary>
      internal static Viewport Fit(TSRect rect, int width, int height, double maxZoom)
      {
         Viewport v = new Viewport();
         v.Width = width;
         v.Height = height;
         v.CenterX = (rect.left + rect.right) / 2;
         v.CenterY = (rect.top + rect.bottom) / 2;
         double zoom = maxZoom;
         if (rect.width > 0)
         {
            zoom = Math.Min(zoom, width / rect.width);
         }
         if (rect.height > 0)
         {
            zoom = Math.Min(zoom, height / rect.height);
         }
         v.Zoom = zoom;
         return v;
      }
   }

   internal static class Painter
   {
      /// <summary>Room kept below a node for its label, in logical units.</summary>
      internal const double LabelHeight = 14;
      /// <summary>Space around the nodes in a bounding rectangle, in logical units.</summary>
      internal const double Margin = 10;

      internal static RectangleF NodeRect(TSDNode node, Viewport v)
      {
         PointF c = v.ToScreen(node.X, node.Y);
         float w = (float)(node.width * v.Zoom), h = (float)(node.height * v.Zoom);
         return new RectangleF(c.X - w / 2, c.Y - h / 2, w, h);
      }

      /// <summary>A label's width at zoom 1, in logical units.</summary>
      internal static double LabelWidth(TSNodeLabel label)
      {
         return TextRenderer.MeasureText(label.name ?? "", Control.DefaultFont).Width;
      }

      internal static RectangleF LabelRect(TSNodeLabel label, RectangleF node, Font font)
      {
         Size size = TextRenderer.MeasureText(label.name ?? "", font);
         int col = label.region % 3, row = label.region / 3;
         float x = col == 0 ? node.Left - size.Width : col == 1 ? node.Left + (node.Width - size.Width) / 2 : node.Right;
         float y = row == 0 ? node.Top - size.Height : row == 1 ? node.Top + (node.Height - size.Height) / 2 : node.Bottom;
         return new RectangleF(x, y, size.Width, size.Height);
      }

      private static Color ToColor(int rgb)
      {
         return Color.FromArgb(255, (rgb >> 16) & 0xFF, (rgb >> 8) & 0xFF, rgb & 0xFF);
      }

      private static bool Shown(TSDNode node, TSGraph graph)
      {
         return node != null && node.Graph == graph && !node.Hidden;
      }

      internal static void Draw(Graphics g, TSGraph graph, Viewport v, Font font, bool withLabels)
      {
         foreach (TSDEdge edge in graph.Edges)
         {
            if (Shown(edge.fromNode, graph) && Shown(edge.toNode, graph))
            {
               TSEdgeView view = ((TSEdge)edge).View;
               using (Pen pen = new Pen(ToColor(view != null ? view.Color : new TSEdgeView().Color)))
               {
                  g.DrawLine(pen, v.ToScreen(edge.fromNode.X, edge.fromNode.Y), v.ToScreen(edge.toNode.X, edge.toNode.Y));
               }
            }
         }
         foreach (TSNode node in graph.nodeList)
         {
            RectangleF r = NodeRect(node, v);
            Image picture = node.View != null ? node.View.Picture : null;
            if (picture != null)
            {
               g.DrawImage(picture, r);
            }
            else
            {
               g.FillEllipse(Brushes.White, r);
               g.DrawEllipse(Pens.Gray, r);
            }
            if (withLabels)
            {
               foreach (TSNodeLabel label in node.labelList)
               {
                  if (!string.IsNullOrEmpty(label.name))
                  {
                     g.DrawString(label.name, font, Brushes.Black, LabelRect(label, r, font).Location);
                  }
               }
            }
         }
      }

      /// <summary>The shown node or label under p (pixels), labels first; null for none.</summary>
      internal static TSGraphObject HitTest(TSGraph graph, Viewport v, PointF p, Font font)
      {
         TSGraphObject hit = null;
         foreach (TSNode node in graph.nodeList)
         {
            RectangleF r = NodeRect(node, v);
            foreach (TSNodeLabel label in node.labelList)
            {
               if (!string.IsNullOrEmpty(label.name) && LabelRect(label, r, font).Contains(p))
               {
                  return label;
               }
            }
            if (r.Contains(p))
            {
               hit = node;
            }
         }
         return hit;
      }
   }
}
