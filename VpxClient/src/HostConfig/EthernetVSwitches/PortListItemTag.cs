using Vim = Vmomi.Host;

namespace VpxClient.HostConfig.EthernetVSwitches
{
   /// <summary>
   /// A convenience class to hold the tag member variable of the
   /// .NET ManagedObjectReferenceType for the network port list.
   /// </summary>
   public class PortListItemTag
   {
      public Util.PortGroupType mType;
      public Vim.NetworkPolicy mPolicy;
      public Vim.PortGroup mPortGroup;
      public Vim.VirtualNic mVNic;
      /// <summary>
      /// The constructor does not set this, so it stays null until a caller assigns it.
      /// </summary>
      public Vim.NetOffloadCapabilities mNetOffloadCaps;
      public Vim.VirtualSwitch mVSwitch;
      public string mPortGroupName;

      public PortListItemTag (Util.PortGroupType type,
                 Vim.NetworkPolicy policy,
                 Vim.PortGroup portGroup,
                 Vim.VirtualNic vnic,
                 Vim.VirtualSwitch vSwitch)
      {
         mType = type;
         mPolicy = policy;
         mPortGroup = portGroup;
         mVNic = vnic;
         mVSwitch = vSwitch;
         // The name is copied only when a port group is given, so mPortGroupName stays null
         // otherwise; a given port group must carry a non-null Spec.
         if (portGroup != null) {
            mPortGroupName = portGroup.Spec.Name;
         }
      }

   }
}
