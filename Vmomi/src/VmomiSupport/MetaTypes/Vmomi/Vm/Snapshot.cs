/*
 * Describes a snapshot as a property container with a Config path and a set of named methods.
 * SnapshotArray indexes snapshots by a runtime Snapshot key.
 */
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// Snapshot
	public class Snapshot : PropertyContainer {
		internal Snapshot(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.Snapshot);
		public static Snapshot PropertyPath {
			get { return new Snapshot(MirroredType, ""); }
		}
		public ConfigInfo Config {
			get { return new ConfigInfo(_Provider, _Path + _Resolver + "config"); }
		}
		/// <summary>
		/// These MethodName values hold only the given name strings and are shared static fields,
		/// not built per path.
		/// </summary>
		public static MethodName Revert = new MethodName("revert");
		public static MethodName Remove = new MethodName("remove");
		public static MethodName Rename = new MethodName("rename");
		public static MethodName GetConfig = new MethodName("GetConfig");
	}
	public class SnapshotArray : PropertyContainer {
		internal SnapshotArray(System.Type pt, string pp) : base(pt, pp) {}
		/// <summary>
		/// The key part comes from QK(key) and is appended directly after _Path, with no _Resolver
		/// between them.
		/// </summary>
		public Snapshot this[global::Vmomi.Vm.Snapshot key] { get { return new Snapshot(_Provider, _Path + QK(key)); } }
	}
}
