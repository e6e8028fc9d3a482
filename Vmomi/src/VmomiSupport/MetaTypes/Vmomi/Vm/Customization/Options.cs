namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    /// <summary>
    /// The options if passed in for a customization operation are passed on to the guest customization mechanism.
    /// 
    /// The settings in this interface have different meanings and
    /// behaviors for Sysprep and Linux customizations. For specific details
    /// around how each settings is used please see the documentation of the
    /// different guest customization systems.
    /// </summary>
    public class Options : DynamicData
    {
        /// <summary>
        /// Base options helper with no fields. Subtypes add the settings for each guest OS.
        /// </summary>
        internal Options(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static Options PropertyPath
        {
            // Specification.Options returns this base type, so OS-specific fields need a
            // WinOptions or LinuxOptions root.
            get { return new Options(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.Options);
    } // Options
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
