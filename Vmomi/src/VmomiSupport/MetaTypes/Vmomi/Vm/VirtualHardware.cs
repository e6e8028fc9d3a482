/*
 * Builds paths into a machine's virtual hardware. CPU count and memory size end as PropertyPath
 * values, while Device returns a VirtualDeviceArray from the Device namespace so individual
 * devices can be addressed further.
 */
using VmomiSupport.MetaTypes.Vmomi.Vm.Device;
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// VirtualHardware
	public class VirtualHardware : DynamicData {
		internal VirtualHardware(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.VirtualHardware);
		public static VirtualHardware PropertyPath {
			get { return new VirtualHardware(MirroredType, ""); }
		}
		/// <summary>
		/// The segment here is "numCPU", while ConfigSummary spells its CPU count segment "numCpu".
		/// </summary>
		public PropertyPath NumCPU {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "numCPU"); }
		}
		public PropertyPath MemoryMB {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "memoryMB"); }
		}
		public VirtualDeviceArray Device {
			get { return new VirtualDeviceArray(_Provider, _Path + _Resolver + "device"); }
		}
	}
}
