using EvteTo.CustomControls;

namespace VpxClient.VMMigration
{
   /// <summary>
   /// The datastore list of the migration and VM wizards (UserControlDatastores): one row per
   /// datastore with its capacity, free space, type and access, the DatastoreInfo as row tag.
   /// The list itself is a plain ListViewEx; the control fills it.
   /// </summary>
   public class ListViewExDatastores : ListViewEx
   {
      public ListViewExDatastores()
      {
      }
   }
}
