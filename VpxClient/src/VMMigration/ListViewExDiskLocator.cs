using EvteTo.CustomControls;

namespace VpxClient.VMMigration
{
   /// <summary>
   /// The file list of the advanced datastore choice (UserControlDiskLocator): one row per file
   /// of the machine, whose datastore column is edited in place with a combo box of the
   /// datastores. The list itself is a plain ListViewEx; the control fills it.
   /// </summary>
   public class ListViewExDiskLocator : ListViewEx
   {
      public ListViewExDiskLocator()
      {
      }
   }
}
