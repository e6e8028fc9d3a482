/*
 * Builds paths into a pending question record. Id and Text end in plain paths, while Choice
 * returns a ChoiceOption from the Option namespace so callers can keep navigating into the offered
 * choices.
 */
using VmomiSupport.MetaTypes.Vmomi.Option;
using VmomiSupport.MetaTypes.Vmomi.Vm;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm {
	// QuestionInfo
	public class QuestionInfo : DynamicData {
		/// <summary>
		/// Reached either from the static root or through RuntimeInfo.Question, which supplies the
		/// parent path.
		/// </summary>
		internal QuestionInfo(System.Type pt, string pp) : base(pt, pp) {}
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.QuestionInfo);
		public static QuestionInfo PropertyPath {
			get { return new QuestionInfo(MirroredType, ""); }
		}
		public PropertyPath Id {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "id"); }
		}
		public PropertyPath Text {
			get { return new PropertyPath(_Provider, _Path + _Resolver + "text"); }
		}
		public ChoiceOption Choice {
			get { return new ChoiceOption(_Provider, _Path + _Resolver + "choice"); }
		}
	}
}
