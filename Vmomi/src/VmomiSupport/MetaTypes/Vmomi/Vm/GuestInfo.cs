/*
 * Builds typed property-path strings for the guest information record and its nested disk,
 * network-card and screen records, each tied to the runtime type named in its MirroredType.
 * Navigation starts from a static PropertyPath root with an empty path. Every getter then returns
 * a fresh object whose path is the parent path, then _Resolver, then a fixed segment name, and
 * _Provider is passed down unchanged. Getters that return a nested meta type, such as Screen,
 * allow further chaining, while those returning PropertyPath or StringArray end the typed chain.
 * Nothing is cached, so each access allocates a new object.
 */
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// GuestInfo
	public class GuestInfo : DynamicData {
		/// <summary>
		/// Internal, so instances come only from the static roots or from parent getters, which
		/// pass the provider and the path built so far.
		/// </summary>
		internal GuestInfo(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.GuestInfo);
		public static GuestInfo PropertyPath {
			// Example: GuestInfo.PropertyPath.Screen.Width gives a path of _Resolver + "screen" +
			// _Resolver + "width", because the root path adds nothing before the first segment.
			get { return new GuestInfo(MirroredType, ""); }
		}
		/// <summary>
		/// The Disk getter below returns a plain PropertyPath, not a DiskInfo, so these fields are
		/// reached through DiskInfo.PropertyPath instead.
		/// </summary>
		public class DiskInfo : DynamicData {
			internal DiskInfo(System.Type pt, string pp) : base(pt, pp) {}
			private static System.Type MirroredType = typeof(global::Vmomi.Vm.GuestInfo.DiskInfo);
			public static DiskInfo PropertyPath {
				get { return new DiskInfo(MirroredType, ""); }
			}
			public PropertyPath DiskPath {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "diskPath"); }
			}
			public PropertyPath Capacity {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "capacity"); }
			}
			public PropertyPath FreeSpace {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "freeSpace"); }
			}
		}
		public class NicInfo : DynamicData {
			internal NicInfo(System.Type pt, string pp) : base(pt, pp) {}
			private static System.Type MirroredType = typeof(global::Vmomi.Vm.GuestInfo.NicInfo);
			public static NicInfo PropertyPath {
				get { return new NicInfo(MirroredType, ""); }
			}
			public PropertyPath Network {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "network"); }
			}
			/// <summary>
			/// A card's ipAddress is exposed as a StringArray, while the top-level IpAddress is a
			/// plain PropertyPath.
			/// </summary>
			public StringArray IpAddress {
				get { return new StringArray(_Provider, _Path + _Resolver + "ipAddress"); }
			}
			public PropertyPath MacAddress {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "macAddress"); }
			}
			public PropertyPath Connected {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "connected"); }
			}
			public PropertyPath DeviceConfigId {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "deviceConfigId"); }
			}
		}
		public class ScreenInfo : DynamicData {
			internal ScreenInfo(System.Type pt, string pp) : base(pt, pp) {}
			private static System.Type MirroredType = typeof(global::Vmomi.Vm.GuestInfo.ScreenInfo);
			public static ScreenInfo PropertyPath {
				get { return new ScreenInfo(MirroredType, ""); }
			}
			public PropertyPath Width {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "width"); }
			}
			public PropertyPath Height {
				get { return new PropertyPath(_Provider, _Path + _Resolver + "height"); }
			}
		}
		/// <summary>
		/// The trailing underscore is only in the C# name; the path segment is "toolsStatus".
		/// </summary>
		public PropertyPath ToolsStatus_ {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "toolsStatus"); }
		}
		public PropertyPath ToolsVersion {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "toolsVersion"); }
		}
		public PropertyPath GuestId {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "guestId"); }
		}
		public PropertyPath GuestFamily {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "guestFamily"); }
		}
		public PropertyPath GuestFullName {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "guestFullName"); }
		}
		public PropertyPath HostName {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "hostName"); }
		}
		public PropertyPath IpAddress {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "ipAddress"); }
		}
		public PropertyPath Net {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "net"); }
		}
		public PropertyPath Disk {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "disk"); }
		}
		public ScreenInfo Screen {
			get { return new ScreenInfo(_Provider, _Path + _Resolver + "screen"); }
		}
		public PropertyPath GuestState_ {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "guestState"); }
		}
	}
}
