/*
 * Builds property paths into a virtual machine's runtime state: connection and power state, the
 * tools-installer flag, boot and suspend times, resource maxima and console connection count. Host
 * returns a HostSystem view and Question a QuestionInfo view, so a path can run on into those
 * objects. The other getters end in PropertyPath. The static root supplies an empty path for the
 * mirrored type.
 */
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// RuntimeInfo
	public class RuntimeInfo : DynamicData {
		/// <summary>
		/// Also created by Summary.Runtime, which passes its own provider and a path ending in the
		/// "runtime" segment.
		/// </summary>
		internal RuntimeInfo(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.RuntimeInfo);
		public static RuntimeInfo PropertyPath {
			get { return new RuntimeInfo(MirroredType, ""); }
		}
		public HostSystem Host {
			get { return new HostSystem(_Provider, _Path + _Resolver + "host"); }
		}
		public PropertyPath ConnectionState {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "connectionState"); }
		}
		public PropertyPath PowerState {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "powerState"); }
		}
		public PropertyPath ToolsInstallerMounted {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "toolsInstallerMounted"); }
		}
		public PropertyPath SuspendTime {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "suspendTime"); }
		}
		public PropertyPath BootTime {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "bootTime"); }
		}
		public PropertyPath SuspendInterval {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "suspendInterval"); }
		}
		/// <summary>
		/// Example: Summary.PropertyPath.Runtime.Question.Text joins "runtime", "question" and
		/// "text", each preceded by _Resolver.
		/// </summary>
		public QuestionInfo Question {
			get { return new QuestionInfo(_Provider, _Path + _Resolver + "question"); }
		}
		public PropertyPath MemoryOverhead {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "memoryOverhead"); }
		}
		public PropertyPath MaxCpuUsage {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "maxCpuUsage"); }
		}
		public PropertyPath MaxMemoryUsage {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "maxMemoryUsage"); }
		}
		public PropertyPath NumMksConnections {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "numMksConnections"); }
		}
	}
}
