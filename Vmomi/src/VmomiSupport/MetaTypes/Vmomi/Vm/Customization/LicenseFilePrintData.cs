using System;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    /// <summary>
    /// Data object for LicenseFilePrintData, which corresponds to the LicenseFilePrintData section in the unattended.txt file.
    /// </summary>
    public class LicenseFilePrintData : DynamicData
    {
        /// <summary>
        /// Constructor is internal. Callers outside the assembly start from PropertyPath or from a
        /// parent's getter.
        /// </summary>
        internal LicenseFilePrintData(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static LicenseFilePrintData PropertyPath
        {
            get { return new LicenseFilePrintData(MirroredType, ""); }
        }

        /// <summary>
        /// Per Seat mode.
        /// 
        /// Specifies the license mode for an installation. 
        /// This property takes two values: perServer or perSeat.
        /// Set this property to autoMode to specify that licensing be performed in AutoMode, 
        /// meaning that cached connections are established between the server and each of its client computers. 
        /// Note that when you choose perSeat mode, you will be asked what default mode you want to use 
        /// if the user installs the product on a non-server Windows NT Workstation 4.0. 
        /// You can choose to install in either perSeat or perServer mode.
        /// </summary>
        public VirtualInfrastructure.PropertyPath AutoMode_
        {
            // The trailing underscore appears only in the C# name. The data-model field is still
            // "autoMode".
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "autoMode"); }
        }

        /// <summary>
        /// Number of licensed users
        /// 
        /// Specifies the number of Client Access Licenses that have been purchased for a site installation. 
        /// If you do not specify the number of users with MicrosoftLicenseType=SITE,
        /// the following warning displays: Autousers not specified. Using 5 as default.
        /// </summary>
        public VirtualInfrastructure.PropertyPath AutoUsers
        {
            // The path is only a name. No default user count is applied here.
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "autoUsers"); }
        }

        /// <summary>
        /// Refers to the interop LicenseFilePrintData type. This class does not define a closing
        /// namespace marker comment.
        /// </summary>
        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.LicenseFilePrintData);
    }
}
