/*
 * Builds property paths for Sysprep identity settings. Each of its five sections is returned as
 * its own typed node, so chains such as UserData.ComputerName or
 * Identification.DomainAdminPassword.Value extend the path one segment per step.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class Sysprep : IdentitySettings
    {
        internal Sysprep(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static Sysprep PropertyPath
        {
            get { return new Sysprep(MirroredType, ""); }
        }

        /// <summary>
        /// Each getter creates a new node. Repeated reads return distinct objects that hold equal
        /// paths.
        /// </summary>
        public GuiUnattended GuiUnattended
        {
            get { return new GuiUnattended(_Provider, _Path + _Resolver + "guiUnattended"); }
        }

        public UserData UserData
        {
            get { return new UserData(_Provider, _Path + _Resolver + "userData"); }
        }

        public GuiRunOnce GuiRunOnce
        {
            get { return new GuiRunOnce(_Provider, _Path + _Resolver + "guiRunOnce"); }
        }

        public Identification Identification
        {
            get { return new Identification(_Provider, _Path + _Resolver + "identification"); }
        }

        /// <summary>
        /// Returns the LicenseFilePrintData node, whose autoMode field is exposed as AutoMode_.
        /// </summary>
        public LicenseFilePrintData LicenseFilePrintData
        {
            get { return new LicenseFilePrintData(_Provider, _Path + _Resolver + "licenseFilePrintData"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.Sysprep);
    } // Sysprep
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
