using System;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    /// <summary>
    /// Path helper for per-adapter IP settings. Each getter returns a new helper and never touches
    /// the stored state.
    /// </summary>
    public class IPSettings : DynamicData
    {
        internal IPSettings(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        /// <summary>
        /// The root has an empty path. For example, PropertyPath.Gateway yields _Resolver followed
        /// by "gateway".
        /// </summary>
        public new static IPSettings PropertyPath
        {
            get { return new IPSettings(MirroredType, ""); }
        }

        /// <summary>
        /// Specification for IP address generation for non-Plug and Play devices.
        /// 
        /// This value is obsoleted starting vSphere 5.0. 
        /// If unset, use an in-guest sysprep tool to set IP address. 
        /// One of these tools is sysprep.exe for Microsoft Windows.
        /// </summary>
        public IpGenerator Ip
        {
            // Typed as the IpGenerator base. A caller who needs a subtype member, such as
            // FixedIp.IpAddress, cannot reach it through this getter.
            get { return new IpGenerator(_Provider, _Path + _Resolver + "ip"); }
        }

        /// <summary>
        /// Indicates an standard mask for the IP address to be copied to this property.
        /// 
        /// This value is obsoleted starting vSphere 5.0. 
        /// If unset, use an in-guest sysprep tool to set IP address. 
        /// One of these tools is sysprep.exe for Microsoft Windows.
        /// </summary>
        public VirtualInfrastructure.PropertyPath SubnetMask
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "subnetMask"); }
        }

        /// <summary>
        /// List of Gateways.
        /// You can assign multiple gateway addresses for routing purpose and the guest operating system will choose one to use. 
        /// The impact is platform dependent. 
        /// For example, W2K supports multiple gateways but NT4 supports only one.
        /// 
        /// This value is obsoleted starting vSphere 5.0. 
        /// If unset, use an in-guest sysprep tool to set IP address. 
        /// One of these tools is sysprep.exe for Microsoft Windows.
        /// </summary>
        public StringArray Gateway
        {
            get { return new StringArray(_Provider, _Path + _Resolver + "gateway"); }
        }

        /// <summary>
        /// DNS servers for this network adapter
        /// 
        /// This value is obsoleted starting vSphere 5.0. 
        /// If unset, use an in-guest sysprep tool to set IP address. 
        /// One of these tools is sysprep.exe for Microsoft Windows.
        /// </summary>
        public StringArray DnsServerList
        {
            get { return new StringArray(_Provider, _Path + _Resolver + "dnsServerList"); }
        }

        /// <summary>
        /// DNS  Specify the Domain Name Service (DNS) domain name.
        /// 
        /// This value is obsoleted starting vSphere 5.0. 
        /// If unset, use an in-guest sysprep tool to set IP address. 
        /// One of these tools is sysprep.exe for Microsoft Windows.
        /// </summary>
        public VirtualInfrastructure.PropertyPath DnsDomain
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "dnsDomain"); }
        }

        /// <summary>
        /// WINS primary server, WINS specific data
        /// 
        /// This value is obsoleted starting vSphere 5.0. 
        /// If unset, use an in-guest sysprep tool to set IP address. 
        /// One of these tools is sysprep.exe for Microsoft Windows.
        /// </summary>
        public VirtualInfrastructure.PropertyPath PrimaryWINS
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "primaryWINS"); }
        }

        /// <summary>
        /// WINS secondary server
        /// 
        /// This value is obsoleted starting vSphere 5.0. 
        /// If unset, use an in-guest sysprep tool to set IP address. 
        /// One of these tools is sysprep.exe for Microsoft Windows.
        /// </summary>
        public VirtualInfrastructure.PropertyPath SecondaryWINS
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "secondaryWINS"); }
        }

        /// <summary>
        /// NetBIOS setting, WINS specific. If unset, DHCP is used.
        /// 
        /// This value is obsoleted starting vSphere 5.0. 
        /// If unset, use an in-guest sysprep tool to set IP address. 
        /// One of these tools is sysprep.exe for Microsoft Windows.
        /// </summary>
        public VirtualInfrastructure.PropertyPath NetBIOS
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "netBIOS"); }
        }

        /// <summary>
        /// Read by the hiding PropertyPath getter above. Each class in this hierarchy keeps its own
        /// field so that the root reports the matching interop type.
        /// </summary>
        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.IPSettings);
    } // IPSettings
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
