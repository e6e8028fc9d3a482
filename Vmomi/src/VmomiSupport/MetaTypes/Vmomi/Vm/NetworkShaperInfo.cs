/*
 * Builds property paths for network traffic shaper settings (enabled flag, peak and average rates,
 * burst size), starting from an empty-path root tied to the mirrored type.
 */
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// NetworkShaperInfo
	public class NetworkShaperInfo : DynamicData {
		internal NetworkShaperInfo(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.NetworkShaperInfo);
		public static NetworkShaperInfo PropertyPath {
			get { return new NetworkShaperInfo(MirroredType, ""); }
		}
		public PropertyPath Enabled {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "enabled"); }
		}
		/// <summary>
		/// Each of these getters appends _Resolver and its own segment to the current path, and the
		/// PropertyPath it returns ends the typed chain.
		/// </summary>
		public PropertyPath PeakBps {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "peakBps"); }
		}
		public PropertyPath AverageBps {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "averageBps"); }
		}
		public PropertyPath BurstSize {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "burstSize"); }
		}
	}
}
