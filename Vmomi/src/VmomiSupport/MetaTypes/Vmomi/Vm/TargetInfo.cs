/*
 * Builds paths for a target record. Name ends as a PropertyPath, and ConfigurationTag_ ends as a
 * StringArray on segment "configurationTag"; the underscore appears only in the C# name.
 */
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// TargetInfo
	public class TargetInfo : DynamicData {
		internal TargetInfo(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.TargetInfo);
		public static TargetInfo PropertyPath {
			get { return new TargetInfo(MirroredType, ""); }
		}
		public PropertyPath Name {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); }
		}
		public StringArray ConfigurationTag_ {
			get { return new StringArray(_Provider, _Path + _Resolver + "configurationTag"); }
		}
	}
}
