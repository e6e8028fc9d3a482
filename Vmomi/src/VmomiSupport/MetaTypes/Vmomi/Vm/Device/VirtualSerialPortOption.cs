/*
 * Path nodes for the serial port option type and its file, device and pipe backing options. They
 * follow the serial port device's shape and use the same path segments ("yieldOnPoll", "endpoint",
 * "noRxLoss"). Instead of general PropertyPath leaves, they return option meta-types: BoolOption
 * for YieldOnPoll and NoRxLoss, and ChoiceOption for Endpoint. A path can therefore continue into
 * those option types' members.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualSerialPortOption
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDeviceOption
    {
        internal VirtualSerialPortOption(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSerialPortOption);
        public new static VirtualSerialPortOption PropertyPath
        {
            get
            {
                return new VirtualSerialPortOption(MirroredType, "");
            }
        }

        /// <summary>
        /// Unlike VirtualSerialPort.YieldOnPoll, this returns a BoolOption, built from _Provider
        /// and the extended path P + _Resolver + "yieldOnPoll".
        /// </summary>
        public VmomiSupport.MetaTypes.Vmomi.Option.BoolOption YieldOnPoll
        {
            get
            {
                return new VmomiSupport.MetaTypes.Vmomi.Option.BoolOption(this._Provider, this._Path + this._Resolver + "yieldOnPoll");
            }
        }
        /// <summary>
        /// The file and device backing options add no members. They re-declare MirroredType and
        /// PropertyPath only so their roots are built from their own runtime types.
        /// </summary>
        public class FileBackingOption
           : VirtualDeviceOption.FileBackingOption
        {
            internal FileBackingOption(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSerialPortOption.FileBackingOption);
            public new static VirtualSerialPortOption.FileBackingOption PropertyPath
            {
                get
                {
                    return new VirtualSerialPortOption.FileBackingOption(MirroredType, "");
                }
            }
        }
        public class DeviceBackingOption
           : VirtualDeviceOption.DeviceBackingOption
        {
            internal DeviceBackingOption(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSerialPortOption.DeviceBackingOption);
            public new static VirtualSerialPortOption.DeviceBackingOption PropertyPath
            {
                get
                {
                    return new VirtualSerialPortOption.DeviceBackingOption(MirroredType, "");
                }
            }
        }
        /// <summary>
        /// Derives from VirtualDeviceOption.PipeBackingOption. The qualifier is needed because this
        /// class has the same simple name.
        /// </summary>
        public class PipeBackingOption
           : VirtualDeviceOption.PipeBackingOption
        {
            internal PipeBackingOption(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSerialPortOption.PipeBackingOption);
            public new static VirtualSerialPortOption.PipeBackingOption PropertyPath
            {
                get
                {
                    return new VirtualSerialPortOption.PipeBackingOption(MirroredType, "");
                }
            }

            /// <summary>
            /// Endpoint and NoRxLoss both extend the path P of the pipe backing option they are
            /// read from, to P + _Resolver + "endpoint" or P + _Resolver + "noRxLoss".
            /// </summary>
            public VmomiSupport.MetaTypes.Vmomi.Option.ChoiceOption Endpoint
            {
                get
                {
                    return new VmomiSupport.MetaTypes.Vmomi.Option.ChoiceOption(this._Provider, this._Path + this._Resolver + "endpoint");
                }
            }
            public VmomiSupport.MetaTypes.Vmomi.Option.BoolOption NoRxLoss
            {
                get
                {
                    return new VmomiSupport.MetaTypes.Vmomi.Option.BoolOption(this._Provider, this._Path + this._Resolver + "noRxLoss");
                }
            }
        }
    }
}
