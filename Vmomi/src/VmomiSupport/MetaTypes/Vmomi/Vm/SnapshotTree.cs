/*
 * Builds paths into one node of a snapshot tree. The snapshot itself and its owning virtual
 * machine are typed views, while name, description, creation time, state, quiesced flag and child
 * list are plain paths.
 */
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// SnapshotTree
	public class SnapshotTree : DynamicData {
		internal SnapshotTree(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.SnapshotTree);
		public static SnapshotTree PropertyPath {
			get { return new SnapshotTree(MirroredType, ""); }
		}
		public Snapshot Snapshot {
			get { return new Snapshot(_Provider, _Path + _Resolver + "snapshot"); }
		}
		public VirtualMachine Vm {
			get { return new VirtualMachine(_Provider, _Path + _Resolver + "vm"); }
		}
		public PropertyPath Name {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); }
		}
		public PropertyPath Description {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "description"); }
		}
		public PropertyPath CreateTime {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "createTime"); }
		}
		public PropertyPath State {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "state"); }
		}
		public PropertyPath Quiesced {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "quiesced"); }
		}
		/// <summary>
		/// ChildSnapshotList is a plain PropertyPath, so typed navigation does not descend into
		/// child nodes; a child's fields are reached from SnapshotTree.PropertyPath.
		/// </summary>
		public PropertyPath ChildSnapshotList {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "childSnapshotList"); }
		}
	}
}
