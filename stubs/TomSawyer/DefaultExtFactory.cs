// Stand-in for the default view factory of the outside graph-drawing library (namespace
// TSEDefaultExtFactoryLib): a node view that shows a picture and an edge view with a colour.
// Only the members the Maps views call.
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TomSawyer;

namespace TSEDefaultExtFactoryLib
{
   public enum TSEArrowHeadStyle { TSE_ARROWHEAD_NONE }

   /// <summary>
   /// A node drawn as a picture stretched over the node. The picture comes as an Image or an OLE
   /// picture object, or from an image file; a file that is not there leaves the plain circle.
   /// </summary>
   public class TSEPictureTextView : TSNodeView
   {
      private Image mPicture;

      public bool resizable;
      public bool preserveAspectRatio;

      internal override Image Picture
      {
         get { return mPicture; }
      }

      public void loadPictureFromDispatch(object picture, int index, TSFactory factory)
      {
         mPicture = picture as Image;
         if (mPicture == null && picture != null)
         {
            mPicture = PictureConverter.ToImage(picture);
         }
      }

      public void loadPictureFromFile(string fileName, int index, TSFactory factory, bool transparent)
      {
         mPicture = File.Exists(fileName) ? Image.FromFile(fileName) : null;
      }

      /// <summary>Reaches AxHost's protected conversion of an OLE picture to an Image.</summary>
      private class PictureConverter : AxHost
      {
         private PictureConverter() : base("")
         {
         }

         internal static Image ToImage(object picture)
         {
            return GetPictureFromIPictureDisp(picture);
         }
      }
   }

   /// <summary>An edge drawn as a line of colour (0xRRGGBB).</summary>
   public class TSEPropertyEdgeView : TSEdgeView
   {
      public int color;
      public TSEArrowHeadStyle arrowHeadStyle;

      internal override int Color
      {
         get { return color; }
      }
   }
}
