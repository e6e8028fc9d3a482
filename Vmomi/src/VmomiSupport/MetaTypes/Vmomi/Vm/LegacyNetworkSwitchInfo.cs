/*
 * Gives a path-building view of the legacy network switch record: the static root starts an empty
 * path for the mirrored type, and Name appends _Resolver plus "name" to it.
 */
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// LegacyNetworkSwitchInfo
	public class LegacyNetworkSwitchInfo : DynamicData {
		internal LegacyNetworkSwitchInfo(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.LegacyNetworkSwitchInfo);
		public static LegacyNetworkSwitchInfo PropertyPath {
			get { return new LegacyNetworkSwitchInfo(MirroredType, ""); }
		}
		public PropertyPath Name {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); }
		}
	}
}
