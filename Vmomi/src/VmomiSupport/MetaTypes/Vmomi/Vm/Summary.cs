/*
 * Builds property paths for a virtual machine summary and its three nested records: guest details,
 * configuration summary and quick performance statistics. From the static root, Vm, Runtime,
 * Guest, Config and QuickStats_ return typed views so paths can keep growing into those records.
 * CustomValue returns a custom-field value array, and OverallStatus ends in a plain PropertyPath.
 * Each getter creates a new object from the shared provider and the path so far, plus _Resolver
 * and a segment. The nested classes follow the same pattern and can also be rooted on their own
 * through their static PropertyPath.
 */
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// Summary
	public class Summary : DynamicData {
		internal Summary(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.Summary);
		public static Summary PropertyPath {
			get { return new Summary(MirroredType, ""); }
		}
		/// <summary>
		/// Holds a subset of guest fields. GuestId, GuestFullName, HostName and IpAddress share
		/// segment names with GuestInfo but are built on a summary's "guest" path.
		/// </summary>
		public class GuestSummary : DynamicData {
			internal GuestSummary(System.Type pt, string pp) : base(pt, pp) {}
			private static System.Type MirroredType = typeof(global::Vmomi.Vm.Summary.GuestSummary);
			public static GuestSummary PropertyPath {
				get { return new GuestSummary(MirroredType, ""); }
			}
			public PropertyPath GuestId {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "guestId"); }
			}
			public PropertyPath GuestFullName {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "guestFullName"); }
			}
			public PropertyPath ToolsStatus {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "toolsStatus"); }
			}
			public PropertyPath HostName {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "hostName"); }
			}
			public PropertyPath IpAddress {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "ipAddress"); }
			}
		}
		/// <summary>
		/// Covers configuration fields, including memory and CPU reservations, device counts and
		/// uuid. Each is reached as _Resolver plus its camelCase name after the "config" segment.
		/// </summary>
		public class ConfigSummary : DynamicData {
			internal ConfigSummary(System.Type pt, string pp) : base(pt, pp) {}
			private static System.Type MirroredType = typeof(global::Vmomi.Vm.Summary.ConfigSummary);
			public static ConfigSummary PropertyPath {
				get { return new ConfigSummary(MirroredType, ""); }
			}
			public PropertyPath Name {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); }
			}
			public PropertyPath Template {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "template"); }
			}
			public PropertyPath VmPathName {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "vmPathName"); }
			}
			public PropertyPath MemorySizeMB {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "memorySizeMB"); }
			}
			public PropertyPath CpuReservation {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "cpuReservation"); }
			}
			public PropertyPath MemoryReservation {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "memoryReservation"); }
			}
			public PropertyPath NumCpu {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "numCpu"); }
			}
			public PropertyPath NumEthernetCards {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "numEthernetCards"); }
			}
			public PropertyPath NumVirtualDisks {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "numVirtualDisks"); }
			}
			public PropertyPath Uuid {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "uuid"); }
			}
			public PropertyPath GuestId {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "guestId"); }
			}
			public PropertyPath GuestFullName {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "guestFullName"); }
			}
			public PropertyPath Annotation {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "annotation"); }
			}
		}
		/// <summary>
		/// Holds usage and entitlement statistics; every getter ends in a PropertyPath.
		/// </summary>
		public class QuickStats : DynamicData {
			internal QuickStats(System.Type pt, string pp) : base(pt, pp) {}
			private static System.Type MirroredType = typeof(global::Vmomi.Vm.Summary.QuickStats);
			public static QuickStats PropertyPath {
				get { return new QuickStats(MirroredType, ""); }
			}
			public PropertyPath OverallCpuUsage {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "overallCpuUsage"); }
			}
			public PropertyPath GuestMemoryUsage {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "guestMemoryUsage"); }
			}
			public PropertyPath HostMemoryUsage {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "hostMemoryUsage"); }
			}
			public PropertyPath GuestHeartbeatStatus {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "guestHeartbeatStatus"); }
			}
			public PropertyPath DistributedCpuEntitlement {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "distributedCpuEntitlement"); }
			}
			public PropertyPath DistributedMemoryEntitlement {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "distributedMemoryEntitlement"); }
			}
		}
		public VirtualMachine Vm {
			get { return new VirtualMachine(_Provider, _Path + _Resolver + "vm"); }
		}
		/// <summary>
		/// Example: Summary.PropertyPath.Runtime.PowerState gives _Resolver + "runtime" + _Resolver
		/// + "powerState".
		/// </summary>
		public RuntimeInfo Runtime {
			get { return new RuntimeInfo(_Provider, _Path + _Resolver + "runtime"); }
		}
		public GuestSummary Guest {
			get { return new GuestSummary(_Provider, _Path + _Resolver + "guest"); }
		}
		/// <summary>
		/// Config here returns ConfigSummary, not the ConfigInfo type used by Snapshot.Config.
		/// </summary>
		public ConfigSummary Config {
			get { return new ConfigSummary(_Provider, _Path + _Resolver + "config"); }
		}
		/// <summary>
		/// C# does not allow a member to share its name with the nested QuickStats class, hence the
		/// underscore; the path segment is still "quickStats".
		/// </summary>
		public QuickStats QuickStats_ {
			get { return new QuickStats(_Provider, _Path + _Resolver + "quickStats"); }
		}
		public PropertyPath OverallStatus {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "overallStatus"); }
		}
		/// <summary>
		/// ValueArray is a nested type of CustomFieldsManager, built the same way on the
		/// "customValue" segment.
		/// </summary>
		public CustomFieldsManager.ValueArray CustomValue {
			get { return new CustomFieldsManager.ValueArray(_Provider, _Path + _Resolver + "customValue"); }
		}
	}
}
