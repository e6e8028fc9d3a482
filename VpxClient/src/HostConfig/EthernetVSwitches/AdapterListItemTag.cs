using Vim = Vmomi.Host;

namespace VpxClient.HostConfig.EthernetVSwitches
{
   /// <summary>
   /// A convenience class to hold the tag member variable of the
   /// .NET ManagedObjectReferenceType for the adapter list.
   /// </summary>
   public class AdapterListItemTag
   {
      /// <summary>
      /// There is no constructor, so every field starts null until the code that builds the list
      /// entry fills it in.
      /// </summary>
      public Vim.PhysicalNic mNic;
      public string mStatus;
      public string mConfiguredSpeed;
      public string mActualSpeed;
      public string mNetworks;
   }
}
