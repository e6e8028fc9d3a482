/*
 * Thin WebClient wrappers: Request returns a URL's body decoded as ASCII text, and Download saves
 * a URL's content to a file. Errors from WebClient propagate to the caller.
 */
using System.Net ;
using System.Text ;

namespace VpxClient.Common.Util
{
   public class Web
   {
      public static string Request( string url )
      {
         byte[] responseBytes = new byte[8192];
         WebClient client = new WebClient();
         responseBytes = client.DownloadData( url );
         return Encoding.ASCII.GetString( responseBytes, 0, responseBytes.Length );
      }

      public static void Download( string url, string fileName )
      {
         WebClient client = new WebClient();
         client.DownloadFile( url, fileName );
      }


   }

}
