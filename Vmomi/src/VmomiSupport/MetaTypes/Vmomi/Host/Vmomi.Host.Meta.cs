/*
 * Builds property paths over host network configuration and the policies attached to it. Every
 * getter returns a new wrapper carrying _Provider and _Path + _Resolver + a field name.
 * NetworkInfo is the root: its collection fields return array wrappers, and the rest lead into DNS
 * and route wrappers. NetworkPolicy groups security, teaming, offload and traffic-shaping parts;
 * its teaming part nests failure criteria and NIC ordering one level further down. Port group
 * specifications and computed policies return NetworkPolicy, so chains that start at a port group
 * continue here.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Host {

   // Host.NetworkInfo
   public class NetworkInfo : DynamicData {

      internal NetworkInfo(System.Type pt, string pp) : base(pt, pp) {
      }

      // Properties
      public static NetworkInfo PropertyPath {
         // Entry point for chains across the host networking fields below; the empty path means
         // every result starts with a single field segment.
         get { return new NetworkInfo(MirroredType, ""); }
      }

      /// <summary>
      /// Returns the VirtualSwitchArray container under "vswitch" rather than a leaf.
      /// </summary>
      public VirtualSwitchArray Vswitch {
         get { return new VirtualSwitchArray(
            _Provider, _Path + _Resolver + "vswitch"); }
      }

      public PortGroupArray Portgroup {
         get { return new PortGroupArray(
            _Provider, _Path + _Resolver + "portgroup"); }
      }

      /// <summary>
      /// From the root, Pnic[nic].Device builds _Resolver + "pnic" + QK(nic.Key) + _Resolver +
      /// "device", using PhysicalNicArray's indexer.
      /// </summary>
      public PhysicalNicArray Pnic {
         get { return new PhysicalNicArray(
            _Provider, _Path + _Resolver + "pnic"); }
      }

      public VirtualNicArray Vnic {
         get { return new VirtualNicArray(
            _Provider, _Path + _Resolver + "vnic"); }
      }

      /// <summary>
      /// Shares VirtualNicArray with Vnic; only the literal "consoleVnic" sets the two paths apart,
      /// because the returned type is the same.
      /// </summary>
      public VirtualNicArray ConsoleVnic {
         get { return new VirtualNicArray(
            _Provider, _Path + _Resolver + "consoleVnic"); }
      }

      public DnsConfig DnsConfig {
         get { return new DnsConfig(
            _Provider, _Path + _Resolver + "dnsConfig"); }
      }

      public IpRouteConfig IpRouteConfig {
         get { return new IpRouteConfig(
            _Provider, _Path + _Resolver + "ipRouteConfig"); }
      }

      /// <summary>
      /// Same wrapper type as IpRouteConfig; the "consoleIpRouteConfig" literal alone makes the
      /// path different.
      /// </summary>
      public IpRouteConfig ConsoleIpRouteConfig {
         get { return new IpRouteConfig(
            _Provider, _Path + _Resolver + "consoleIpRouteConfig"); }
      }

      /// <summary>
      /// PropertyPath reads this field; static initializers run before the first static access, so
      /// the later declaration is fine.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Vmomi.Host.NetworkInfo);
   }

   // Host.NetworkPolicy
   public class NetworkPolicy : DynamicData {

      internal NetworkPolicy(System.Type pt, string pp) : base(pt, pp) {
      }

      // Host.NetworkPolicy.SecurityPolicy
      public class SecurityPolicy : DynamicData {

         internal SecurityPolicy(System.Type pt, string pp) : base(pt, pp) {
         }

         // Properties
         public static NetworkPolicy.SecurityPolicy PropertyPath {
            get { return new NetworkPolicy.SecurityPolicy(MirroredType, ""); }
         }
         /// <summary>
         /// From NetworkPolicy.PropertyPath, Security.AllowPromiscuous builds _Resolver +
         /// "security" + _Resolver + "allowPromiscuous".
         /// </summary>
         public VirtualInfrastructure.PropertyPath AllowPromiscuous {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "allowPromiscuous"); }
         }
         public VirtualInfrastructure.PropertyPath MacChanges {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "macChanges"); }
         }
         public VirtualInfrastructure.PropertyPath ForgedTransmits {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "forgedTransmits"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.NetworkPolicy.SecurityPolicy);
      }

      // Host.NetworkPolicy.TrafficShapingPolicy
      public class TrafficShapingPolicy : DynamicData {

         internal TrafficShapingPolicy(System.Type pt, string pp) : base(pt, pp) {
         }

         // Properties
         public static NetworkPolicy.TrafficShapingPolicy PropertyPath {
            get { return new NetworkPolicy.TrafficShapingPolicy(MirroredType, ""); }
         }
         /// <summary>
         /// In this code it is reached from NetworkPolicy under the literal "shapingPolicy"; the
         /// literal, not the class name, decides the segment.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Enabled {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "enabled"); }
         }
         public VirtualInfrastructure.PropertyPath AverageBandwidth {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "averageBandwidth"); }
         }
         public VirtualInfrastructure.PropertyPath PeakBandwidth {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "peakBandwidth"); }
         }
         public VirtualInfrastructure.PropertyPath BurstSize {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "burstSize"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.NetworkPolicy.TrafficShapingPolicy);
      }

      // Host.NetworkPolicy.NicFailureCriteria
      public class NicFailureCriteria : DynamicData {

         internal NicFailureCriteria(System.Type pt, string pp) : base(pt, pp) {
         }

         // Properties
         public static NetworkPolicy.NicFailureCriteria PropertyPath {
            get { return new NetworkPolicy.NicFailureCriteria(MirroredType, ""); }
         }
         /// <summary>
         /// In this code the only route here is NicTeaming.FailureCriteria, so full paths begin
         /// _Resolver + "nicTeaming" + _Resolver + "failureCriteria".
         /// </summary>
         public VirtualInfrastructure.PropertyPath CheckSpeed {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "checkSpeed"); }
         }
         public VirtualInfrastructure.PropertyPath Speed {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "speed"); }
         }
         public VirtualInfrastructure.PropertyPath CheckDuplex {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "checkDuplex"); }
         }
         public VirtualInfrastructure.PropertyPath FullDuplex {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "fullDuplex"); }
         }
         public VirtualInfrastructure.PropertyPath CheckErrorPercent {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "checkErrorPercent"); }
         }
         public VirtualInfrastructure.PropertyPath Percentage {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "percentage"); }
         }
         public VirtualInfrastructure.PropertyPath CheckBeacon {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "checkBeacon"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.NetworkPolicy.NicFailureCriteria);
      }

      // Host.NetworkPolicy.NicOrderPolicy
      public class NicOrderPolicy : DynamicData {

         internal NicOrderPolicy(System.Type pt, string pp) : base(pt, pp) {
         }

         // Properties
         public static NetworkPolicy.NicOrderPolicy PropertyPath {
            get { return new NetworkPolicy.NicOrderPolicy(MirroredType, ""); }
         }
         /// <summary>
         /// The active and standby lists are StringArray wrappers, each under its own literal
         /// beneath "nicOrder".
         /// </summary>
         public StringArray ActiveNic {
            get { return new StringArray(
               _Provider, _Path + _Resolver + "activeNic"); }
         }
         public StringArray StandbyNic {
            get { return new StringArray(
               _Provider, _Path + _Resolver + "standbyNic"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.NetworkPolicy.NicOrderPolicy);
      }

      // Host.NetworkPolicy.NicTeamingPolicy
      public class NicTeamingPolicy : DynamicData {

         internal NicTeamingPolicy(System.Type pt, string pp) : base(pt, pp) {
         }

         // Properties
         public static NetworkPolicy.NicTeamingPolicy PropertyPath {
            get { return new NetworkPolicy.NicTeamingPolicy(MirroredType, ""); }
         }
         public VirtualInfrastructure.PropertyPath Policy {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "policy"); }
         }
         public VirtualInfrastructure.PropertyPath ReversePolicy {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "reversePolicy"); }
         }
         public VirtualInfrastructure.PropertyPath NotifySwitches {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "notifySwitches"); }
         }
         public VirtualInfrastructure.PropertyPath RollingOrder {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "rollingOrder"); }
         }

         /// <summary>
         /// FailureCriteria and NicOrder are the only getters in NicTeamingPolicy that return
         /// wrappers; the other four are leaves.
         /// </summary>
         public NetworkPolicy.NicFailureCriteria FailureCriteria {
            get { return new NetworkPolicy.NicFailureCriteria(
               _Provider, _Path + _Resolver + "failureCriteria"); }
         }
         public NetworkPolicy.NicOrderPolicy NicOrder {
            get { return new NetworkPolicy.NicOrderPolicy(
               _Provider, _Path + _Resolver + "nicOrder"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.NetworkPolicy.NicTeamingPolicy);
      }

      // Properties
      public static NetworkPolicy PropertyPath {
         get { return new NetworkPolicy(MirroredType, ""); }
      }

      /// <summary>
      /// The unqualified SecurityPolicy resolves to the nested NetworkPolicy.SecurityPolicy because
      /// this code is inside NetworkPolicy.
      /// </summary>
      public SecurityPolicy Security {
         get { return new SecurityPolicy(
            _Provider, _Path + _Resolver + "security"); }
      }

      public NicTeamingPolicy NicTeaming {
         get { return new NicTeamingPolicy(
            _Provider, _Path + _Resolver + "nicTeaming"); }
      }

      // Host.NetOffloadCapabilities
      public NetOffloadCapabilities OffloadPolicy {
         // Returns a NetOffloadCapabilities wrapper under "offloadPolicy"; the path segment comes
         // from the literal, not from the type name.
         get { return new NetOffloadCapabilities(
            _Provider, _Path + _Resolver + "offloadPolicy"); }
      }

      public TrafficShapingPolicy ShapingPolicy {
         get { return new TrafficShapingPolicy(
            _Provider, _Path + _Resolver + "shapingPolicy"); }
      }

      private static System.Type MirroredType = typeof(global::Vmomi.Host.NetworkPolicy);
   }
}
