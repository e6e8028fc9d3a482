/*
 * Builds paths into snapshot information. CurrentSnapshot returns a Snapshot view so its Config
 * can be reached, while RootSnapshotList ends as a plain PropertyPath.
 */
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// SnapshotInfo
	public class SnapshotInfo : DynamicData {
		internal SnapshotInfo(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.SnapshotInfo);
		public static SnapshotInfo PropertyPath {
			get { return new SnapshotInfo(MirroredType, ""); }
		}
		public Snapshot CurrentSnapshot {
			get { return new Snapshot(_Provider, _Path + _Resolver + "currentSnapshot"); }
		}
		public PropertyPath RootSnapshotList {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "rootSnapshotList"); }
		}
	}
}
