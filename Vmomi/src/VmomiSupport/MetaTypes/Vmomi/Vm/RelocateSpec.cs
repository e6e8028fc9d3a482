/*
 * Builds property paths for a relocation specification. The target datastore, resource pool and
 * host getters return typed managed-object views, so navigation can continue into those objects.
 * The nested DiskLocator pairs a disk id with its own datastore path. Disk and Transform end in
 * plain PropertyPath values, so DiskLocator is reached only through its static root.
 */
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// RelocateSpec
	public class RelocateSpec : DynamicData {
		internal RelocateSpec(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.RelocateSpec);
		public static RelocateSpec PropertyPath {
			get { return new RelocateSpec(MirroredType, ""); }
		}
		public class DiskLocator : DynamicData {
			internal DiskLocator(System.Type pt, string pp) : base(pt, pp) {}
			private static System.Type MirroredType = typeof(global::Vmomi.Vm.RelocateSpec.DiskLocator);
			public static DiskLocator PropertyPath {
				get { return new DiskLocator(MirroredType, ""); }
			}
			public PropertyPath DiskId {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "diskId"); }
			}
			/// <summary>
			/// This Datastore is built from the locator's own path, so it differs from the
			/// spec-level Datastore below by the locator prefix.
			/// </summary>
			public Datastore Datastore {
				get { return new Datastore(_Provider, _Path + _Resolver + "datastore"); }
			}
		}
		public Datastore Datastore {
			get { return new Datastore(_Provider, _Path + _Resolver + "datastore"); }
		}
		public ResourcePool Pool {
			get { return new ResourcePool(_Provider, _Path + _Resolver + "pool"); }
		}
		public HostSystem Host {
			get { return new HostSystem(_Provider, _Path + _Resolver + "host"); }
		}
		public PropertyPath Disk {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "disk"); }
		}
		public PropertyPath Transform {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "transform"); }
		}
	}
}
