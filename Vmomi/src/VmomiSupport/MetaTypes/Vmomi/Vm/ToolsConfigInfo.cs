/*
 * Builds property paths for a virtual machine's tools configuration: the tools version and the
 * flags tied to power-on, resume, standby, shutdown and reboot. Each getter appends _Resolver and
 * the camelCase field name to the current path and returns a new PropertyPath.
 */
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// ToolsConfigInfo
	public class ToolsConfigInfo : DynamicData {
		internal ToolsConfigInfo(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.ToolsConfigInfo);
		public static ToolsConfigInfo PropertyPath {
			get { return new ToolsConfigInfo(MirroredType, ""); }
		}
		public PropertyPath ToolsVersion {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "toolsVersion"); }
		}
		/// <summary>
		/// These getters differ only in their segment string, so adding a field means adding one
		/// such getter with the exact field name.
		/// </summary>
		public PropertyPath AfterPowerOn {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "afterPowerOn"); }
		}
		public PropertyPath AfterResume {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "afterResume"); }
		}
		public PropertyPath BeforeGuestStandby {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "beforeGuestStandby"); }
		}
		public PropertyPath BeforeGuestShutdown {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "beforeGuestShutdown"); }
		}
		public PropertyPath BeforeGuestReboot {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "beforeGuestReboot"); }
		}
	}
}
