using EvteTo.CustomControls;

namespace VpxClient.DatastoreBrowserClient
{
   /// <summary>
   /// The file list of the datastore browser (FileView): one row per file of the folder shown,
   /// with its size, type, modification time and path, the file's info item as row tag. The list
   /// itself is a plain ListViewEx; the view fills it.
   /// </summary>
   public class FileReport : ListViewEx
   {
      public FileReport()
      {
      }
   }
}
