using System;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    /// <summary>
    /// A specification that allows the template to be guest customized.
    /// 
    /// The customization specification is an optional set of properties used
    /// to customize a virtual machine after it is created. The customization
    /// mechanism is largely determined by the particular guest OS.
    /// </summary>
    public class Specification : DynamicData
    {
        /// <summary>
        /// Top-level helper. Paths for the whole customization tree are built from this root.
        /// </summary>
        internal Specification(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static Specification PropertyPath
        {
            get { return new Specification(MirroredType, ""); }
        }

        /// <summary>
        /// Options custom set for operations being performed.
        /// 
        /// This data object is used to specify the guest OS-specific options
        /// for customization.
        /// </summary>
        public Options Options
        {
            // Typed as the base Options, so WinOptions fields are not reachable from this getter.
            get { return new Options(_Provider, _Path + _Resolver + "options"); }
        }

        /// <summary>
        /// Guest OS identity of this virtual machine.
        /// 
        /// This data object is used to specify the guest OS-specific identity of
        /// customized image.
        /// </summary>
        public IdentitySettings Identity
        {
            // Typed as the base IdentitySettings. Sysprep or LinuxPrep members need a root of that
            // type.
            get { return new IdentitySettings(_Provider, _Path + _Resolver + "identity"); }
        }

        /// <summary>
        /// Global IP settings.
        /// 
        /// This data object is used for setting the guest OS global IP settings
        /// of gateway, DNS for all network adapters.
        /// 
        /// Global IP settings are applied to all IPs of virtual network adapters.
        /// You can customize global network settings, even if you do not
        /// specify IP settings for network adapters. If IP settings are
        /// specified for network adapters, this information is combined
        /// together to set up the guest operating system.
        /// 
        /// If the global IP settings are not attached to a customization operation,
        /// the guest operating system settings are unchanged.
        /// </summary>
        public GlobalIPSettings GlobalIPSettings
        {
            get { return new GlobalIPSettings(_Provider, _Path + _Resolver + "globalIPSettings"); }
        }

        /// <summary>
        /// This represents a virtual NIC and its IP address configuration.
        /// 
        /// This data object contains the NIC IP address configuration and a related
        /// NIC's MAC address.
        /// The customization process reads the MAC address and updates a selected
        /// NIC with new IP settings.
        /// </summary>
        public VirtualInfrastructure.PropertyPath NicSettingMap
        {
            // Returns a plain path, so AdapterMapping members cannot be chained from it.
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "nicSettingMap"); }
        }

        /// <summary>
        /// An encryption key for vSphere to encrypt guest OS customization
        /// password and other string data.
        /// </summary>
        public VirtualInfrastructure.PropertyPath EncryptionKey
        {
            // Only names the field. The key value never passes through this helper.
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "encryptionKey"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.Specification);
    } // Specification
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
