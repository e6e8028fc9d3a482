/*
 * Exposes path builders for each field of a guest operating-system descriptor, from identification
 * (id, family, full name) through supported and recommended limits for CPUs, memory, disks,
 * controllers and network cards. The static PropertyPath root starts an empty path tied to the
 * mirrored descriptor type. Each getter appends _Resolver and the field name to the current path.
 * Every getter returns a plain PropertyPath, so no chain continues past one of these fields.
 */
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// GuestOsDescriptor
	public class GuestOsDescriptor : DynamicData {
		/// <summary>
		/// Callers outside the assembly must start from PropertyPath; the constructor only forwards
		/// its provider and path to DynamicData.
		/// </summary>
		internal GuestOsDescriptor(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.GuestOsDescriptor);
		public static GuestOsDescriptor PropertyPath {
			get { return new GuestOsDescriptor(MirroredType, ""); }
		}
		/// <summary>
		/// Segment strings are written in camelCase, for example "supportedMaxCPUs", and nothing in
		/// this class checks them against MirroredType.
		/// </summary>
		public PropertyPath Id {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "id"); }
		}
		public PropertyPath Family {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "family"); }
		}
		public PropertyPath FullName {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "fullName"); }
		}
		public PropertyPath SupportedMaxCPUs {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "supportedMaxCPUs"); }
		}
		public PropertyPath SupportedMinMemMB {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "supportedMinMemMB"); }
		}
		public PropertyPath SupportedMaxMemMB {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "supportedMaxMemMB"); }
		}
		public PropertyPath RecommendedMemMB {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "recommendedMemMB"); }
		}
		public PropertyPath RecommendedColorDepth {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "recommendedColorDepth"); }
		}
		public PropertyPath SupportedDiskControllerList {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "supportedDiskControllerList"); }
		}
		public PropertyPath RecommendedSCSIController {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "recommendedSCSIController"); }
		}
		public PropertyPath RecommendedDiskController {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "recommendedDiskController"); }
		}
		public PropertyPath SupportedNumDisks {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "supportedNumDisks"); }
		}
		public PropertyPath RecommendedDiskSizeMB {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "recommendedDiskSizeMB"); }
		}
		public PropertyPath SupportedEthernetCard {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "supportedEthernetCard"); }
		}
		public PropertyPath RecommendedEthernetCard {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "recommendedEthernetCard"); }
		}
		public PropertyPath SupportsSlaveDisk {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "supportsSlaveDisk"); }
		}
		/// <summary>
		/// A new PropertyPath is built on each read, so two reads of CpuFeatureMask give separate
		/// objects with the same path.
		/// </summary>
		public PropertyPath CpuFeatureMask {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "cpuFeatureMask"); }
		}
		public PropertyPath SupportsWakeOnLan {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "supportsWakeOnLan"); }
		}
	}
}
