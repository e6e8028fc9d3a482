/*
 * Path nodes for the serial port device, its file, device and pipe backing-info variants, and an
 * array of ports keyed by device Key. The port adds a YieldOnPoll leaf, and the pipe backing adds
 * Endpoint and NoRxLoss leaves. Each leaf appends _Resolver and a fixed field name to the current
 * path and returns a general PropertyPath. Every class has its own MirroredType and static
 * PropertyPath, so a root started from a nested class is built from the nested type, not the
 * port's.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualSerialPort
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDevice
    {
        internal VirtualSerialPort(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSerialPort);
        public new static VirtualSerialPort PropertyPath
        {
            get
            {
                return new VirtualSerialPort(MirroredType, "");
            }
        }

        /// <summary>
        /// From a port path P this gives P + _Resolver + "yieldOnPoll". VirtualSerialPortOption
        /// exposes the same segment as a BoolOption.
        /// </summary>
        public PropertyPath YieldOnPoll
        {
            get
            {
                return new PropertyPath(this._Provider, this._Path + this._Resolver + "yieldOnPoll");
            }
        }
        public class FileBackingInfo
           : VirtualDevice.FileBackingInfo
        {
            internal FileBackingInfo(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSerialPort.FileBackingInfo);
            public new static VirtualSerialPort.FileBackingInfo PropertyPath
            {
                get
                {
                    return new VirtualSerialPort.FileBackingInfo(MirroredType, "");
                }
            }
        }
        public class DeviceBackingInfo
           : VirtualDevice.DeviceBackingInfo
        {
            internal DeviceBackingInfo(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSerialPort.DeviceBackingInfo);
            public new static VirtualSerialPort.DeviceBackingInfo PropertyPath
            {
                get
                {
                    return new VirtualSerialPort.DeviceBackingInfo(MirroredType, "");
                }
            }
        }
        /// <summary>
        /// Pipe variant of the backing info. Unlike the file and device variants, it declares
        /// leaves of its own.
        /// </summary>
        public class PipeBackingInfo
           : VirtualDevice.PipeBackingInfo
        {
            internal PipeBackingInfo(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSerialPort.PipeBackingInfo);
            public new static VirtualSerialPort.PipeBackingInfo PropertyPath
            {
                get
                {
                    return new VirtualSerialPort.PipeBackingInfo(MirroredType, "");
                }
            }

            /// <summary>
            /// From a pipe backing path P, Endpoint gives P + _Resolver + "endpoint" and NoRxLoss
            /// gives P + _Resolver + "noRxLoss". The two are siblings, and neither is nested inside
            /// the other.
            /// </summary>
            public PropertyPath Endpoint
            {
                get
                {
                    return new PropertyPath(this._Provider, this._Path + this._Resolver + "endpoint");
                }
            }
            public PropertyPath NoRxLoss
            {
                get
                {
                    return new PropertyPath(this._Provider, this._Path + this._Resolver + "noRxLoss");
                }
            }
        }
    }
    public class VirtualSerialPortArray
       : PropertyContainer
    {
        internal VirtualSerialPortArray(Type pt, string pp)
           : base(pt, pp)
        {
        }

        /// <summary>
        /// A null key fails when key.Key is read. Equal Key values give the same element path.
        /// </summary>
        public new VirtualSerialPort this[global::Vmomi.Vm.Device.VirtualSerialPort key]
        {
            get
            {
                return new VirtualSerialPort(this._Provider, this._Path + QK(key.Key));
            }
        }
    }
}
