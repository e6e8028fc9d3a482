using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;


namespace VpxClient.Maps
{
   /// <summary>
   /// Derives from AxHost only to reach its protected static GetIPictureDispFromPicture. The static
   /// call needs no instance.
   /// </summary>
   public class PictureDispatchRetriever : AxHost
   {
      public PictureDispatchRetriever() : base("")
      {
      }

      /// <summary>
      /// Wraps a GDI+ Image as an OLE IPictureDisp for COM callers.
      /// </summary>
      public static object GetPictureDispatchInterface(Image img)
      {
         try
         {
            return AxHost.GetIPictureDispFromPicture(img);
         }
         catch (System.NotImplementedException)
         {
            // Mono has no OLE pictures; the graph control takes the Image itself.
            return img;
         }
      }
   }
}
