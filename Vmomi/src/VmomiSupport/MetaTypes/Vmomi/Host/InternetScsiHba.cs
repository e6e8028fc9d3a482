using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Host
{
   /// <summary>
   /// Represents or contains the InternetScsiHba data object type.
   /// </summary>
   public class InternetScsiHba : HostBusAdapter
   {
      #region Constructors
      /// <summary>
      /// The first argument is used as the provider and the second as the path prefix. Child
      /// accessors join the path with _Resolver and the child's wire name, so an empty prefix, as
      /// the static root passes, starts a path at the object itself. The DiscoveryCapabilities_,
      /// DiscoveryProperties_, AuthenticationCapabilities_ and AuthenticationProperties_ members
      /// carry a trailing underscore because C# forbids a member from sharing a name with a nested
      /// type of the same class.
      /// </summary>
      internal InternetScsiHba(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Public static PropertyPath's
   
      /// <summary>
      /// Using this as the root, any property paths that you build will have an
      /// instance specifier of 0
      /// </summary>
      public static global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba PropertyPath { get { return new InternetScsiHba(MirroredType, ""); } }
      #endregion
   
      #region Paths to children
   
      /// <summary>
      /// Property path to the isSoftwareBased property of the InternetScsiHba data
      /// object
      /// </summary>
      public PropertyPath IsSoftwareBased { get { return new PropertyPath(_Provider, _Path + _Resolver + "isSoftwareBased"); } }
      /// <summary>
      /// Property path to the discoveryCapabilities property of the InternetScsiHba
      /// data object
      /// </summary>
      public global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.DiscoveryCapabilities DiscoveryCapabilities_ { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.DiscoveryCapabilities(_Provider, _Path + _Resolver + "discoveryCapabilities"); } }
      /// <summary>
      /// Property path to the discoveryProperties property of the InternetScsiHba
      /// data object
      /// </summary>
      public global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.DiscoveryProperties DiscoveryProperties_ { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.DiscoveryProperties(_Provider, _Path + _Resolver + "discoveryProperties"); } }
      /// <summary>
      /// Property path to the authenticationCapabilities property of the
      /// InternetScsiHba data object
      /// </summary>
      public global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.AuthenticationCapabilities AuthenticationCapabilities_ { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.AuthenticationCapabilities(_Provider, _Path + _Resolver + "authenticationCapabilities"); } }
      /// <summary>
      /// Property path to the authenticationProperties property of the
      /// InternetScsiHba data object
      /// </summary>
      public global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.AuthenticationProperties AuthenticationProperties_ { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.AuthenticationProperties(_Provider, _Path + _Resolver + "authenticationProperties"); } }
      /// <summary>
      /// Property path to the ipCapabilities property of the InternetScsiHba data
      /// object
      /// </summary>
      public global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.IPCapabilities IpCapabilities { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.IPCapabilities(_Provider, _Path + _Resolver + "ipCapabilities"); } }
      /// <summary>
      /// Property path to the ipProperties property of the InternetScsiHba data
      /// object
      /// </summary>
      public global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.IPProperties IpProperties { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.IPProperties(_Provider, _Path + _Resolver + "ipProperties"); } }
      /// <summary>
      /// Property path to the iScsiName property of the InternetScsiHba data object
      /// </summary>
      public PropertyPath IScsiName { get { return new PropertyPath(_Provider, _Path + _Resolver + "iScsiName"); } }
      /// <summary>
      /// Property path to the iScsiAlias property of the InternetScsiHba data
      /// object
      /// </summary>
      public PropertyPath IScsiAlias { get { return new PropertyPath(_Provider, _Path + _Resolver + "iScsiAlias"); } }
      /// <summary>
      /// Property path to the configuredSendTarget property of the InternetScsiHba
      /// data object
      /// </summary>
      public PropertyPath ConfiguredSendTarget { get { return new PropertyPath(_Provider, _Path + _Resolver + "configuredSendTarget"); } }
      /// <summary>
      /// Property path to the configuredStaticTarget property of the
      /// InternetScsiHba data object
      /// </summary>
      public PropertyPath ConfiguredStaticTarget { get { return new PropertyPath(_Provider, _Path + _Resolver + "configuredStaticTarget"); } }
      /// <summary>
      /// Property path to the maxSpeedMb property of the InternetScsiHba data
      /// object
      /// </summary>
      public PropertyPath MaxSpeedMb { get { return new PropertyPath(_Provider, _Path + _Resolver + "maxSpeedMb"); } }
      /// <summary>
      /// Property path to the currentSpeedMb property of the InternetScsiHba data
      /// object
      /// </summary>
      public PropertyPath CurrentSpeedMb { get { return new PropertyPath(_Provider, _Path + _Resolver + "currentSpeedMb"); } }
      #endregion
   
      #region Mirrored type
   
      /// <summary>
      /// The root PropertyPath reads this field each time it is called rather than copying it, so
      /// the static initializer has always run before any root path is built. Nested types declare
      /// their own private field of the same name, which hides this one inside them.
      /// </summary>
      private static Type MirroredType = typeof(global::Vmomi.Host.InternetScsiHba);
      #endregion

      /// <summary>
      /// Represents or contains the InternetScsiHba.DiscoveryCapabilities data
      /// object type.
      /// </summary>
      public class DiscoveryCapabilities : DynamicData
      {
         #region Constructors
         /// <summary>
         /// The root path passes an empty string here. Every child path is then the resolver
         /// separator followed by the child's name.
         /// </summary>
         internal DiscoveryCapabilities(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.DiscoveryCapabilities PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.DiscoveryCapabilities(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the iSnsDiscoverySettable property of the
         /// InternetScsiHba.DiscoveryCapabilities data object
         /// </summary>
         public PropertyPath ISnsDiscoverySettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "iSnsDiscoverySettable"); } }
         /// <summary>
         /// Property path to the slpDiscoverySettable property of the
         /// InternetScsiHba.DiscoveryCapabilities data object
         /// </summary>
         public PropertyPath SlpDiscoverySettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "slpDiscoverySettable"); } }
         /// <summary>
         /// Property path to the staticTargetDiscoverySettable property of the
         /// InternetScsiHba.DiscoveryCapabilities data object
         /// </summary>
         public PropertyPath StaticTargetDiscoverySettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "staticTargetDiscoverySettable"); } }
         /// <summary>
         /// Property path to the sendTargetsDiscoverySettable property of the
         /// InternetScsiHba.DiscoveryCapabilities data object
         /// </summary>
         public PropertyPath SendTargetsDiscoverySettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "sendTargetsDiscoverySettable"); } }
         #endregion
      
         #region Mirrored type
      
         /// <summary>
         /// This field hides the outer InternetScsiHba field inside this class. Deleting it would
         /// make this class's root path silently describe the adapter type instead.
         /// </summary>
         private static Type MirroredType = typeof(global::Vmomi.Host.InternetScsiHba.DiscoveryCapabilities);
         #endregion
      }

      /// <summary>
      /// Server settings for discovering iSCSI devices
      /// </summary>
      public class DiscoveryProperties : DynamicData
      {
         #region Constructors
         internal DiscoveryProperties(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.DiscoveryProperties PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.DiscoveryProperties(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the iSnsDiscoveryEnabled property of the
         /// InternetScsiHba.DiscoveryProperties data object
         /// </summary>
         public PropertyPath ISnsDiscoveryEnabled { get { return new PropertyPath(_Provider, _Path + _Resolver + "iSnsDiscoveryEnabled"); } }
         /// <summary>
         /// Property path to the iSnsDiscoveryMethod property of the
         /// InternetScsiHba.DiscoveryProperties data object
         /// </summary>
         public PropertyPath ISnsDiscoveryMethod_ { get { return new PropertyPath(_Provider, _Path + _Resolver + "iSnsDiscoveryMethod"); } }
         /// <summary>
         /// Property path to the iSnsHost property of the
         /// InternetScsiHba.DiscoveryProperties data object
         /// </summary>
         public PropertyPath ISnsHost { get { return new PropertyPath(_Provider, _Path + _Resolver + "iSnsHost"); } }
         /// <summary>
         /// Property path to the slpDiscoveryEnabled property of the
         /// InternetScsiHba.DiscoveryProperties data object
         /// </summary>
         public PropertyPath SlpDiscoveryEnabled { get { return new PropertyPath(_Provider, _Path + _Resolver + "slpDiscoveryEnabled"); } }
         /// <summary>
         /// Property path to the slpDiscoveryMethod property of the
         /// InternetScsiHba.DiscoveryProperties data object
         /// </summary>
         public PropertyPath SlpDiscoveryMethod_ { get { return new PropertyPath(_Provider, _Path + _Resolver + "slpDiscoveryMethod"); } }
         /// <summary>
         /// Property path to the slpHost property of the
         /// InternetScsiHba.DiscoveryProperties data object
         /// </summary>
         public PropertyPath SlpHost { get { return new PropertyPath(_Provider, _Path + _Resolver + "slpHost"); } }
         /// <summary>
         /// Property path to the staticTargetDiscoveryEnabled property of the
         /// InternetScsiHba.DiscoveryProperties data object
         /// </summary>
         public PropertyPath StaticTargetDiscoveryEnabled { get { return new PropertyPath(_Provider, _Path + _Resolver + "staticTargetDiscoveryEnabled"); } }
         /// <summary>
         /// Property path to the sendTargetsDiscoveryEnabled property of the
         /// InternetScsiHba.DiscoveryProperties data object
         /// </summary>
         public PropertyPath SendTargetsDiscoveryEnabled { get { return new PropertyPath(_Provider, _Path + _Resolver + "sendTargetsDiscoveryEnabled"); } }
         #endregion
      
         #region Mirrored type
      
         /// <summary>
         /// This field hides the outer field of the same name, so the root path built here is typed
         /// as DiscoveryProperties and not as the adapter.
         /// </summary>
         private static Type MirroredType = typeof(global::Vmomi.Host.InternetScsiHba.DiscoveryProperties);
         #endregion
      }

      /// <summary>
      /// Represents or contains the
      /// InternetScsiHba.AuthenticationCapabilities data object type.
      /// </summary>
      public class AuthenticationCapabilities : DynamicData
      {
         #region Constructors
         internal AuthenticationCapabilities(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.AuthenticationCapabilities PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.AuthenticationCapabilities(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the chapAuthSettable property of the
         /// InternetScsiHba.AuthenticationCapabilities data object
         /// </summary>
         public PropertyPath ChapAuthSettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "chapAuthSettable"); } }
         /// <summary>
         /// Property path to the krb5AuthSettable property of the
         /// InternetScsiHba.AuthenticationCapabilities data object
         /// </summary>
         public PropertyPath Krb5AuthSettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "krb5AuthSettable"); } }
         /// <summary>
         /// Property path to the srpAuthSettable property of the
         /// InternetScsiHba.AuthenticationCapabilities data object
         /// </summary>
         public PropertyPath SrpAuthSettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "srpAuthSettable"); } }
         /// <summary>
         /// Property path to the spkmAuthSettable property of the
         /// InternetScsiHba.AuthenticationCapabilities data object
         /// </summary>
         public PropertyPath SpkmAuthSettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "spkmAuthSettable"); } }
         #endregion
      
         #region Mirrored type
      
         /// <summary>
         /// This field shadows the outer MirroredType. The root path of this nested type depends on
         /// it naming the nested type.
         /// </summary>
         private static Type MirroredType = typeof(global::Vmomi.Host.InternetScsiHba.AuthenticationCapabilities);
         #endregion
      }

      /// <summary>
      /// Security settings for the iSCSI initiator
      /// </summary>
      public class AuthenticationProperties : DynamicData
      {
         #region Constructors
         internal AuthenticationProperties(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.AuthenticationProperties PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.AuthenticationProperties(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the chapAuthEnabled property of the
         /// InternetScsiHba.AuthenticationProperties data object
         /// </summary>
         public PropertyPath ChapAuthEnabled { get { return new PropertyPath(_Provider, _Path + _Resolver + "chapAuthEnabled"); } }
         /// <summary>
         /// Property path to the chapName property of the
         /// InternetScsiHba.AuthenticationProperties data object
         /// </summary>
         public PropertyPath ChapName { get { return new PropertyPath(_Provider, _Path + _Resolver + "chapName"); } }
         /// <summary>
         /// Property path to the chapSecret property of the
         /// InternetScsiHba.AuthenticationProperties data object
         /// </summary>
         public PropertyPath ChapSecret { get { return new PropertyPath(_Provider, _Path + _Resolver + "chapSecret"); } }
         #endregion
      
         #region Mirrored type
      
         /// <summary>
         /// This field shadows the outer MirroredType. Removing it would change the root path's
         /// type to the enclosing adapter type.
         /// </summary>
         private static Type MirroredType = typeof(global::Vmomi.Host.InternetScsiHba.AuthenticationProperties);
         #endregion
      }

      /// <summary>
      /// Represents or contains the InternetScsiHba.IPCapabilities data object
      /// type.
      /// </summary>
      public class IPCapabilities : DynamicData
      {
         #region Constructors
         internal IPCapabilities(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.IPCapabilities PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.IPCapabilities(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the addressSettable property of the
         /// InternetScsiHba.IPCapabilities data object
         /// </summary>
         public PropertyPath AddressSettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "addressSettable"); } }
         /// <summary>
         /// Property path to the ipConfigurationMethodSettable property of the
         /// InternetScsiHba.IPCapabilities data object
         /// </summary>
         public PropertyPath IpConfigurationMethodSettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "ipConfigurationMethodSettable"); } }
         /// <summary>
         /// Property path to the subnetMaskSettable property of the
         /// InternetScsiHba.IPCapabilities data object
         /// </summary>
         public PropertyPath SubnetMaskSettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "subnetMaskSettable"); } }
         /// <summary>
         /// Property path to the defaultGatewaySettable property of the
         /// InternetScsiHba.IPCapabilities data object
         /// </summary>
         public PropertyPath DefaultGatewaySettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "defaultGatewaySettable"); } }
         /// <summary>
         /// Property path to the primaryDnsServerAddressSettable property of the
         /// InternetScsiHba.IPCapabilities data object
         /// </summary>
         public PropertyPath PrimaryDnsServerAddressSettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "primaryDnsServerAddressSettable"); } }
         /// <summary>
         /// Property path to the alternateDnsServerAddressSettable property of the
         /// InternetScsiHba.IPCapabilities data object
         /// </summary>
         public PropertyPath AlternateDnsServerAddressSettable { get { return new PropertyPath(_Provider, _Path + _Resolver + "alternateDnsServerAddressSettable"); } }
         #endregion
      
         #region Mirrored type
      
         /// <summary>
         /// This field shadows the outer MirroredType, so the nested root path is typed as
         /// IPCapabilities.
         /// </summary>
         private static Type MirroredType = typeof(global::Vmomi.Host.InternetScsiHba.IPCapabilities);
         #endregion
      }

      /// <summary>
      /// Current iSCSI IP settings
      /// </summary>
      public class IPProperties : DynamicData
      {
         #region Constructors
         internal IPProperties(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.IPProperties PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.IPProperties(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the mac property of the
         /// InternetScsiHba.IPProperties data object
         /// </summary>
         public PropertyPath Mac { get { return new PropertyPath(_Provider, _Path + _Resolver + "mac"); } }
         /// <summary>
         /// Property path to the address property of the
         /// InternetScsiHba.IPProperties data object
         /// </summary>
         public PropertyPath Address { get { return new PropertyPath(_Provider, _Path + _Resolver + "address"); } }
         /// <summary>
         /// Property path to the dhcpConfigurationEnabled property of the
         /// InternetScsiHba.IPProperties data object
         /// </summary>
         public PropertyPath DhcpConfigurationEnabled { get { return new PropertyPath(_Provider, _Path + _Resolver + "dhcpConfigurationEnabled"); } }
         /// <summary>
         /// Property path to the subnetMask property of the
         /// InternetScsiHba.IPProperties data object
         /// </summary>
         public PropertyPath SubnetMask { get { return new PropertyPath(_Provider, _Path + _Resolver + "subnetMask"); } }
         /// <summary>
         /// Property path to the defaultGateway property of the
         /// InternetScsiHba.IPProperties data object
         /// </summary>
         public PropertyPath DefaultGateway { get { return new PropertyPath(_Provider, _Path + _Resolver + "defaultGateway"); } }
         /// <summary>
         /// Property path to the primaryDnsServerAddress property of the
         /// InternetScsiHba.IPProperties data object
         /// </summary>
         public PropertyPath PrimaryDnsServerAddress { get { return new PropertyPath(_Provider, _Path + _Resolver + "primaryDnsServerAddress"); } }
         /// <summary>
         /// Property path to the alternateDnsServerAddress property of the
         /// InternetScsiHba.IPProperties data object
         /// </summary>
         public PropertyPath AlternateDnsServerAddress { get { return new PropertyPath(_Provider, _Path + _Resolver + "alternateDnsServerAddress"); } }
         #endregion
      
         #region Mirrored type
      
         /// <summary>
         /// This field shadows the outer MirroredType, so the nested root path is typed as
         /// IPProperties.
         /// </summary>
         private static Type MirroredType = typeof(global::Vmomi.Host.InternetScsiHba.IPProperties);
         #endregion
      }

      /// <summary>
      /// Represents or contains the InternetScsiHba.SendTarget data object type.
      /// </summary>
      public class SendTarget : DynamicData
      {
         #region Constructors
         internal SendTarget(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.SendTarget PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.SendTarget(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the address property of the
         /// InternetScsiHba.SendTarget data object
         /// </summary>
         public PropertyPath Address { get { return new PropertyPath(_Provider, _Path + _Resolver + "address"); } }
         /// <summary>
         /// Property path to the port property of the
         /// InternetScsiHba.SendTarget data object
         /// </summary>
         public PropertyPath Port { get { return new PropertyPath(_Provider, _Path + _Resolver + "port"); } }
         #endregion
      
         #region Mirrored type
      
         /// <summary>
         /// This field shadows the outer MirroredType, so the root path of SendTarget is typed
         /// correctly.
         /// </summary>
         private static Type MirroredType = typeof(global::Vmomi.Host.InternetScsiHba.SendTarget);
         #endregion
      }

      /// <summary>
      /// Represents or contains the InternetScsiHba.StaticTarget data object type.
      /// </summary>
      public class StaticTarget : DynamicData
      {
         #region Constructors
         internal StaticTarget(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.StaticTarget PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba.StaticTarget(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the address property of the
         /// InternetScsiHba.StaticTarget data object
         /// </summary>
         public PropertyPath Address { get { return new PropertyPath(_Provider, _Path + _Resolver + "address"); } }
         /// <summary>
         /// Property path to the port property of the
         /// InternetScsiHba.StaticTarget data object
         /// </summary>
         public PropertyPath Port { get { return new PropertyPath(_Provider, _Path + _Resolver + "port"); } }
         /// <summary>
         /// Property path to the iScsiName property of the
         /// InternetScsiHba.StaticTarget data object
         /// </summary>
         public PropertyPath IScsiName { get { return new PropertyPath(_Provider, _Path + _Resolver + "iScsiName"); } }
         #endregion
      
         #region Mirrored type
      
         /// <summary>
         /// This field shadows the outer MirroredType, so the root path of StaticTarget is typed
         /// correctly.
         /// </summary>
         private static Type MirroredType = typeof(global::Vmomi.Host.InternetScsiHba.StaticTarget);
         #endregion
      }
   }

   /// <summary>
   /// Given a managed object that is of type InternetScsiHba you can
   /// use this class to build paths to properties and methods of objects of that
   /// type.
   /// </summary>
   /// 
   public class InternetScsiHbaArray : PropertyContainer
   {
      #region Constructors
      /// <summary>
      /// This container holds a path ending at an adapter collection. Each indexer call appends a
      /// keyed segment produced by QK and returns a new adapter path object, and nothing is cached
      /// between calls.
      /// </summary>
      internal InternetScsiHbaArray(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Accessors
      /// <summary>
      /// Access the property referenced by the given property file.  When
      /// instantiated the property file is populated with meta information about
      /// the object.  The returned object can then be used to
      /// build a path to a child.
      /// </summary>
      /// 
      public global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba this[global::Vmomi.Host.InternetScsiHba key]
      {
         // The key's own Key value, not the object, becomes the index, so two adapter objects with
         // the same Key resolve to the same path. A null key throws a NullReferenceException here
         // before any path is built.
         get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.InternetScsiHba(_Provider, _Path + QK(key.Key)); }
      }
      #endregion
   }

   /// <summary>
   /// Represents or contains the IpConfig data object type.
   /// </summary>
   public class IpConfig : DynamicData
   {
      #region Constructors
      internal IpConfig(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Public static PropertyPath's
   
      /// <summary>
      /// Using this as the root, any property paths that you build will have an
      /// instance specifier of 0
      /// </summary>
      public static global::VmomiSupport.MetaTypes.Vmomi.Host.IpConfig PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.IpConfig(MirroredType, ""); } }
      #endregion
   
      #region Paths to children
   
      /// <summary>
      /// Property path to the dhcp property of the IpConfig data object
      /// </summary>
      public PropertyPath Dhcp { get { return new PropertyPath(_Provider, _Path + _Resolver + "dhcp"); } }
      /// <summary>
      /// Property path to the ipAddress property of the IpConfig data object
      /// </summary>
      public PropertyPath IpAddress { get { return new PropertyPath(_Provider, _Path + _Resolver + "ipAddress"); } }
      /// <summary>
      /// Property path to the subnetMask property of the IpConfig data object
      /// </summary>
      public PropertyPath SubnetMask { get { return new PropertyPath(_Provider, _Path + _Resolver + "subnetMask"); } }
      #endregion
   
      #region Mirrored type
   
      private static Type MirroredType = typeof(global::Vmomi.Host.IpConfig);
      #endregion
   }

   /// <summary>
   /// Represents or contains the IpRouteConfig data object type.
   /// </summary>
   public class IpRouteConfig : DynamicData
   {
      #region Constructors
      internal IpRouteConfig(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Public static PropertyPath's
   
      /// <summary>
      /// Using this as the root, any property paths that you build will have an
      /// instance specifier of 0
      /// </summary>
      public static global::VmomiSupport.MetaTypes.Vmomi.Host.IpRouteConfig PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.IpRouteConfig(MirroredType, ""); } }
      #endregion
   
      #region Paths to children
   
      /// <summary>
      /// Property path to the defaultGateway property of the IpRouteConfig data
      /// object
      /// </summary>
      public PropertyPath DefaultGateway { get { return new PropertyPath(_Provider, _Path + _Resolver + "defaultGateway"); } }
      /// <summary>
      /// Property path to the gatewayDevice property of the IpRouteConfig data
      /// object
      /// </summary>
      public PropertyPath GatewayDevice { get { return new PropertyPath(_Provider, _Path + _Resolver + "gatewayDevice"); } }
      #endregion
   
      #region Mirrored type
   
      private static Type MirroredType = typeof(global::Vmomi.Host.IpRouteConfig);
      #endregion
   }

   /// <summary>
   /// Use the LocalAccountManager to create Local User and Groups on an ESX/ESXi
   /// host. Local accounts exist only on the host that you are connected to, so
   /// only use this type once you have connected to an ESX/ESXi host.
   /// </summary>
   /// 
   public class LocalAccountManager : PropertyContainer
   {
      #region Constructors
      /// <summary>
      /// LocalAccountManager exposes no child property paths, only method names. The static
      /// MethodName fields are shared by all instances and hold the exact operation names that are
      /// sent.
      /// </summary>
      internal LocalAccountManager(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Public static PropertyPath's
   
      /// <summary>
      /// Using this as the root, any property paths that you build will have an
      /// instance specifier of 0
      /// </summary>
      public static LocalAccountManager PropertyPath { get { return new LocalAccountManager(MirroredType, ""); } }
      #endregion
   
      #region Paths to children
      #endregion 
   
      #region Paths to methods
   
      /// <summary>
      /// Method name for the CreateUser method of the LocalAccountManager data
      /// object type
      /// </summary>
      public static MethodName CreateUser = new MethodName("createUser");
      /// <summary>
      /// Method name for the UpdateUser method of the LocalAccountManager data
      /// object type
      /// </summary>
      public static MethodName UpdateUser = new MethodName("updateUser");
      /// <summary>
      /// Method name for the CreateGroup method of the LocalAccountManager data
      /// object type
      /// </summary>
      public static MethodName CreateGroup = new MethodName("createGroup");
      /// <summary>
      /// Method name for the RemoveUser method of the LocalAccountManager data
      /// object type
      /// </summary>
      public static MethodName RemoveUser = new MethodName("removeUser");
      /// <summary>
      /// Method name for the RemoveGroup method of the LocalAccountManager data
      /// object type
      /// </summary>
      public static MethodName RemoveGroup = new MethodName("removeGroup");
      /// <summary>
      /// Method name for the AssignUserToGroup method of the LocalAccountManager
      /// data object type
      /// </summary>
      public static MethodName AssignUserToGroup = new MethodName("assignUserToGroup");
      /// <summary>
      /// Method name for the UnassignUserFromGroup method of the
      /// LocalAccountManager data object type
      /// </summary>
      public static MethodName UnassignUserFromGroup = new MethodName("unassignUserFromGroup");
      #endregion
   
      #region Mirrored type
   
      /// <summary>
      /// The string values of the MethodName fields above are sent exactly as written, so their
      /// case must match the operation names the host expects.
      /// </summary>
      private static Type MirroredType = typeof(global::Vmomi.Host.LocalAccountManager);
      #endregion

      /// <summary>
      /// LocalAccountManager.AccountSpecification is used to configure an account
      /// on a managed host.
      /// </summary>
      public class AccountSpecification : DynamicData
      {
         #region Constructors
         internal AccountSpecification(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.LocalAccountManager.AccountSpecification PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.LocalAccountManager.AccountSpecification(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the id property of the
         /// LocalAccountManager.AccountSpecification data object
         /// </summary>
         public PropertyPath Id { get { return new PropertyPath(_Provider, _Path + _Resolver + "id"); } }
         /// <summary>
         /// Property path to the password property of the
         /// LocalAccountManager.AccountSpecification data object
         /// </summary>
         public PropertyPath Password { get { return new PropertyPath(_Provider, _Path + _Resolver + "password"); } }
         /// <summary>
         /// Property path to the description property of the
         /// LocalAccountManager.AccountSpecification data object
         /// </summary>
         public PropertyPath Description { get { return new PropertyPath(_Provider, _Path + _Resolver + "description"); } }
         #endregion
      
         #region Mirrored type
      
         private static Type MirroredType = typeof(global::Vmomi.Host.LocalAccountManager.AccountSpecification);
         #endregion
      }

      /// <summary>
      /// User account specification for posix-compliant systems. There is no
      /// default value for posixId, so the client must choose an ID that is unique
      /// on the target host and preferably unique in the environment.
      /// </summary>
      public class PosixAccountSpecification : LocalAccountManager.AccountSpecification
      {
         #region Constructors
         /// <summary>
         /// This class inherits the Id, Password and Description paths from AccountSpecification.
         /// Its own static PropertyPath hides the base one, so calling it through this type gives a
         /// root typed as PosixAccountSpecification.
         /// </summary>
         internal PosixAccountSpecification(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.LocalAccountManager.PosixAccountSpecification PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.LocalAccountManager.PosixAccountSpecification(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the posixId property of the
         /// LocalAccountManager.PosixAccountSpecification data object
         /// </summary>
         public PropertyPath PosixId { get { return new PropertyPath(_Provider, _Path + _Resolver + "posixId"); } }
         /// <summary>
         /// Property path to the shellAccess property of the
         /// LocalAccountManager.PosixAccountSpecification data object
         /// </summary>
         public PropertyPath ShellAccess { get { return new PropertyPath(_Provider, _Path + _Resolver + "shellAccess"); } }
         #endregion
      
         #region Mirrored type
      
         /// <summary>
         /// This field shadows both the enclosing manager's field and the base specification's
         /// field. The derived root path relies on it naming the posix type.
         /// </summary>
         private static Type MirroredType = typeof(global::Vmomi.Host.LocalAccountManager.PosixAccountSpecification);
         #endregion
      }
   }

   /// <summary>
   /// Given a managed object that is of type LocalAccountManager you can
   /// use this class to build paths to properties and methods of objects of that
   /// type.
   /// </summary>
   /// 
   public class LocalAccountManagerArray : PropertyContainer
   {
      #region Constructors
      internal LocalAccountManagerArray(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Accessors
      /// <summary>
      /// Access the property referenced by the given property file.  When
      /// instantiated the property file is populated with meta information about
      /// the object.  The returned object can then be used to
      /// build a path to a child.
      /// </summary>
      /// 
      public LocalAccountManager this[global::Vmomi.Host.LocalAccountManager key]
      {
         // Unlike the adapter, logical unit and path arrays, this indexer passes the whole managed
         // object to QK instead of a Key member. Whatever QK does with the object decides the
         // index text.
         get { return new LocalAccountManager(_Provider, _Path + QK(key)); }
      }
      #endregion
   }

   /// <summary>
   /// Use the LowLevelProvisioningManager to create and destroy virtual machine
   /// files on ESX/ESXi hosts. This interface has low flexibility. Each VM uses
   /// one of preconfigured hard disk types respectively. It's not allowed to
   /// change the hard disk assignment per destination type. This interface is
   /// obsolete and replaced by vslm.NamespaceManager which grants full customer
   /// flexibility.
   /// </summary>
   /// 
   public class LowLevelProvisioningManager : PropertyContainer
   {
      #region Constructors
      internal LowLevelProvisioningManager(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Public static PropertyPath's
   
      /// <summary>
      /// Using this as the root, any property paths that you build will have an
      /// instance specifier of 0
      /// </summary>
      public static LowLevelProvisioningManager PropertyPath { get { return new LowLevelProvisioningManager(MirroredType, ""); } }
      #endregion
   
      #region Paths to children
      #endregion 
   
      #region Paths to methods
   
      /// <summary>
      /// Method name for the CreateVm method of the LowLevelProvisioningManager
      /// data object type
      /// </summary>
      public static MethodName CreateVm = new MethodName("createVm");
      /// <summary>
      /// Method name for the DeleteVm method of the LowLevelProvisioningManager
      /// data object type
      /// </summary>
      public static MethodName DeleteVm = new MethodName("deleteVm");
      #endregion
   
      #region Mirrored type
   
      private static Type MirroredType = typeof(global::Vmomi.Host.LowLevelProvisioningManager);
      #endregion
   }

   /// <summary>
   /// Given a managed object that is of type LowLevelProvisioningManager you can
   /// use this class to build paths to properties and methods of objects of that
   /// type.
   /// </summary>
   /// 
   public class LowLevelProvisioningManagerArray : PropertyContainer
   {
      #region Constructors
      internal LowLevelProvisioningManagerArray(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Accessors
      /// <summary>
      /// Access the property referenced by the given property file.  When
      /// instantiated the property file is populated with meta information about
      /// the object.  The returned object can then be used to
      /// build a path to a child.
      /// </summary>
      /// 
      public LowLevelProvisioningManager this[global::Vmomi.Host.LowLevelProvisioningManager key]
      {
         // The whole managed object goes to QK rather than a Key member, matching the other
         // manager arrays in this file.
         get { return new LowLevelProvisioningManager(_Provider, _Path + QK(key)); }
      }
      #endregion
   }

   /// <summary>
   /// Use the MemoryManagerSystem to configure memory related properties of an
   /// ESX. Configuration of ESX memory using MemoryManagerSystem is not
   /// supported (should not be exposed on VC). However - to support Memory
   /// Balancer vDS - only the service console memory requirement may be tuned.
   /// This may result in VM count change (as VM memory is not overcommitted). To
   /// apply the new number of VMs, balancer will power off the spare VM(s). The
   /// balancer ensures that only powered down VMs will be removed.
   /// </summary>
   /// 
   public class MemoryManagerSystem : PropertyContainer
   {
      #region Constructors
      /// <summary>
      /// ConsoleReservationInfo builds a nested typed path rather than a plain PropertyPath, so
      /// callers can continue into the reservation fields.
      /// </summary>
      internal MemoryManagerSystem(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Public static PropertyPath's
   
      /// <summary>
      /// Using this as the root, any property paths that you build will have an
      /// instance specifier of 0
      /// </summary>
      public static MemoryManagerSystem PropertyPath { get { return new MemoryManagerSystem(MirroredType, ""); } }
      #endregion
   
      #region Paths to children
   
      /// <summary>
      /// Property path to the consoleReservationInfo property of the
      /// MemoryManagerSystem data object
      /// </summary>
      public MemoryManagerSystem.ServiceConsoleReservationInfo ConsoleReservationInfo { get { return new MemoryManagerSystem.ServiceConsoleReservationInfo(_Provider, _Path + _Resolver + "consoleReservationInfo"); } }
      #endregion 
   
      #region Paths to methods
   
      /// <summary>
      /// Method name for the ReconfigureServiceConsoleReservation method of the
      /// MemoryManagerSystem data object type
      /// </summary>
      public static MethodName ReconfigureServiceConsoleReservation = new MethodName("reconfigureServiceConsoleReservation");
      /// <summary>
      /// Method name for the GetConsoleReservationInfo method of the
      /// MemoryManagerSystem data object type
      /// </summary>
      public static MethodName GetConsoleReservationInfo = new MethodName("GetConsoleReservationInfo");
      #endregion
   
      #region Mirrored type
   
      /// <summary>
      /// The GetConsoleReservationInfo method name string starts with a capital letter, unlike the
      /// other method names in this file. The string is used exactly as written.
      /// </summary>
      private static Type MirroredType = typeof(global::Vmomi.Host.MemoryManagerSystem);
      #endregion

      /// <summary>
      /// Represents or contains the
      /// MemoryManagerSystem.ServiceConsoleReservationInfo data object type.
      /// </summary>
      public class ServiceConsoleReservationInfo : DynamicData
      {
         #region Constructors
         internal ServiceConsoleReservationInfo(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.MemoryManagerSystem.ServiceConsoleReservationInfo PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.MemoryManagerSystem.ServiceConsoleReservationInfo(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the serviceConsoleReservedCfg property of the
         /// MemoryManagerSystem.ServiceConsoleReservationInfo data object
         /// </summary>
         public PropertyPath ServiceConsoleReservedCfg { get { return new PropertyPath(_Provider, _Path + _Resolver + "serviceConsoleReservedCfg"); } }
         /// <summary>
         /// Property path to the serviceConsoleReserved property of the
         /// MemoryManagerSystem.ServiceConsoleReservationInfo data object
         /// </summary>
         public PropertyPath ServiceConsoleReserved { get { return new PropertyPath(_Provider, _Path + _Resolver + "serviceConsoleReserved"); } }
         /// <summary>
         /// Property path to the unreserved property of the
         /// MemoryManagerSystem.ServiceConsoleReservationInfo data object
         /// </summary>
         public PropertyPath Unreserved { get { return new PropertyPath(_Provider, _Path + _Resolver + "unreserved"); } }
         #endregion
      
         #region Mirrored type
      
         private static Type MirroredType = typeof(global::Vmomi.Host.MemoryManagerSystem.ServiceConsoleReservationInfo);
         #endregion
      }
   }

   /// <summary>
   /// Given a managed object that is of type MemoryManagerSystem you can use this
   /// class to build paths to properties and methods of objects of that type.
   /// </summary>
   /// 
   public class MemoryManagerSystemArray : PropertyContainer
   {
      #region Constructors
      internal MemoryManagerSystemArray(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Accessors
      /// <summary>
      /// Access the property referenced by the given property file.  When
      /// instantiated the property file is populated with meta information about
      /// the object.  The returned object can then be used to
      /// build a path to a child.
      /// </summary>
      /// 
      public MemoryManagerSystem this[global::Vmomi.Host.MemoryManagerSystem key]
      {
         // The whole managed object goes to QK, as in the other manager arrays. Each call returns
         // a new path object appended to this array's path.
         get { return new MemoryManagerSystem(_Provider, _Path + QK(key)); }
      }
      #endregion
   }

   /// <summary>
   /// Represents or contains the MountInfo data object type.
   /// </summary>
   public class MountInfo : DynamicData
   {
      #region Constructors
      /// <summary>
      /// AccessMode_ keeps its trailing underscore as it stands. The wire name it appends is
      /// "accessMode".
      /// </summary>
      internal MountInfo(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Public static PropertyPath's
   
      /// <summary>
      /// Using this as the root, any property paths that you build will have an
      /// instance specifier of 0
      /// </summary>
      public static global::VmomiSupport.MetaTypes.Vmomi.Host.MountInfo PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.MountInfo(MirroredType, ""); } }
      #endregion
   
      #region Paths to children
   
      /// <summary>
      /// Property path to the path property of the MountInfo data object
      /// </summary>
      public PropertyPath Path { get { return new PropertyPath(_Provider, _Path + _Resolver + "path"); } }
      /// <summary>
      /// Property path to the accessMode property of the MountInfo data object
      /// </summary>
      public PropertyPath AccessMode_ { get { return new PropertyPath(_Provider, _Path + _Resolver + "accessMode"); } }
      #endregion
   
      #region Mirrored type
   
      private static Type MirroredType = typeof(global::Vmomi.Host.MountInfo);
      #endregion
   }

   /// <summary>
   /// Represents or contains the MultipathInfo data object type.
   /// </summary>
   public class MultipathInfo : DynamicData
   {
      #region Constructors
      internal MultipathInfo(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Public static PropertyPath's
   
      /// <summary>
      /// Using this as the root, any property paths that you build will have an
      /// instance specifier of 0
      /// </summary>
      public static global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo(MirroredType, ""); } }
      #endregion
   
      #region Paths to children
   
      /// <summary>
      /// Property path to the lun property of the MultipathInfo data object
      /// </summary>
      public global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.LogicalUnitArray Lun { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.LogicalUnitArray(_Provider, _Path + _Resolver + "lun"); } }
      #endregion
   
      #region Mirrored type
   
      /// <summary>
      /// MultipathInfo.Lun returns a LogicalUnitArray, so a single unit is reached by indexing with
      /// a logical unit object whose Key forms the index.
      /// </summary>
      private static Type MirroredType = typeof(global::Vmomi.Host.MultipathInfo);
      #endregion

      /// <summary>
      /// Represents or contains the MultipathInfo.LogicalUnitPolicy data object
      /// type.
      /// </summary>
      public class LogicalUnitPolicy : DynamicData
      {
         #region Constructors
         internal LogicalUnitPolicy(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.LogicalUnitPolicy PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.LogicalUnitPolicy(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the policy property of the
         /// MultipathInfo.LogicalUnitPolicy data object
         /// </summary>
         public PropertyPath Policy { get { return new PropertyPath(_Provider, _Path + _Resolver + "policy"); } }
         #endregion
      
         #region Mirrored type
      
         private static Type MirroredType = typeof(global::Vmomi.Host.MultipathInfo.LogicalUnitPolicy);
         #endregion
      }

      /// <summary>
      /// Represents or contains the MultipathInfo.FixedLogicalUnitPolicy data
      /// object type.
      /// </summary>
      public class FixedLogicalUnitPolicy : MultipathInfo.LogicalUnitPolicy
      {
         #region Constructors
         /// <summary>
         /// FixedLogicalUnitPolicy inherits the Policy path and adds Prefer. Its static
         /// PropertyPath hides the base root so that the root is typed as the fixed policy.
         /// </summary>
         internal FixedLogicalUnitPolicy(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.FixedLogicalUnitPolicy PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.FixedLogicalUnitPolicy(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the prefer property of the
         /// MultipathInfo.FixedLogicalUnitPolicy data object
         /// </summary>
         public PropertyPath Prefer { get { return new PropertyPath(_Provider, _Path + _Resolver + "prefer"); } }
         #endregion
      
         #region Mirrored type
      
         private static Type MirroredType = typeof(global::Vmomi.Host.MultipathInfo.FixedLogicalUnitPolicy);
         #endregion
      }

      /// <summary>
      /// Represents or contains the MultipathInfo.LogicalUnit data object type.
      /// </summary>
      public class LogicalUnit : DynamicData
      {
         #region Constructors
         /// <summary>
         /// Inside this class the member named Path hides the nested type MultipathInfo.Path. That
         /// is why the PathArray and related types are spelled with the full global:: name.
         /// </summary>
         internal LogicalUnit(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.LogicalUnit PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.LogicalUnit(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the key property of the
         /// MultipathInfo.LogicalUnit data object
         /// </summary>
         public PropertyPath Key { get { return new PropertyPath(_Provider, _Path + _Resolver + "key"); } }
         /// <summary>
         /// Property path to the id property of the
         /// MultipathInfo.LogicalUnit data object
         /// </summary>
         public PropertyPath Id { get { return new PropertyPath(_Provider, _Path + _Resolver + "id"); } }
         /// <summary>
         /// Property path to the lun property of the MultipathInfo.LogicalUnit data
         /// object
         /// </summary>
         public global::VmomiSupport.MetaTypes.Vmomi.Host.ScsiLun Lun { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.ScsiLun(_Provider, _Path + _Resolver + "lun"); } }
         /// <summary>
         /// Property path to the path property of the
         /// MultipathInfo.LogicalUnit data object
         /// </summary>
         public global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.PathArray Path { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.PathArray(_Provider, _Path + _Resolver + "path"); } }
         /// <summary>
         /// Property path to the policy property of the
         /// MultipathInfo.LogicalUnit data object
         /// </summary>
         public global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.LogicalUnitPolicy Policy { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.LogicalUnitPolicy(_Provider, _Path + _Resolver + "policy"); } }
         #endregion
      
         #region Mirrored type
      
         private static Type MirroredType = typeof(global::Vmomi.Host.MultipathInfo.LogicalUnit);
         #endregion
      }

      /// <summary>
      /// Given a managed object that is of type MultipathInfo.LogicalUnit you can
      /// use this class to build paths to properties and methods of objects of
      /// that type.
      /// </summary>
      /// 
      public class LogicalUnitArray : PropertyContainer
      {
         #region Constructors
         /// <summary>
         /// Indexing uses QK on the unit's Key. A path built this way only finds an element if the
         /// host reports a unit with that Key.
         /// </summary>
         internal LogicalUnitArray(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Accessors
         /// <summary>
         /// Access the property referenced by the given property file.  When
         /// instantiated the property file is populated with meta information
         /// about the object.  The returned object can then be used to
         /// build a path to a child.
         /// </summary>
         /// 
         public global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.LogicalUnit this[global::Vmomi.Host.MultipathInfo.LogicalUnit key]
         {
            // The index comes from the logical unit's Key member, so the path is only as unique as
            // the Key values on the host. A null key throws a NullReferenceException when Key is
            // read.
            get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.LogicalUnit(_Provider, _Path + QK(key.Key)); }
         }
         #endregion
      }

      /// <summary>
      /// Represents or contains the MultipathInfo.Path data object type.
      /// </summary>
      public class Path : DynamicData
      {
         #region Constructors
         /// <summary>
         /// The Lun member here returns a LogicalUnit path. LogicalUnit's own Path member returns a
         /// PathArray, so paths can be chained back and forth without limit, and the string grows
         /// with every hop.
         /// </summary>
         internal Path(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Public static PropertyPath's
      
         /// <summary>
         /// Using this as the root, any property paths that you build will have an
         /// instance specifier of 0
         /// </summary>
         public static global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.Path PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.Path(MirroredType, ""); } }
         #endregion
      
         #region Paths to children
      
         /// <summary>
         /// Property path to the key property of the MultipathInfo.Path data object
         /// </summary>
         public PropertyPath Key { get { return new PropertyPath(_Provider, _Path + _Resolver + "key"); } }
         /// <summary>
         /// Property path to the name property of the MultipathInfo.Path data
         /// object
         /// </summary>
         public PropertyPath Name { get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); } }
         /// <summary>
         /// Property path to the pathState property of the
         /// MultipathInfo.Path data object
         /// </summary>
         public PropertyPath PathState { get { return new PropertyPath(_Provider, _Path + _Resolver + "pathState"); } }
         /// <summary>
         /// Property path to the adapter property of the
         /// MultipathInfo.Path data object
         /// </summary>
         public global::VmomiSupport.MetaTypes.Vmomi.Host.HostBusAdapter Adapter { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.HostBusAdapter(_Provider, _Path + _Resolver + "adapter"); } }
         /// <summary>
         /// Property path to the lun property of the MultipathInfo.Path data object
         /// </summary>
         public global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.LogicalUnit Lun { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.LogicalUnit(_Provider, _Path + _Resolver + "lun"); } }
         /// <summary>
         /// Property path to the transport property of the
         /// MultipathInfo.Path data object
         /// </summary>
         public global::VmomiSupport.MetaTypes.Vmomi.Host.TargetTransport Transport { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.TargetTransport(_Provider, _Path + _Resolver + "transport"); } }
         #endregion
      
         #region Mirrored type
      
         private static Type MirroredType = typeof(global::Vmomi.Host.MultipathInfo.Path);
         #endregion
      }

      /// <summary>
      /// Given a managed object that is of type MultipathInfo.Path you can use
      /// this class to build paths to properties and methods of objects of that
      /// type.
      /// </summary>
      /// 
      public class PathArray : PropertyContainer
      {
         #region Constructors
         internal PathArray(Type pt, string pp) : base(pt, pp) {}
         #endregion
      
         #region Accessors
         /// <summary>
         /// Access the property referenced by the given property file.  When
         /// instantiated the property file is populated with meta information
         /// about the object.  The returned object can then be used to
         /// build a path to a child.
         /// </summary>
         /// 
         public global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.Path this[global::Vmomi.Host.MultipathInfo.Path key]
         {
            // The index comes from the path's Key member rather than the whole object, so equal
            // Key values give equal paths. A null key throws a NullReferenceException when Key is
            // read.
            get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.MultipathInfo.Path(_Provider, _Path + QK(key.Key)); }
         }
         #endregion
      }
   }

   /// <summary>
   /// Represents or contains the NetCapabilities data object type.
   /// </summary>
   public class NetCapabilities : DynamicData
   {
      #region Constructors
      /// <summary>
      /// NicTeamingPolicy returns a StringArray container rather than a plain PropertyPath, so
      /// individual entries are reached through that container.
      /// </summary>
      internal NetCapabilities(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Public static PropertyPath's
   
      /// <summary>
      /// Using this as the root, any property paths that you build will have an
      /// instance specifier of 0
      /// </summary>
      public static global::VmomiSupport.MetaTypes.Vmomi.Host.NetCapabilities PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.NetCapabilities(MirroredType, ""); } }
      #endregion
   
      #region Paths to children
   
      /// <summary>
      /// Property path to the canSetPhysicalNicLinkSpeed property of the
      /// NetCapabilities data object
      /// </summary>
      public PropertyPath CanSetPhysicalNicLinkSpeed { get { return new PropertyPath(_Provider, _Path + _Resolver + "canSetPhysicalNicLinkSpeed"); } }
      /// <summary>
      /// Property path to the supportsNicTeaming property of the
      /// NetCapabilities data object
      /// </summary>
      public PropertyPath SupportsNicTeaming { get { return new PropertyPath(_Provider, _Path + _Resolver + "supportsNicTeaming"); } }
      /// <summary>
      /// Property path to the nicTeamingPolicy property of the NetCapabilities
      /// data object
      /// </summary>
      public StringArray NicTeamingPolicy { get { return new StringArray(_Provider, _Path + _Resolver + "nicTeamingPolicy"); } }
      /// <summary>
      /// Property path to the supportsVlan property of the NetCapabilities data
      /// object
      /// </summary>
      public PropertyPath SupportsVlan { get { return new PropertyPath(_Provider, _Path + _Resolver + "supportsVlan"); } }
      /// <summary>
      /// Property path to the usesServiceConsoleNic property of the
      /// NetCapabilities data object
      /// </summary>
      public PropertyPath UsesServiceConsoleNic { get { return new PropertyPath(_Provider, _Path + _Resolver + "usesServiceConsoleNic"); } }
      /// <summary>
      /// Property path to the supportsNetworkHints property of the
      /// NetCapabilities data object
      /// </summary>
      public PropertyPath SupportsNetworkHints { get { return new PropertyPath(_Provider, _Path + _Resolver + "supportsNetworkHints"); } }
      #endregion
   
      #region Mirrored type
   
      private static Type MirroredType = typeof(global::Vmomi.Host.NetCapabilities);
      #endregion
   }

   /// <summary>
   /// Represents or contains the NetOffloadCapabilities data object type.
   /// </summary>
   public class NetOffloadCapabilities : DynamicData
   {
      #region Constructors
      internal NetOffloadCapabilities(Type pt, string pp) : base(pt, pp) {}
      #endregion
   
      #region Public static PropertyPath's
   
      /// <summary>
      /// Using this as the root, any property paths that you build will have an
      /// instance specifier of 0
      /// </summary>
      public static global::VmomiSupport.MetaTypes.Vmomi.Host.NetOffloadCapabilities PropertyPath { get { return new global::VmomiSupport.MetaTypes.Vmomi.Host.NetOffloadCapabilities(MirroredType, ""); } }
      #endregion
   
      #region Paths to children
   
      /// <summary>
      /// Property path to the csumOffload property of the NetOffloadCapabilities
      /// data object
      /// </summary>
      public PropertyPath CsumOffload { get { return new PropertyPath(_Provider, _Path + _Resolver + "csumOffload"); } }
      /// <summary>
      /// Property path to the tcpSegmentation property of the
      /// NetOffloadCapabilities data object
      /// </summary>
      public PropertyPath TcpSegmentation { get { return new PropertyPath(_Provider, _Path + _Resolver + "tcpSegmentation"); } }
      /// <summary>
      /// Property path to the zeroCopyXmit property of the NetOffloadCapabilities
      /// data object
      /// </summary>
      public PropertyPath ZeroCopyXmit { get { return new PropertyPath(_Provider, _Path + _Resolver + "zeroCopyXmit"); } }
      #endregion
   
      #region Mirrored type
   
      private static Type MirroredType = typeof(global::Vmomi.Host.NetOffloadCapabilities);
      #endregion
   }
}
