/*
 * Carries two optional, read-only parts of a host's VMotion setup, a VMotionSystem.NetConfig and
 * an IpConfig, which are both null until the protected fields are set. A typed array whose indexer
 * casts each element to VMotionInfo goes with it.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
	public class VMotionInfo : DynamicData {
		public static VMotionInfo NewInstance() {
			return (VMotionInfo)DataObject.New(typeof(VMotionInfo));
		}

		[Optional]
		[FilteredAs("netConfig")]
		public VMotionSystem.NetConfig NetConfig {
			get { return mNetConfig; }
		}

		[FilteredAs("ipConfig")]
		[Optional]
		public IpConfig IpConfig {
			get { return mIpConfig; }
		}

		protected VMotionSystem.NetConfig mNetConfig = null;
		protected IpConfig mIpConfig = null;

		public VMotionInfo() {
		}
	}

	public class VMotionInfoArray : ArrayObject {
		public VMotionInfo this[int index] {
			get { return (VMotionInfo)GetElement(index); }
		}

		public void Append(VMotionInfo item) {
			base.Append(item);
		}

		public void Remove(VMotionInfo item) {
			base.Remove(item);
		}

		public VMotionInfoArray() {
		}
	}
}
