using System;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    /// <summary>
    /// Path helper for the GuiRunOnce data object. Each property getter builds a fresh helper whose
    /// path is this object's path, then _Resolver, then the field name.
    /// </summary>
    public class GuiRunOnce : DynamicData
    {
        internal GuiRunOnce(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        /// <summary>
        /// Hides the base PropertyPath so that the root helper has this type. It starts from an
        /// empty path, so property paths begin at the field name.
        /// </summary>
        public new static GuiRunOnce PropertyPath
        {
            get { return new GuiRunOnce(MirroredType, ""); }
        }

        /// <summary>
        /// A list of strings to run after the user has logged in after the machine is 
        /// customized.
        /// After customization is complete, the Microsoft Windows OS can be set to run 
        /// various commands after creating the answer file. This option allows you to 
        /// specify these commands on a per VirtualMachine basis. The sysprep facility 
        /// automatically sets this up in the user's registry
        /// like the following:
        /// <value>
        /// windows installation
        ///   HKEY_LOCAL_MACHINE\Microsoft\Windows\Currentversion\
        ///     RunOnce\1 = "command 1"
        ///     RunOnce\2 = "command 2"
        ///     RunOnce\3 = "command 3"
        /// </value>
        /// 
        /// The sysprep utility does not specify what happens if there is a failure 
        /// for any of the commands. In this case, the behavior for the processing of
        /// the rest of the command is as follows:
        /// - For Windows NT 4, the rest of the commands are not processed.
        /// - For Windows 2000, the rest of the commands are processed.
        /// </summary>
        public StringArray CommandList
        {
            // The path field name must match the data-model field "commandList" exactly. Renaming
            // the C# property is harmless, but changing this string points the path somewhere
            // else.
            get { return new StringArray(_Provider, _Path + _Resolver + "commandList"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.GuiRunOnce);
    } // GuiRunOnce
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
